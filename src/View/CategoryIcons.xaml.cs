/*
 * Shows the image files found in the category folder as a list of 42-pixel icons with their file
 * names. The user can add an icon by picking a file, which is copied into that folder. Loading the
 * control and each successful copy both rebuild the list through GetCategoryList, which clears and
 * refills lstCategoryIcons from Utils.GetCategoryImages. IconsTemp fills the same list with two
 * fixed resource images instead. The owner can hand in a CategoryCreate through AssociateObject,
 * which the shown code only stores and returns.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using System.IO;
using LandeVel.FinanceC.BL.Controller;
using LandeVel.FinanceC.BL.Model;
using LandeVel.FinanceC.Utilities;

namespace FinanceC.View
{
    /// <summary>
    /// Interaction logic for CategoryIcons.xaml
    /// </summary>
    public partial class CategoryIcons : UserControl
    {
        private CategoryCreate associateObject = null;

        public CategoryIcons()
        {
            InitializeComponent();
        }

        public CategoryCreate AssociateObject
        {
            get
            {
                return this.associateObject;
            }

            set
            {
                this.associateObject = value;
            }
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            GetCategoryList();
        }

        private void IconsTemp()
        {
            ListViewItem lstItem = new ListViewItem();
            StackPanel lstItemPanel = new StackPanel();
            Image lstItemImage = new Image();
            TextBlock lstItemText = new TextBlock();
            BitmapImage bimg;

            // Each pass adds two items, a coffee image labelled Break and a travel image labelled
            // Travel, so ten passes give twenty items alternating between them; the list is not
            // cleared first, so they are appended to whatever is already there.
            for (int cntr = 0; cntr < 10; cntr++)
            {
                lstItem = new ListViewItem();
                lstItemPanel = new StackPanel();
                bimg = new BitmapImage(new Uri(@"..\Resources\Pictures\Category\tCoffee.png", System.UriKind.RelativeOrAbsolute));
                lstItemImage = new Image();
                lstItemImage.Source = bimg;
                lstItemImage.Width = 42;
                lstItemImage.Height = 42;
                lstItemText = new TextBlock();
                lstItemText.Text = "Break";
                lstItemPanel.Width = 42;
                lstItemPanel.HorizontalAlignment = System.Windows.HorizontalAlignment.Center;
                lstItemPanel.Children.Add(lstItemImage);
                lstItemPanel.Children.Add(lstItemText);
                lstItem.Content = lstItemPanel;
                lstCategoryIcons.Items.Add(lstItem);

                lstItem = new ListViewItem();
                lstItemPanel = new StackPanel();
                bimg = new BitmapImage(new Uri(@"..\Resources\Pictures\Category\travel.png", System.UriKind.RelativeOrAbsolute));
                lstItemImage = new Image();
                lstItemImage.Source = bimg;
                lstItemImage.Width = 42;
                lstItemImage.Height = 42;
                lstItemText = new TextBlock();
                lstItemText.Text = "Travel";
                lstItemPanel.Width = 42;
                lstItemPanel.HorizontalAlignment = System.Windows.HorizontalAlignment.Center;
                lstItemPanel.Children.Add(lstItemImage);
                lstItemPanel.Children.Add(lstItemText);
                lstItem.Content = lstItemPanel;
                lstCategoryIcons.Items.Add(lstItem);
            }
        }

        private void imgCatIconAdd_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            string filePath = null;
            FileInfo fileInfo = null;

            try
            {
                filePath = UIUtils.SelectIcon();
                // A null path skips both the copy and the reload.
                if (filePath != null)
                {
                    fileInfo = new FileInfo(filePath);
                    DirectoryInfo dirInfo = new System.IO.DirectoryInfo(Utils.CategoryPath);
                    // The copy keeps the source file name; File.Copy without overwrite throws
                    // IOException when that name already exists in the folder, the catch below
                    // logs it, and the list is then not reloaded.
                    File.Copy(filePath, (dirInfo.FullName + @"\" + fileInfo.Name));
                    GetCategoryList();
                }
            }
            catch (IOException io)
            {
                UIUtils.LogMessage("CategoryIcons", "imgCatIconAdd_MouseDown", io);
            }
            finally
            {
                filePath = null;
                fileInfo = null;
            }
        }

        private void GetCategoryList()
        {
            ListViewItem lstItem = new ListViewItem();
            StackPanel lstItemPanel = new StackPanel();
            Image lstItemImage = new Image();
            TextBlock lstItemText = new TextBlock();
            BitmapImage bimg;
            FileInfo[] icons;

            try
            {
                // Clearing first makes each call a full rebuild, so calling it after a copy does
                // not duplicate the entries already shown.
                lstCategoryIcons.Items.Clear();
                icons = Utils.GetCategoryImages();
                foreach (FileInfo item in icons)
                {
                    lstItem = new ListViewItem();
                    lstItemPanel = new StackPanel();
                    // The image is loaded from the file's full path, while the text under it is
                    // the bare file name with its extension, e.g. coffee.png.
                    bimg = new BitmapImage(new Uri(item.FullName, System.UriKind.RelativeOrAbsolute));
                    lstItemImage = new Image();
                    lstItemImage.Source = bimg;
                    lstItemImage.Width = 42;
                    lstItemImage.Height = 42;
                    lstItemText = new TextBlock();
                    lstItemText.Text = item.Name;
                    lstItemPanel.Width = 42;
                    lstItemPanel.HorizontalAlignment = System.Windows.HorizontalAlignment.Center;
                    lstItemPanel.Children.Add(lstItemImage);
                    lstItemPanel.Children.Add(lstItemText);
                    lstItem.Content = lstItemPanel;
                    lstCategoryIcons.Items.Add(lstItem);
                }
            }
            catch (IOException io)
            {
                // Only IOException is caught here; any other exception thrown while listing files
                // or building images leaves this method and reaches its caller.
                UIUtils.LogMessage("CategoryIcons", "imgCatIconAdd_MouseDown", io);
            }
        }
    }
}
