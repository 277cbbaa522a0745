using System;

namespace LandeVel.FinanceC.BL.Model
{
    /// <summary>
    /// A transaction on an account; TransType is 0 Income or 1 Expense.
    /// </summary>
    public class Transaction
    {
        public int TransId { get; set; }
        public string TransDescription { get; set; }
        public double Amount { get; set; }
        public short TransType { get; set; }
        public DateTime DateTime { get; set; }
        public int AccId { get; set; }
        public int CatId { get; set; }
    }
}
