using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using LandeVel.FinanceC.BL.Controller;

namespace FinanceC.View
{
    /// <summary>
    /// Interaction logic for Operator.xaml: the first-run page that creates the operator.
    /// </summary>
    public partial class Operator : UserControl
    {
        public Operator()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Creates the operator; then the frame shows transactions, as it does at a start with an
        /// operator stored.
        /// </summary>
        private void btnOperSave_Click(object sender, RoutedEventArgs e)
        {
            OperatorController operController = null;
            try
            {
                string operName = txtOperName.TextValue.Trim();
                if (operName.Length < 1)
                {
                    MessageBox.Show("Enter a Name", "FinanceC - Operator", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    return;
                }

                operController = new OperatorController();
                if (operController.CreateOperator(operName))
                {
                    MessageBox.Show("Operator Created");
                    NavigationService.GetNavigationService(this).Navigate(new TransactionView());
                }
                else
                {
                    MessageBox.Show("Failed to Create Operator");
                }
            }
            catch (Exception ex)
            {
                UIUtils.LogMessage("Operator", "btnOperSave_Click", ex);
            }
            finally
            {
                if (operController != null) operController = null;
            }
        }
    }
}
