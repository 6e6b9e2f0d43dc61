namespace Dravonix.Models.Financial.Voucher
{
    /// <summary>
    /// A bank or cash book that vouchers are posted to; AcType is BANK or CASH.
    /// </summary>
    public class BankCashMaster
    {
        public string FirmID { get; set; }
        public string AcType { get; set; }
        public string BankCashCode { get; set; }
        public string BankCashName { get; set; }
    }
}
