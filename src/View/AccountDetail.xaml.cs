using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using LandeVel.FinanceC.BL.Controller;
using LandeVel.FinanceC.BL.Model;

namespace FinanceC.View
{
    /// <summary>
    /// Interaction logic for AccountDetail.xaml: the number of accounts and their total balance.
    /// </summary>
    public partial class AccountDetail : UserControl
    {
        public AccountDetail()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The window that holds this panel.
        /// </summary>
        public MainWindow AssociateObject { get; set; }

        /// <summary>
        /// The total balance is the sum of the opening amounts, as on the Accounts tab.
        /// </summary>
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            BankAccountController bankAccContr = null;
            try
            {
                bankAccContr = new BankAccountController();
                BankAccount[] accounts = bankAccContr.Select();
                tbAccountCount.Text = accounts.Length.ToString();
                tbTotalBalance.Text = accounts.Sum(account => account.OpeningAmount).ToString();
            }
            catch (Exception ex)
            {
                UIUtils.LogMessage("AccountDetail", "UserControl_Loaded", ex);
            }
            finally
            {
                if (bankAccContr != null) bankAccContr = null;
            }
        }
    }
}
