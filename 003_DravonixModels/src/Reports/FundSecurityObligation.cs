/*
 * Holds one account's obligation in one security for a trade date and settlement. It carries the
 * market, inward and outward quantities plus ScripRate and CloseRate. No member computes a net
 * quantity or value, so consumers must derive it.
 */
using System;

namespace Dravonix.Models.Reports
{
    public class FundSecurityObligation
    {

        public string FirmID { get; set; }

        public DateTime? TradeDate { get; set; }

        public string SettlementNo { get; set; }

        public string AccountID { get; set; }

        public string AccountName { get; set; }

        public string ScripCode { get; set; }

        public string ISIN { get; set; }

        public string ScripName { get; set; }

        public double? MarketQty { get; set; }

        public double? InwardQty { get; set; }

        public double? OutwardQty { get; set; }

        public double? ScripRate { get; set; }

        public double? CloseRate { get; set; }
    }
}
