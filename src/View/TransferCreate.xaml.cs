/*
 * Form that records a transfer between two bank accounts. Save first validates the inputs, then
 * builds a Transfer from the text boxes and from the Tags of the chosen bank items, and stores it
 * through TransferController. On success it asks the linked TransferView to reload and clears the
 * form. AssociateObject must be set before a save succeeds; otherwise the reload throws after the
 * transfer is stored, and the error is only logged.
 */
using FinanceC.Resources.UI.Controls;
using LandeVel.FinanceC.BL.Controller;
using LandeVel.FinanceC.BL.Model;
using System;
using System.Windows;
using System.Windows.Controls;
namespace FinanceC.View
{
    /// <summary>
    /// Interaction logic for TransferCreate.xaml
    /// </summary>
    public partial class TransferCreate : UserControl
    {
        private TransferView associateObject;

        public TransferCreate()
        {
            InitializeComponent();
        }

        #region Propertites

        public TransferView AssociateObject 
        {
            get { return associateObject; }
            set { associateObject = value; } 
        }

        #endregion

        /// <summary>
        /// Both combos are filled by the same loader, so the same bank sits at the same index in
        /// each; ValidateTransfer depends on this.
        /// </summary>
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            //Loadding Bank Combo in Transfer Create Form
            UIUtils.LoadBankCombo(ref cmbFromBankName);
            UIUtils.LoadBankCombo(ref cmbToBankName);
        }

        private void btnTransferSave_Click(object sender, RoutedEventArgs e)
        {
            // ValidateTransfer returns true on error, so a true result stops the save before
            // anything is built.
            if (ValidateTransfer())
            {
                return;
            }

            TransferController transferController = null;
            Transfer transfer = null;

            try
            {
                //Initialize Transfer
                transfer = InitializeTransfer(transfer);

                transferController = new TransferController();
                // A false result shows a message, while an exception is caught below and shown to
                // no one.
                if (transferController.CreateTransfer(transfer))
                {
                    //Loadding Transfer Items
                    AssociateObject.LoadTransfer();
                    //Clear Values
                    ClearValues();
                }
                else
                {
                    MessageBox.Show("Failed to Transfer");
                }
            }
            catch(Exception ex)
            {
                UIUtils.LogMessage("TransferCreate", "btnTransferSave_Click", ex);
            }
            finally
            {
                if (transfer != null) transfer = null;
                if (transferController != null) transferController = null;
            }
        }

        /// <summary>
        /// Selections go back to -1, so both banks must be chosen again before the next save passes
        /// validation.
        /// </summary>
        private void ClearValues()
        {
            txtTransTitle.TextValue = string.Empty;
            txtTransAmount.TextValue = string.Empty;
            cmbFromBankName.SelectedIndex = -1;
            cmbToBankName.SelectedIndex = -1;
        }

        private Transfer InitializeTransfer(Transfer tran)
        {
            // This parse does not throw after validation, because ValidateTransfer already ran
            // TryParse on the same text with the same culture, e.g. "12.5" becomes 12.5.
            tran = new Transfer()
            {
                Amount = double.Parse(txtTransAmount.TextValue),
                TransferDescription = txtTransTitle.TextValue,
            };

            // Validation ensures both indexes are set; without a selection, or when the item is
            // not a TextBlock, the account id keeps the Transfer's default.
            if (cmbFromBankName.SelectedIndex >-1)
            {
                // Bank items are read as TextBlocks whose Tag holds the account id; int.Parse
                // throws if that Tag is not an integer.
                TextBlock tbFrmId = cmbFromBankName.Items[cmbFromBankName.SelectedIndex] as TextBlock;
                if (tbFrmId != null)
                {
                    tran.FromAccId = int.Parse(tbFrmId.Tag.ToString());
                }
            }

            if (cmbToBankName.SelectedIndex > -1)
            {
                TextBlock tbToId = cmbToBankName.Items[cmbToBankName.SelectedIndex] as TextBlock;
                if (tbToId != null)
                {
                    tran.ToAccId = int.Parse(tbToId.Tag.ToString());
                }
            }

            return tran;
        }

        /// <summary>
        /// Returns true when there is an error. Checks run in this order: both banks chosen, then
        /// different banks, then title filled in and amount a number.
        /// </summary>
        private bool ValidateTransfer()
        {
            bool bErrorFlag = false;

            // Index 2 in both combos means the same bank on both sides, which gives "Invalid
            // Transfer".
            if (cmbFromBankName.SelectedIndex.Equals(-1) || cmbToBankName.SelectedIndex.Equals(-1))
            {
                MessageBox.Show("Select Bank to Transfer", "FinanceC - Transfer", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                bErrorFlag = true;
            }
            else if (cmbToBankName.SelectedIndex.Equals(cmbFromBankName.SelectedIndex))
            {
                MessageBox.Show("Invalid Transfer", "FinanceC - Transfer", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                bErrorFlag = true;
            }
            else
            {
                // Empty text fails the length checks and "abc" fails TryParse, but "0" or "-5"
                // pass.
                if (txtTransTitle.TextValue.Length < 1 || txtTransAmount.TextValue.Length < 1
                    || !double.TryParse(txtTransAmount.TextValue, out double dAmount))
                {
                    MessageBox.Show("Enter Amount & Title", "FinanceC - Transfer", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    bErrorFlag = true;
                }
            }

            return bErrorFlag;
        }
    }
}
