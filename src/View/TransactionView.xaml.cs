/*
 * Lists every transaction in lstViewTransaction when the control loads, reading them through a
 * TransactionController. Any exception is written to the log by UIUtils.LogMessage instead of
 * reaching the user, and the list then keeps its previous items.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using LandeVel.FinanceC.BL.Controller;

namespace FinanceC.View
{
    /// <summary>
    /// Interaction logic for TransactionView.xaml
    /// </summary>
    public partial class TransactionView : UserControl
    {
        public TransactionView()
        {
            InitializeComponent();
        }

        public TransactionCreate AssociateObject { get; set; }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            // Loaded can fire again when the control is re-added to the tree, so the list is
            // fetched anew each time.
            LoadTransaction();
        }

        /// <summary>
        /// Loads every transaction; the type, account and category columns show the stored numbers.
        /// </summary>
        public void LoadTransaction()
        {
            TransactionController transactionController = null;
            try
            {
                transactionController = new TransactionController();
                lstViewTransaction.ItemsSource = transactionController.Select();
            }
            catch (Exception ex)
            {
                UIUtils.LogMessage("TransactionView", "LoadTransaction", ex);
            }
            finally
            {
                if (transactionController != null) transactionController = null;
            }
        }
    }
}
