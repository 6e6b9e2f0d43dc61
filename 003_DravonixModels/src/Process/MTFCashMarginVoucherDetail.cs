/*
 * One cash margin posting row per account for a trade date under margin trading. It holds trade
 * value, the reported MTF figure and cash collateral, and stores Amount, MTFAmount and
 * NONMTFAmount separately beside a PostingFlag string.
 */
using System;

namespace Dravonix.Models.Process
{
    public class MTFCashMarginVoucherDetail
    {
        public string FirmID { get; set; }
        public string Exchange { get; set; }
        public string Segment { get; set; }
        public string AccountID { get; set; }
        public string Name { get; set; }
        public DateTime? TradeDate { get; set; }
        public double? TradeValue { get; set; }
        public double? MTFReporting { get; set; }
        public double? MTFCashCollatral { get; set; }
        public double? Amount { get; set; }
        public double? MTFAmount { get; set; }
        public double? NONMTFAmount { get; set; }
        public string PostingFlag { get; set; }
    }
}
