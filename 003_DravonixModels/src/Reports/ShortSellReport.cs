/*
 * A short-sell report row keyed by firm, account and symbol. RunningQty is a string, so it cannot
 * be summed or compared numerically without parsing.
 */
using System;

namespace Dravonix.Models.Reports
{
    public class ShortSellReport
    {
        public string FirmID { get; set; }
        public string NSESymbol { get; set; }
        public string NSESeries { get; set; }

        public DateTime? TradeDate { get; set; }

        public string RunningQty { get; set; }


        public string AccountID { get; set; }
        public string ExchangeID { get; set; }
        public string BSESeries { get; set; }
    }
}
