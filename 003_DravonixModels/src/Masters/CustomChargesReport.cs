/*
 * Represents one charges line per account and trade date, with template, control code, bill and
 * voucher references. Charges and TradeDate are nullable.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class CustomChargesReport
    {
        public string FirmID { get; set; }
        public string TemplateID { get; set; }
        public string AccountID { get; set; }
        public string AccountName { get; set; }
        public DateTime? TradeDate { get; set; }
        public double? Charges { get; set; }
        public string ControlCode { get; set; }
        public string BillNo { get; set; }
        public string VoucherNo { get; set; }
    }
}
