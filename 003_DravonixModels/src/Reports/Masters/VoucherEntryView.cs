/*
 * Holds one voucher line with account, DRCR side, amount, narration and bank details. TotalAmount
 * is a string, so sums need parsing.
 */
namespace Dravonix.Models.Reports.Masters
{
    public class VoucherEntryView
    {

        public string AccountCode { get; set; }
        public string AccountName { get; set; }
        public string DRCR { get; set; }
        public string TotalAmount { get; set; }
        public string Narration { get; set; }
        public string BankAccount { get; set; }
        public string BankRef { get; set; }
    }
}
