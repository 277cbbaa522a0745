using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using LandeVel.FinanceC.BL.Controller;
using LandeVel.FinanceC.BL.Model;

namespace FinanceC.View
{
    /// <summary>
    /// Interaction logic for BankAccountListView.xaml
    /// </summary>
    public partial class BankAccountListView : UserControl
    {
        /// <summary>
        /// Gets or sets the associate object.
        /// </summary>
        /// <value>The associate object.</value>
        public BankAccountCreateForm AssociateObject { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="BankAccountListView" /> class.
        /// </summary>
        public BankAccountListView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Loads the bank account view.
        /// </summary>
        public void LoadBankAccountView()
        {
            BankAccountController bankAccContr = null;
            try
            {
                bankAccContr = new BankAccountController();
                BankAccount[] accounts = bankAccContr.Select();

                // The leading " | " lets these labels read as one line next to the other header
                // text.
                this.tblTotal.Text = " | Total Accounts : " + accounts.Length.ToString();
                // The total balance is the sum of each account's opening amount, for example 100
                // and 250.5 give 350.5.
                double totalBalance = 0;
                foreach (BankAccount account in accounts)
                {
                    totalBalance += account.OpeningAmount;
                }

                this.tblBalance.Text = " | Total Balance : " + totalBalance.ToString();
                // The list is bound to the same array that was counted and summed, so the totals
                // always match the rows shown.
                this.lstViewBank.ItemsSource = accounts;
            }
            catch (Exception ex)
            {
                // On any error the labels and list keep their previous values and the error is
                // only logged.
                UIUtils.LogMessage("BankAccountListView", "LoadBankAccountView", ex);
            }
            finally
            {
                if (bankAccContr != null)
                {
                    bankAccContr = null;
                }
            }
        }

        /// <summary>
        /// Handles the Loaded event of the UserControl control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RoutedEventArgs" /> instance containing the event data.</param>
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            LoadBankAccountView();
        }

        /// <summary>
        /// Handles the MouseLeftButtonUp event of the imgGridEditAccount control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="MouseButtonEventArgs" /> instance containing the event data.</param>
        private void imgGridEditAccount_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            Image img = sender as Image;

            // The image's Tag holds the account id from the row template; the create form loads
            // that account for editing.
            AssociateObject.GetBankAccount(img.Tag.ToString());
        }

        /// <summary>
        /// Handles the MouseLeftButtonUp event of the imgGridDeleteAccount control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="MouseButtonEventArgs" /> instance containing the event data.</param>
        private void imgGridDeleteAccount_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            Image img = sender as Image;
            BankAccountController bankAccContr = null;
            try
            {
                MessageBoxResult confirm = MessageBox.Show("Are you sure do you want to delete ?", "FinanceC - Account",
                                           MessageBoxButton.YesNo, MessageBoxImage.Question);

                // Nothing is deleted unless the user answers Yes.
                if (confirm == MessageBoxResult.Yes)
                {
                    bankAccContr = new BankAccountController();
                    // Only the id is set on the account passed for deletion; the id comes from the
                    // row image's Tag.
                    bankAccContr.DeleteAccount(new BankAccount()
                                               { AccId = Convert.ToInt32(img.Tag.ToString()) });
                    // The list is reloaded so the row and both totals drop the deleted account.
                    LoadBankAccountView();

                }
            }
            catch (Exception ex)
            {
                UIUtils.LogMessage("BankAccountListView", "imgGridDeleteAccount_MouseLeftButtonUp", ex);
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
