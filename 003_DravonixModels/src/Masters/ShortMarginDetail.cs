/*
 * Combines exchange, segment, date-range and report-type fields with per-account margin figures in
 * one class. Every date and amount is nullable.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class ShortMarginDetail
    {
        public string Exchange { get; set; }
        public string Segment { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public string ReportType { get; set; }
        public string AccountID { get; set; }
        public string AccountName { get; set; }
        public double? TotalMargin { get; set; }
        public double? DepositMargin { get; set; }
        public double? ShortMargin { get; set; }
        public double? PeakMargin { get; set; }
        public double? PeakDeposit { get; set; }
        public double? PeakShort { get; set; }
        /// <summary>
        /// NetShort is stored, not derived, and nothing here computes it from the other margin
        /// fields.
        /// </summary>
        public double? NetShort { get; set; }
    }


}
