namespace Dravonix.Models.Financial.Voucher
{
    /// <summary>
    /// A bank or cash book that vouchers are posted to.
    /// </summary>
    public class BankCashMaster
    {
        public string BankCashCode { get; set; }
        public string BankCashName { get; set; }
    }
}
