/*
 * Holds the header of one voucher entry: payment and voucher type, exchange, bank code, Doucment,
 * settlement type and number, voucher number, product, date, HSN code and branch. Only VoucherDate
 * is typed; the rest are strings.
 */
using System;

namespace Dravonix.Models.Reports.Masters
{
    public class VoucherEntryReport
    {
        public string PaymentType { get; set; }
        public string VoucherType { get; set; }
        public string Exchange { get; set; }
        public string BankCode { get; set; }
        public string Doucment { get; set; }
        public string SettType { get; set; }
        public string VoucherNumber { get; set; }
        public string Product { get; set; }
        public string SettNo { get; set; }
        public DateTime? VoucherDate { get; set; }
        public string HSNCode { get; set; }
        public string BranchCode { get; set; }
    }
}
