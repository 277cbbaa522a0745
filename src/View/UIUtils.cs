using System;
using System.IO;
using System.Windows.Controls;
using LandeVel.FinanceC.BL.Controller;
using LandeVel.FinanceC.BL.Model;
using Microsoft.Win32;

namespace FinanceC.View
{
    /// <summary>
    /// Helpers that the views share.
    /// </summary>
    public static class UIUtils
    {
        /// <summary>
        /// Appends one line to Log/FinanceC.log under the working directory: the time, the form, the
        /// method and the exception's message.
        /// </summary>
        public static void LogMessage(string form, string method, Exception ex)
        {
            File.AppendAllText(Path.Combine(Environment.CurrentDirectory, "Log", "FinanceC.log"),
                               DateTime.Now + " | " + form + " | " + method + " | " + ex.Message + Environment.NewLine);
        }

        /// <summary>
        /// Asks for a .png or .ico file; null when the dialog is cancelled.
        /// </summary>
        public static string SelectIcon()
        {
            OpenFileDialog dialog = new OpenFileDialog { Filter = "Icons (*.png;*.ico)|*.png;*.ico" };
            return dialog.ShowDialog() == true ? dialog.FileName : null;
        }

        /// <summary>
        /// Fills the combo with one TextBlock per account: Text the bank name, Tag the account id.
        /// </summary>
        public static void LoadBankCombo(ref ComboBox combo)
        {
            BankAccountController bankAccContr = null;
            try
            {
                combo.Items.Clear();
                bankAccContr = new BankAccountController();
                foreach (BankAccount account in bankAccContr.Select())
                {
                    combo.Items.Add(new TextBlock { Text = account.BankName, Tag = account.AccId });
                }
            }
            catch (Exception ex)
            {
                LogMessage("UIUtils", "LoadBankCombo", ex);
            }
            finally
            {
                if (bankAccContr != null)
                {
                    bankAccContr = null;
                }
            }
        }
    }
}
