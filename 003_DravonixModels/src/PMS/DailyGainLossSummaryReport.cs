/*
 * One summary row per account and TradeDate, splitting GainLoss into long-term, short-term and
 * intraday parts, all nullable.
 */
using System;

namespace Dravonix.Models.PMS
{
    public class DailyGainLossSummaryReport
    {
        public string FirmID { get; set; }
        public string AccountID { get; set; }
        public DateTime? TradeDate { get; set; }
        public double? GainLoss { get; set; }
        public double? LongTermGainLoss { get; set; }
        public double? ShortTermGainLoss { get; set; }
        public double? IntraDayGainLoss { get; set; }
        public double? GainLossIT { get; set; }
    }
}
