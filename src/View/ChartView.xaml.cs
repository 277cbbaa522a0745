/*
 * Swaps the chart shown in stkPanelCharts between a category chart and an income-versus-expense
 * chart, using two check boxes that act like a pair of radio buttons.
 */
using System.Windows;
using System.Windows.Controls;
using FinanceC.View.Charts;

namespace FinanceC.View
{
    /// <summary>
    /// Interaction logic for ChartView.xaml
    /// </summary>
    public partial class ChartView : UserControl
    {
        public ChartView()
        {
            InitializeComponent();
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
        }

        private void chk_Click(object sender, RoutedEventArgs e)
        {
            CheckBox chk = sender as CheckBox;

            // Click fires when a box is checked or unchecked and IsChecked is not read, so
            // clicking the checked box again still builds a new chart of the same kind.
            switch (chk.Tag as string)
            {
                case "Category":
                    chkIncomeVsExpense.IsChecked = false;

                    stkPanelCharts.Children.Clear();
                    stkPanelCharts.Children.Add(new CategoryChart());
                    break;
                case "IncomeVsExpense":
                    chkCategory.IsChecked = false;

                    stkPanelCharts.Children.Clear();
                    stkPanelCharts.Children.Add(new IncomeVsExpenseChart());
                    break;
            }
        }
    }
}
