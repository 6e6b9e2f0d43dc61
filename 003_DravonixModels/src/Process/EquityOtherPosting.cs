/*
 * One equity posting amount for an account and scrip in a settlement. It is dated by both FADate
 * and TradeDate and carries a PostingFlag string and a RowDetail string.
 */
using System;

namespace Dravonix.Models.Process
{
    public class EquityOtherPosting
    {
        public string RowDetail { get; set; }
        public string FirmID { get; set; }
        public DateTime? FADate { get; set; }
        public DateTime? TradeDate { get; set; }
        public string Exchange { get; set; }
        public string Segment { get; set; }
        public string AccountID { get; set; }
        public string AccountName { get; set; }
        public string ScripCode { get; set; }
        public string ScripName { get; set; }
        public string SettlementNo { get; set; }
        public double? Amount { get; set; }
        public string PostingFlag { get; set; }
    }
}
