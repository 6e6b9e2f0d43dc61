/*
 * Pairs a report row type with a parameter type for selecting rows. Both are plain property bags
 * without logic, and every numeric and date field in them is nullable.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class ArbRecordReport
    {
        public DateTime? TradeDate { get; set; }
        public double? ArbBuyValue { get; set; }
        public double? MainBuyValue { get; set; }
        public double? ArbSellValue { get; set; }
        public double? MainSellValue { get; set; }
        public double? ArbNetValue { get; set; }
        public double? MainNetValue { get; set; }
        /// <summary>
        /// Diff is stored, not computed, and nothing here keeps it consistent with the arb and main
        /// net values.
        /// </summary>
        public double? Diff { get; set; }
        public string ISIN { get; set; }
        public string TradeNo { get; set; }
        public double? ArbPremium { get; set; }
        public double? OwnPremium { get; set; }
        public double? ArbMtm { get; set; }
        public double? OwnMtm { get; set; }
        public string Instrument { get; set; }
        public string Symbol { get; set; }
        public DateTime? ExpiryDate { get; set; }
        public double? StrikePrice { get; set; }
        public string OptionType { get; set; }
    }

    public class ArbRecordReportPara
    {
        public DateTime? TradeDate { get; set; }
        public string Segment { get; set; }
        public string DetailType { get; set; }
        public string ISIN { get; set; }
        public string Instrument { get; set; }
        public string Symbol { get; set; }
        /// <summary>
        /// The name is StrickPrice here but StrikePrice in ArbRecordReport, so moving a value
        /// between the two types must name each explicitly.
        /// </summary>
        public double? StrickPrice { get; set; }
        public string OptionType { get; set; }
    }
}
