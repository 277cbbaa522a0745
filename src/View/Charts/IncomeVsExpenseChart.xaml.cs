/*
 * Fills the chart series with the income and expense totals when the control loads.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using LandeVel.FinanceC.BL.Controller;

namespace FinanceC.View.Charts
{
    /// <summary>
    /// Interaction logic for IncomeVsExpenseChart.xaml: a pie of the income and expense totals.
    /// </summary>
    public partial class IncomeVsExpenseChart : UserControl
    {
        public IncomeVsExpenseChart()
        {
            InitializeComponent();
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            TransactionController transactionController = null;
            try
            {
                transactionController = new TransactionController();
                // The series receives a two-element array, Income then Expense. If the query
                // throws, the error is logged and ItemsSource keeps its earlier value.
                series.ItemsSource = transactionController.SelectIncomeVsExpense();
            }
            catch (Exception ex)
            {
                UIUtils.LogMessage("IncomeVsExpenseChart", "UserControl_Loaded", ex);
            }
            finally
            {
                if (transactionController != null) transactionController = null;
            }
        }
    }
}
