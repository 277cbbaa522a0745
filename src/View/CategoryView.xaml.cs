/*
 * Lists all categories in lstViewCategory and handles the edit, delete and refresh images on that
 * list. LoadCategoryItems builds one array holding the result of SelectWithParents first and
 * Select(0) after it, and binds that array as the list's source. It runs on load, on refresh and
 * after each delete. Edit and delete read the category id from the clicked image's Tag and call
 * into the CategoryCreate held in AssociateObject, which must be assigned before either image is
 * clicked. Two value converters sit alongside: one turns a category type of 0 or 1 into text, the
 * other throws in both directions.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using LandeVel.FinanceC.BL.Model;
using LandeVel.FinanceC.BL.Controller;
using System.Windows.Data;
using System.Globalization;

namespace FinanceC.View
{
    /// <summary>
    /// Interaction logic for CategoryView.xaml
    /// </summary>
    public partial class CategoryView : UserControl
    {
        private CategoryCreate associateObject = null;

        public CategoryView()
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
            LoadCategoryItems();
        }

        public void LoadCategoryItems()
        {
            CategoryController catCont = null;
            Category[] parentCategories = null;
            Category[] childCategories = null;
            Category[] categories = null;

            // The expander is opened on every reload, even if the user had collapsed it.
            this.expandCategoryView.IsExpanded = true;
            
            try
            {
                catCont = new CategoryController();
                parentCategories = catCont.SelectWithParents();
                childCategories = catCont.Select(0);
                // Sized to hold both results; e.g. 3 parents and 5 others give 8 slots, with the
                // parents at 0..2 and the others at 3..7.
                categories = new Category[childCategories.Length + parentCategories.Length];

                Array.Copy(parentCategories, 0, categories, 0, parentCategories.Length);
                Array.Copy(childCategories, 0, categories, parentCategories.Length, childCategories.Length);

                this.lstViewCategory.ItemsSource = categories;
            }
            catch (Exception ex)
            {
                UIUtils.LogMessage("CategoryView", "LoadCategoryItems", ex);
            }
            finally
            {
                if (catCont != null)
                {
                    catCont = null;
                }
                if (parentCategories != null)
                {
                    // Clearing the source arrays does not touch categories, the separate array
                    // already bound to the list, so the list keeps its items.
                    Array.Clear(parentCategories, 0, parentCategories.Length);
                    parentCategories = null;
                }
                if (childCategories != null)
                {
                    Array.Clear(childCategories, 0, childCategories.Length);
                    childCategories = null;
                }
            }
        }

        private void imgGridEditCategory_MouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            var editImage = sender as Image;

            // Tag holds the category id as text, and GetCategory on the associated CategoryCreate
            // receives it in that form.
            AssociateObject.GetCategory(editImage.Tag.ToString());
        }

        private void imgGridDeleteCategory_MouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            var deleteImage = sender as Image;

            CategoryController catCont = null;
            try
            {
                MessageBoxResult msgResult = MessageBox.Show("Are you sure do you want to delete ?", "FinanceC - Category", MessageBoxButton.YesNo, MessageBoxImage.Question);
                if (msgResult == MessageBoxResult.Yes)
                {
                    catCont = new CategoryController();
                    // Only the id is set on the Category passed to DeleteCategory; Convert.ToInt32
                    // throws on a Tag that is not a whole number, and that exception is logged by
                    // the catch below, leaving the list unchanged.
                    catCont.DeleteCategory(new Category { CatId = Convert.ToInt32(deleteImage.Tag.ToString()) });
                    LoadCategoryItems();
                    // After the list here is rebuilt, the associated CategoryCreate is asked to
                    // reload its parent categories as well.
                    AssociateObject.LoadParentCategory();
                }
            }
            catch (Exception ex)
            {
                UIUtils.LogMessage("CategoryView", "imgGridDeleteCategory_MouseLeftButtonUp", ex);
            }
            finally
            {
                if (catCont != null)
                {
                    catCont = null;
                }
            }
        }

        private void imgRefreshTran_MouseUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            LoadCategoryItems();
        }
    }

    [ValueConversion(typeof(object), typeof(object))]
    public class CategoryTypeConvertor : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            object returnValue = null;

            // Any value other than 0 or 1 yields null, and a null value makes ToString throw
            // before the switch is reached.
            switch (value.ToString())
            {
                case "0":
                    returnValue = "Expense";
                    break;
                case "1":
                    returnValue = "Income";
                    break;
            }

            return returnValue;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }

    [ValueConversion(typeof(object), typeof(object))]
    public class CategoryParentConvertor : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
