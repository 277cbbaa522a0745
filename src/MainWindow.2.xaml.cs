using System;
using System.Windows;
using LandeVel.FinanceC.BL.Controller;

namespace FinanceC
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {

        /// <summary>
        /// Reaching the bottom edge of GridMain shows grdPanelView; leaving the window or the panel
        /// hides it again.
        /// </summary>
        public MainWindow()
        {
            InitializeComponent();
            this.GridMain.MouseBottomEdge += new EventHandler(ucMainGrid_MouseBottomEdge);
        }

        /// <summary>
        /// With no stored user, the first page is Operator so one can be created; otherwise
        /// transactions open directly.
        /// </summary>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            this.defaultMenu.AssociateObject = this;
            this.ucAccountDetail.AssociateObject = this;
            // The panel starts hidden and appears only on the bottom-edge event.
            this.grdPanelView.Visibility = System.Windows.Visibility.Hidden;
            OperatorController opCont = new OperatorController();
            int userCount = opCont.UserCount();
            if (userCount > 0)
            {
                mainContentWindow.Navigate(new TransactionView());
            }
            else
            {
                mainContentWindow.Navigate(new Operator());
            }
        }

        void ucMainGrid_MouseBottomEdge(object sender, EventArgs e)
        {
            this.grdPanelView.Visibility = System.Windows.Visibility.Visible;
        }

        private void Window_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            this.grdPanelView.Visibility = System.Windows.Visibility.Hidden;
        }

        private void grdPanelView_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            this.grdPanelView.Visibility = System.Windows.Visibility.Hidden;
        }
    }
}
