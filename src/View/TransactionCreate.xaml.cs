using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using LandeVel.FinanceC.BL.Controller;
using LandeVel.FinanceC.BL.Model;

namespace FinanceC.View
{
    /// <summary>
    /// Interaction logic for TransactionCreate.xaml
    /// </summary>
    public partial class TransactionCreate : UserControl
    {
        /// <summary>
        /// Gets or sets the associate object.
        /// </summary>
        /// <value>The associate object.</value>
        public TransactionView AssociateObject { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="TransactionCreate" /> class.
        /// </summary>
        public TransactionCreate()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Handles the Click event of the btnTransactionSave control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RoutedEventArgs" /> instance containing the event data.</param>
        private void btnTransactionSave_Click(object sender, RoutedEventArgs e)
        {
            SaveTransaction();
        }

        /// <summary>
        /// Saves the transaction.
        /// </summary>
        private void SaveTransaction()
        {
            TransactionController transactionController = null;
            Transaction transaction = null;
            try
            {
                // Parsing errors in the form, such as a non-numeric amount or no date chosen,
                // throw here and end up in the log and the failure message, with nothing saved.
                transaction = InitializeTransaction(transaction);
                transactionController = new TransactionController();

                if (transactionController.CreateTransaction(transaction) == true)
                {
                    // The view is refreshed and the form cleared only when the controller reports
                    // success.
                    AssociateObject.LoadTransaction();
                    ClearValues();
                }
                else
                {
                    MessageBox.Show("Failed to Create Transaction");
                }

            }
            catch (Exception ex)
            {
                UIUtils.LogMessage("TransactionCreate", "SaveTransaction", ex);
                MessageBox.Show("Failed to Create Transaction");
            }
            finally
            {
                if (transaction != null) transaction = null;
                if (transactionController != null) transactionController = null;
            }
        }

        /// <summary>
        /// Initializes the transaction.
        /// </summary>
        /// <param name="tran">The tran.</param>
        /// <returns>Transaction.</returns>
        private Transaction InitializeTransaction(Transaction tran)
        {
            TextBlock textBlock;
            Category category;
            tran = new Transaction
                       {
                            Amount = double.Parse(this.txtTransAmount.TextValue),
                            TransDescription = this.txtTransTitle.TextValue,
                            TransType = short.Parse(this.cmbTransType.SelectedIndex.ToString()),
                           DateTime = dtWhen.SelectedDate.Value
                       };

            // With no bank selected AccId keeps its default value.
            if (this.cmbBankName.SelectedIndex > -1)
            {
                textBlock = this.cmbBankName.Items[this.cmbBankName.SelectedIndex] as TextBlock;
                
                if (textBlock != null)
                {
                    // Each bank combo item is a TextBlock whose Tag holds the account id.
                    tran.AccId = int.Parse(textBlock.Tag.ToString());
                }
            }
            if (this.cmbCategory.SelectedIndex > -1)
            {
                textBlock = this.cmbCategory.Items[this.cmbCategory.SelectedIndex] as TextBlock;
                
                if (textBlock != null)
                {
                    // Category items carry the whole Category object in Tag, unlike the bank
                    // items, which carry only the id.
                    category = textBlock.Tag as Category;
                    tran.CatId = category.CatId;
                }
            }
            return tran;
        }

        /// <summary>
        /// Clears the values.
        /// </summary>
        private void ClearValues()
        {
            this.txtTransAmount.TextValue = string.Empty;
            this.txtTransTitle.TextValue = string.Empty;
            // Setting the category to -1 fires its selection handler, which returns early, so the
            // type reset below is not overwritten.
            this.cmbCategory.SelectedIndex = -1;
            this.cmbBankName.SelectedIndex = -1;
            // Index 0 is the default transaction type after clearing.
            this.cmbTransType.SelectedIndex = 0;
        }

        /// <summary>
        /// Handles the Loaded event of the UserControl control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RoutedEventArgs" /> instance containing the event data.</param>
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            // The combos are refilled each time the control is loaded, so accounts and categories
            // added elsewhere appear here.
            UIUtils.LoadBankCombo(ref this.cmbBankName);
            LoadCategoryCombo();
        }

        /// <summary>
        /// Loads the category combo.
        /// </summary>
        private void LoadCategoryCombo()
        {
            CategoryController categoryContr = null;
            Category[] categories = null;
            try
            {
                categoryContr = new CategoryController();
                categories = categoryContr.Select();

                // Cleared first so a repeated load does not list each category twice.
                this.cmbCategory.Items.Clear();

                foreach (Category category in categories)
                {
                    TextBlock textblock = new TextBlock();
                    textblock.Text = category.CatTitle;
                    textblock.Tag = category;
                    this.cmbCategory.Items.Add(textblock);
                }
            }
            catch (Exception ex)
            {
                UIUtils.LogMessage("TransactionCreate", "LoadCategoryCombo", ex);
            }
            finally
            {
                if (categoryContr != null)
                {
                    categoryContr = null;
                }

                if (categories != null)
                {
                    // Clearing the array does not affect the combo items, since each TextBlock
                    // already holds its own reference to its category.
                    Array.Clear(categories, 0, categories.Length);
                    categories = null;
                }
            }
        }

        /// <summary>
        /// Handles the MouseUp event of the imgAddNewTran control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="MouseButtonEventArgs" /> instance containing the event data.</param>
        private void imgAddNewTran_MouseUp(object sender, MouseButtonEventArgs e)
        {
            ClearValues();
        }

        /// <summary>
        /// Handles the SelectionChanged event of the cmbCategory control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="SelectionChangedEventArgs" /> instance containing the event data.</param>
        private void cmbCategory_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // A cleared selection gives -1 and must not index into Items.
            if (this.cmbCategory.SelectedIndex < 0)
            {
                return;
            }

            TextBlock textBlock = this.cmbCategory.Items[this.cmbCategory.SelectedIndex] as TextBlock;

            if (textBlock != null)
            {
                Category category = textBlock.Tag as Category;
                // Picking a category sets the transaction type to the category's type, so
                // CategoryType must be a valid index in the type combo.
                this.cmbTransType.SelectedIndex = category.CategoryType;
            }
        }
    }
}
