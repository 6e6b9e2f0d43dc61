/*
 * Has the same shape as the derivative summary, except that SettlementNo takes the place of
 * ContractName. Each row holds buy, sell and net figures for one account and security. A missing
 * side is null rather than zero and must be handled before summing.
 */
using System;

namespace Dravonix.Models.Reports
{
    public class EquityGlobalTradeSummary
    {
        public string FirmID { get; set; }

        public string AccountID { get; set; }

        public string AccountName { get; set; }

        public string Exchange { get; set; }

        public string Segment { get; set; }

        public string ScripCode { get; set; }

        public string SecurityName { get; set; }

        public DateTime? TradeDate { get; set; }

        public string SettlementNo { get; set; }

        public double? BuyQuantity { get; set; }

        public double? BuyRate { get; set; }

        public double? BuyValue { get; set; }

        public double? SellQuantity { get; set; }

        public double? SellRate { get; set; }

        public double? SellValue { get; set; }

        public double? NetQuantity { get; set; }

        public double? NetRate { get; set; }

        public double? Amount { get; set; }
    }
}
