/*
 * Handles the header's close image, which shuts down the whole application, and its about image,
 * which opens AboutBox as a modal dialog.
 */
using System.Windows;
using System.Windows.Controls;

namespace FinanceC.View
{
    /// <summary>
    /// Interaction logic for Header.xaml
    /// </summary>
    public partial class Header : UserControl
    {
        public Header()
        {
            InitializeComponent();
        }

        private void imgClose_MouseUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            Application.Current.Shutdown();
        }

        private void imgAboutBox_MouseUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            AboutBox abt = new AboutBox();
            abt.ShowDialog();
        }


    }
}
