namespace LandeVel.FinanceC.Utilities
{
    /// <summary>
    /// How much a select returns; AllInList gives every row.
    /// </summary>
    public enum SelectOption
    {
        AllInList
    }
}
