using FinanceC.Resources.UI.Controls;
using LandeVel.FinanceC.BL.Controller;
using LandeVel.FinanceC.BL.Model;
using LandeVel.FinanceC.Utilities;
using System;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Imaging;
namespace FinanceC.View
{
    /// <summary>
    /// Interaction logic for CategoryCreate.xaml
    /// </summary>
    public partial class CategoryCreate : UserControl
    {
        /// <summary>
        /// The list view refreshed after a save. m_cat holds the category loaded for editing, so a
        /// save updates it, until the form is cleared.
        /// </summary>
        private CategoryView associateObject;
        private Category m_cat = null;

        #region Constructors
        /// <summary>
        /// constructor
        /// </summary>
        public CategoryCreate()
        {
            InitializeComponent();
        }
        #endregion

        #region Properties
        public CategoryView AssociateObject 
        {
            get { return associateObject; }
            set { associateObject = value; } 
        }
        #endregion

        /// <summary>
        /// USerControl on Loaded
        /// </summary>
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            //expanded by default
            expandCategoryCreate.IsExpanded = true;
            txtCategoryDescription.IsMultipleLine = true;

            //Loadding Category Icon Combo
            LoadCategoryIconCombo();
            LoadParentCategory();
        }
        /// <summary>
        /// Gets category based on CategoryId
        /// </summary>
        public void GetCategory(string sCatId)
        {
            CategoryController controller = null;
            try
            {
                expandCategoryCreate.IsExpanded = true;
                controller = new CategoryController();

                // A null result throws on the next line and only gets logged.
                m_cat = controller.Select(sCatId);
                txtCategoryTitle.TextValue = m_cat.CatTitle;
                txtCategoryDescription.TextValue = m_cat.CatDescription;
                // The type is stored as the combo index: 0 is Income and 1 is Expense, following
                // the XAML item order.
                cmbCatType.SelectedIndex = m_cat.CategoryType;
                // The icon and parent items whose Tag holds the loaded icon path and parent id are
                // selected; with no match the combo stays as it is.
                foreach (StackPanel sp in cmbCatIcon.Items)
                    if (sp.Tag.ToString() == m_cat.CatIcon) cmbCatIcon.SelectedItem = sp;
                foreach (StackPanel sp in cmbCatParent.Items)
                    if (sp.Tag.ToString() == m_cat.CatParentId.ToString()) cmbCatParent.SelectedItem = sp;
            }
            catch (Exception ex)
            {
                UIUtils.LogMessage("CategoryCreate", "GetCategory", ex);
            }
            finally
            {
                if (controller != null) controller = null;
            }
        }

        /// <summary>
        /// Loading Parent Category
        /// </summary>
        public void LoadParentCategory()
        {
            CategoryController controller = null;
            Category[] cat = null;

            try
            {
                controller = new CategoryController();

                cat = controller.Select();
                cmbCatParent.Items.Clear();

                foreach (Category categories in cat)
                {
                    StackPanel sp = new StackPanel();
                    TextBlock tbCatTitle = new TextBlock();

                    // An empty or null CatIcon throws here, and the catch ends the loop, leaving
                    // the combo only partly filled.
                    BitmapImage bmImage = new BitmapImage(new Uri(categories.CatIcon, UriKind.RelativeOrAbsolute));

                    Image imgCat = new Image();
                    imgCat.Width = 32;
                    imgCat.Height = 32;
                    imgCat.Source = bmImage;

                    tbCatTitle.Text = categories.CatTitle;
                    sp.Tag = categories.CatId;
                    sp.Orientation = Orientation.Horizontal;
                    sp.Children.Add(imgCat);
                    sp.Children.Add(tbCatTitle);

                    cmbCatParent.Items.Add(sp);
                }
            }
            catch (Exception ex)
            {
                UIUtils.LogMessage("CategoryCreate", "LoadCategoryParent", ex);
            }
            finally
            {
                if (controller != null) controller = null;
                if (cat != null) { Array.Clear(cat, 0, cat.Length); cat = null; }
            }
        }

