using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using LandeVel.FinanceC.BL.Controller;
using LandeVel.FinanceC.BL.Model;

namespace FinanceC.View
{
    /// <summary>
    /// Interaction logic for BankAccountCreateForm.xaml
    /// </summary>
    public partial class BankAccountCreateForm : UserControl
    {
        /// <summary>
        /// m_account holds the account loaded for editing, until the form is cleared.
        /// </summary>
        private BankAccount m_account = null;

        public BankAccountCreateForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The list view reloaded after a save.
        /// </summary>
        public BankAccountListView AssociateObject { get; set; }

        /// <summary>
        /// Loads the account with this id into the form, so that Save updates it.
        /// </summary>
        public void GetBankAccount(string accId)
        {
            BankAccountController bankAccContr = null;
            try
            {
                expandBankAccCreate.IsExpanded = true;
                bankAccContr = new BankAccountController();
                m_account = bankAccContr.Select(accId);
                txtBankName.TextValue = m_account.BankName;
                // The type is stored as the combo index: 0 Savings, 1 Credit Card, 2 Loan, 3 Fixed.
                cmbAccType.SelectedIndex = m_account.AccType;
                txtOpeningAmount.TextValue = m_account.OpeningAmount.ToString();
            }
            catch (Exception ex)
            {
                UIUtils.LogMessage("BankAccountCreateForm", "GetBankAccount", ex);
            }
            finally
            {
                if (bankAccContr != null) bankAccContr = null;
            }
        }

        /// <summary>
        /// Creates an account, or updates the one that GetBankAccount loaded; a bad amount throws, is
        /// logged and shows the failure message, with nothing saved.
        /// </summary>
        private void btnBankAccSave_Click(object sender, RoutedEventArgs e)
        {
            BankAccountController bankAccContr = null;
            try
            {
                BankAccount account = new BankAccount
                {
                    AccId = (m_account == null) ? 0 : m_account.AccId,
                    BankName = txtBankName.TextValue,
                    AccType = short.Parse(cmbAccType.SelectedIndex.ToString()),
                    OpeningAmount = double.Parse(txtOpeningAmount.TextValue)
                };

                bankAccContr = new BankAccountController();
                bool saved = (m_account == null) ? bankAccContr.CreateAccount(account) : bankAccContr.UpdateAccount(account);
                if (saved)
                {
                    AssociateObject.LoadBankAccountView();
                    ClearValues();
                }
                else
                {
                    MessageBox.Show("Failed to Save Account");
                }
            }
            catch (Exception ex)
            {
                UIUtils.LogMessage("BankAccountCreateForm", "btnBankAccSave_Click", ex);
                MessageBox.Show("Failed to Save Account");
            }
            finally
            {
                if (bankAccContr != null) bankAccContr = null;
            }
        }

        private void ClearValues()
        {
            m_account = null;
            txtBankName.TextValue = string.Empty;
            txtOpeningAmount.TextValue = string.Empty;
            cmbAccType.SelectedIndex = 0;
        }

        private void imgAddNewAccount_MouseUp(object sender, MouseButtonEventArgs e)
        {
            ClearValues();
        }
    }
}
