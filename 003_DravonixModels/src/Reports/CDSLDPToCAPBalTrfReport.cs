/*
 * A flat report row of one nullable date, one nullable amount, and voucher, bill, trading-code and
 * user strings. DCFlag is free text, so no set of values is enforced.
 */
using System;

namespace Dravonix.Models.Reports
{
    public class CDSLDPToCAPBalTrfReport
    {
        public DateTime? FDate { get; set; }
        public double? Amount { get; set; }
        public string AccountID { get; set; }
        public string DCFlag { get; set; }
        public string VouNo { get; set; }
        public string VouType { get; set; }
        public string Narration { get; set; }
        public string BillNo { get; set; }
        public string TradingCode { get; set; }
        public string UserID { get; set; }
    }
}