        /// <summary>
        /// Loadding Image Combo into {Icon Combo}
        /// </summary>
        private void LoadCategoryIconCombo()
        {
            //Clearing previous Items
            cmbCatIcon.Items.Clear();

            // Each item's Tag holds the image file's full path, which is saved as CatIcon and
            // later loaded as an image Uri.
            FileInfo[] fFileInfo = Utils.GetCategoryImages();
            foreach (FileInfo fFile in fFileInfo)
            {
                //Creating BitmapImage
                BitmapImage bmImage = new BitmapImage(new Uri(fFile.FullName, UriKind.RelativeOrAbsolute));
                //Create Image
                Image imgCat = new Image();
                imgCat.Source = bmImage;
                imgCat.Height = 32;
                imgCat.Width = 32;

                //Catergory Title
                TextBlock TbTitle = new TextBlock();
                TbTitle.Text = fFile.Name.Replace(".png", "").Replace(".ico", "");
                // Names longer than 15 characters are cut to 14, e.g. a 20-character name shows
                // its first 14.
                TbTitle.Text = (TbTitle.Text.Length > 15) ? TbTitle.Text.Substring(0, 14) : TbTitle.Text;

                StackPanel sp = new StackPanel();
                sp.Orientation = Orientation.Horizontal;
                sp.Tag = fFile.FullName;

                sp.Children.Add(imgCat);
                sp.Children.Add(TbTitle);

                cmbCatIcon.Items.Add(sp);
            }
        }

        /// <summary>
        /// Save Category
        /// </summary>
        private void btnCategorySave_Click(object sender, RoutedEventArgs e)
        {
            CategoryController controller = null;

            try
            {
                //Initialize Category
                m_cat = InitializeCategory(m_cat);

                //Insert Category
                controller = new CategoryController();
                if (controller.CreateCategory(m_cat))
                {
                    // AssociateObject has to be set before saving; when it is null this throws
                    // after the category already exists.
                    AssociateObject.LoadCategoryItems();
                    //Loadding Parent Categroy Combo
                    LoadParentCategory();

                    ClearValues();
                }
                else
                {
                    MessageBox.Show("Failed to Create Category");
                }
            }
            catch (Exception ex)
            {
                UIUtils.LogMessage("CategoryCreate", "btnCategorySave_Click", ex);
                MessageBox.Show("Failed to Create Category");
            }
            finally
            {
                if (controller != null) controller = null;
            }
        }

        /// <summary>
        /// Clear Values
        /// </summary>
        private void ClearValues()
        {
            txtCategoryDescription.TextValue = string.Empty;
            txtCategoryTitle.TextValue = string.Empty;
            m_cat = null;
            cmbCatIcon.SelectedIndex = -1;
            cmbCatParent.SelectedIndex = -1 ;
            cmbCatType.SelectedIndex = -1;
        }

        /// <summary>
        /// INitialize Category Object
        /// </summary>
        /// <param name="cat"></param>
        /// <returns></returns>
        private Category InitializeCategory(Category cat)
        {
            // The CatId of a loaded category is kept, so CreateCategory updates it.
            cat = new Category()
            {
                CatId = (cat == null) ? 0 : cat.CatId,
                CatDescription = txtCategoryDescription.TextValue,
                CategoryType = short.Parse(cmbCatType.SelectedIndex.ToString()),
                CatTitle = txtCategoryTitle.TextValue
            };

            // With no icon chosen the index is -1 and this throws, so an icon is required: the
            // save shows its failure message.
            StackPanel spSelectedIcon = cmbCatIcon.Items[cmbCatIcon.SelectedIndex] as StackPanel;
            if(spSelectedIcon!=null)
            {
                cat.CatIcon = spSelectedIcon.Tag.ToString();
            }

            spSelectedIcon = null;
            if (cmbCatParent.SelectedIndex > -1)
            {
                spSelectedIcon = cmbCatParent.Items[cmbCatParent.SelectedIndex] as StackPanel;
            }

            // A parent id of 0 means no parent.
            if (spSelectedIcon == null)
            {
                cat.CatParentId = 0;
            }
            else
            {
                cat.CatParentId = int.Parse(spSelectedIcon.Tag.ToString());
            }

            return cat;
        }

        private void imgAddNewCategory_MouseUp(object sender, MouseButtonEventArgs e)
        {
            //Clear Values
            ClearValues();
            //Load Parent Category
            LoadParentCategory();
            //Load Catgeory Image
            LoadCategoryIconCombo();
        }
    }
}
