namespace LandeVel.FinanceC.BL.Model
{
    /// <summary>
    /// A bank account; AccType is 0 Savings, 1 Credit Card, 2 Loan or 3 Fixed.
    /// </summary>
    public class BankAccount
    {
        public int AccId { get; set; }
        public string BankName { get; set; }
        public short AccType { get; set; }
        public double OpeningAmount { get; set; }
    }
}
