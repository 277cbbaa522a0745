using System;
using System.Windows;
using System.Windows.Controls;

namespace FinanceC.View
{
    /// <summary>
    /// Interaction logic for DefaultMenu.xaml: one button per main tab.
    /// </summary>
    public partial class DefaultMenu : UserControl
    {
        public DefaultMenu()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The window whose tabs the buttons select.
        /// </summary>
        public MainWindow AssociateObject { get; set; }

        /// <summary>
        /// Selects the button's tab; MainWindow builds it, once the login has passed.
        /// </summary>
        private void btnMenu_Click(object sender, RoutedEventArgs e)
        {
            AssociateObject.tabMainControl.SelectedIndex = Convert.ToInt32((sender as Button).Tag);
        }
    }
}
