/*
 * One row of the derivative turnover and brokerage report. Each turnover figure is paired with a
 * brokerage figure, split into futures and options, buy and sell, plus Ex, As and Cl pairs.
 */
using System;

namespace Dravonix.Models.Reports.Trade
{
    public class DerivativeTurnoverBrokerageData
    {
        public string FirmID { get; set; }
        public string Exchange { get; set; }
        public string Segment { get; set; }
        public DateTime? TradeDate { get; set; }
        public string AccountID { get; set; }
        public string AccountName { get; set; }
        public string Branch { get; set; }
        public string BranchName { get; set; }
        public string RmtlID { get; set; }
        public string FamilyID { get; set; }
        public string Instrument { get; set; }
        public string Symbol { get; set; }
        public DateTime? ExpiryDate { get; set; }
        public double? StrikePrice { get; set; }
        public string OptionType { get; set; }
        /// <summary>
        /// Month is a string label and MonthLastDate is a nullable date. The two are set
        /// independently, and nothing in this class keeps them consistent.
        /// </summary>
        public string Month { get; set; }
        public DateTime? MonthLastDate { get; set; }
        /// <summary>
        /// Every turnover and brokerage field is nullable, so a missing figure reads as null rather
        /// than 0.
        /// </summary>
        public Double? FutureBuyTurnover { get; set; }
        public Double? FutureBuyBrokerage { get; set; }
        public Double? FutureSellTurnover { get; set; }
        public Double? FutureSellBrokerage { get; set; }
        public Double? OptionBuyTurnover { get; set; }
        public Double? OptionBuyBrokerage { get; set; }
        public Double? OptionSellTurnover { get; set; }
        public Double? OptionSellBrokerage { get; set; }
        public Double? ExTurnover { get; set; }
        public Double? ExBrokerage { get; set; }
        public Double? AsTurnover { get; set; }
        public Double? AsBrokerage { get; set; }
        public Double? ClTurnover { get; set; }
        public Double? ClBrokerage { get; set; }
    }
}
