/*
 * Holds one settlement entry for a firm, exchange and segment, with trade, settlement and CF
 * dates, a posting flag and session numbers. Every date and number is nullable, and SessionNo and
 * CFSessionNo are doubles, so fractional values are accepted.
 */
using Dravonix.Models.MastersValidator;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Web;


namespace Dravonix.Models.Masters
{
    public class FOSettlementMaster
    {
        public string FirmID { get; set; }
        public string ExchangeID { get; set; }
        public string SegmentID { get; set; }
        public System.DateTime? TradeDate { get; set; }
        public System.DateTime? SettlementDate { get; set; }
        public System.DateTime? CFDate { get; set; }
        public string PostingFlag { get; set; }
        public double? SessionNo { get; set; }
        public double? CFSessionNo { get; set; }
    }
}
