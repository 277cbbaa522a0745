/*
 * Draws a pie chart of categories with their amounts and shows a detail panel for the slice the
 * user clicks. On load the series is bound to SelectWithAmount. Clicking a slice passes its
 * Category to ShowPopup, which makes it the DataContext of mapping and shows panel. A mouse-up on
 * panel clears both again, and resizing keeps the plot square.
 */
using System.Windows;
using System.Windows.Controls;
using LandeVel.FinanceC.BL.Controller;
using LandeVel.FinanceC.BL.Model;
using LandeVel.FinanceC.Utilities;
using System.Windows.Controls.DataVisualization.Charting;

namespace FinanceC.View.Charts
{
    /// <summary>
    /// Interaction logic for CategoryChart.xaml
    /// </summary>
    public partial class CategoryChart : UserControl
    {
        public CategoryChart()
        {
            InitializeComponent();
        }

        private void UserControl_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // The plot takes the smaller side of the control for both width and height; e.g. a 600
            // by 400 control gives a 400 by 400 plot.
            plotter.Width = (this.ActualWidth <= this.ActualHeight ? this.ActualWidth : this.ActualHeight);
            plotter.Height = (this.ActualWidth <= this.ActualHeight ? this.ActualWidth : this.ActualHeight);
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            CategoryController controller = null;
            try
            {
                controller = new CategoryController();
                series.ItemsSource = controller.SelectWithAmount();
            }
            catch (System.Exception ex)
            {
                UIUtils.LogMessage("CategoryChart", "UserControl_Loaded", ex);
            }
            finally
            {
                if (controller != null) controller = null;
            }
        }

        /// <summary>
        /// The clicked slice's DataContext is its Category, which ShowPopup reads.
        /// </summary>
        private void series_Loaded(object sender, RoutedEventArgs e)
        {
            ((PieSeries)sender).MouseLeftButtonDown += (s, b) => { ShowPopup((b.OriginalSource as FrameworkElement).DataContext as Category); };
        }

        private void ShowPopup(Category cat)
        {
            Label label = new Label();
            label.Content = cat.CategoryName;
            // Bindings inside mapping read the clicked category through this DataContext, and
            // panel_MouseUp resets it to null.
            mapping.DataContext = cat;
            panel.Visibility = Visibility.Visible;
        }

        private void panel_MouseUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            mapping.DataContext = null;
            panel.Visibility = Visibility.Hidden;
        }
    }
}
