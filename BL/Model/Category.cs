namespace LandeVel.FinanceC.BL.Model
{
    /// <summary>
    /// A category; CategoryType is 0 Income or 1 Expense, and a CatParentId of 0 means no parent.
    /// </summary>
    public class Category
    {
        public int CatId { get; set; }
        public string CatTitle { get; set; }
        public string CatDescription { get; set; }
        public short CategoryType { get; set; }
        public string CatIcon { get; set; }
        public int CatParentId { get; set; }

        /// <summary>
        /// The title, or "Parent - Title" for a category with a parent.
        /// </summary>
        public string CategoryName { get; set; }

        /// <summary>
        /// The sum of the category's transactions, filled by CategoryController.SelectWithAmount.
        /// </summary>
        public double Amount { get; set; }
    }
}
