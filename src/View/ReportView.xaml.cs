/*
 * On load, fills the report list with each category and its transaction total, and writes the
 * overall income and expense totals into the header text.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using LandeVel.FinanceC.BL.Controller;

namespace FinanceC.View
{
    /// <summary>
    /// Interaction logic for ReportView.xaml
    /// </summary>
    public partial class ReportView : UserControl
    {
        public ReportView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Lists each category with its total; the header shows the totals of income and of expense.
        /// </summary>
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            CategoryController catCont = null;
            TransactionController transactionController = null;
            try
            {
                catCont = new CategoryController();
                transactionController = new TransactionController();
                lstViewReport.ItemsSource = catCont.SelectWithAmount();

                // Cleared first because Loaded can fire again when the control re-enters the
                // visual tree; without this, += would append to the old totals.
                tbTotals.Text = string.Empty;
                foreach (KeyValuePair<string, double> total in transactionController.SelectIncomeVsExpense())
                {
                    // Each pair adds " | Key : Value", so totals 100 and 40 give " | Income : 100
                    // | Expense : 40".
                    tbTotals.Text += " | " + total.Key + " : " + total.Value.ToString();
                }
            }
            catch (Exception ex)
            {
                // If the totals query throws, the list is already bound and the header stays
                // empty.
                UIUtils.LogMessage("ReportView", "UserControl_Loaded", ex);
            }
            finally
            {
                if (catCont != null) catCont = null;
                if (transactionController != null) transactionController = null;
            }
        }
    }
}
