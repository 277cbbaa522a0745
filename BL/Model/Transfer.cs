namespace LandeVel.FinanceC.BL.Model
{
    /// <summary>
    /// A transfer of an amount from one account to another.
    /// </summary>
    public class Transfer
    {
        public int TransferId { get; set; }
        public string TransferDescription { get; set; }
        public double Amount { get; set; }
        public int FromAccId { get; set; }
        public int ToAccId { get; set; }
    }
}
