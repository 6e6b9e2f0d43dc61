/*
 * One equity turnover row for an account and scrip, with branch and sub-branch, a month label and
 * its last date. Turnover and brokerage pairs are split into delivery and jobbing, buy and sell.
 */
using System;

namespace Dravonix.Models.Reports.Trade
{
    public class EquityTurnoverBrokerageData
    {
        public string FirmID { get; set; }
        public string Exchange { get; set; }
        public string Segment { get; set; }
        public DateTime? TradeDate { get; set; }
        public string AccountID { get; set; }
        public string AccountName { get; set; }
        public string Branch { get; set; }
        public string BranchName { get; set; }
        public string SubBranch { get; set; }
        public string RmtlID { get; set; }
        public string FamilyID { get; set; }
        public string ScripCode { get; set; }
        public string ScripName { get; set; }
        public string ISIN { get; set; }
        public string Month { get; set; }
        public DateTime? MonthLastDate { get; set; }
        /// <summary>
        /// All eight amount fields are nullable. Adding a null to a number with C# lifted operators
        /// gives null, so totals must coalesce each value to zero first.
        /// </summary>
        public Double? DeliveryBuyTurnover { get; set; }
        public Double? DeliveryBuyBrokerage { get; set; }
        public Double? DeliverySellTurnover { get; set; }
        public Double? DeliverySellBrokerage { get; set; }
        public Double? JobbingBuyTurnover { get; set; }
        public Double? JobbingBuyBrokerage { get; set; }
        public Double? JobbingSellTurnover { get; set; }
        public Double? JobbingSellBrokerage { get; set; }
    }
}
