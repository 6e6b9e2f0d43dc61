/*
 * Holds one row of a turnover report per account, segment and security, with TradeDate as a
 * nullable date. The turnover and quantity fields are strings, so totals across rows need parsing
 * first, and the caller must handle a blank or non-numeric value.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class ClientDailyTurnoverReport
    {
        public string FirmID { get; set; }
        public DateTime? TradeDate { get; set; }
        public string Zone { get; set; }
        public string Region { get; set; }
        public string BrSubtype { get; set; }
        public string Branch { get; set; }
        public string Name { get; set; }
        public string AccountID { get; set; }
        public string AccountName { get; set; }
        public string Segment { get; set; }
        public string SecurityName { get; set; }
        public string CapitalTurnover { get; set; }
        public string Future_OptionTurnover { get; set; }
        public string CommodityTurnover { get; set; }
        public string Currency { get; set; }
        public string NoOfQty_Lot { get; set; }
    }
}
