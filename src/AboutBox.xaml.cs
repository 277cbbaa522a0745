/*
 * Shows the about window and, once it has loaded, fills its release-notes viewer from a XAML
 * resource at a relative path.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace FinanceC
{

    public partial class AboutBox : Window
    {
        public AboutBox()
        {
            InitializeComponent();
        }

        private void Window_Loaded(object sender, System.Windows.RoutedEventArgs e)
        {
            // The as-cast leaves Document null when the loaded resource is not a FlowDocument.
            flowReleaseNotes.Document = System.Windows.Application.LoadComponent(new System.Uri(@"..\..\Resources\ReleaseNotes\ReleaseNotes.xaml", System.UriKind.RelativeOrAbsolute)) as System.Windows.Documents.FlowDocument;
        }
    }
}
