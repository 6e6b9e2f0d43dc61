/*
 * Holds one margin row for an account, exchange, segment and MarginDate, with the margin parts and
 * totals as nullable doubles. No member computes anything. TotalActualMargin, EODTotalActualMargin
 * and PeakMargin are stored as given, not derived from Span, ELM or the other parts, so keeping
 * them consistent is up to whoever fills the row.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class ExchangeMarginExport1
    {
        public string? ExchangeID
        {
            get;
            set;
        }
        public string? SegmentID
        {
            get;
            set;
        }
        public DateTime? MarginDate
        {
            get;
            set;
        }
        public string? UCICode
        {
            get;
            set;
        }
        public string? AccountID
        {
            get;
            set;
        }
        public double? Span
        {
            get;
            set;
        }
        public double? ELM
        {
            get;
            set;
        }
        public double? MTMLoss
        {
            get;
            set;
        }
        public double? MinMargin
        {
            get;
            set;
        }
        public double? AdditionlMargin
        {
            get;
            set;
        }
        public double? TotalActualMargin
        {
            get;
            set;
        }
        /// <summary>
        /// ProClient is a free string, and the class puts no limit on its values.
        /// </summary>
        public string? ProClient
        {
            get;
            set;
        }
        public double? EODTotalActualMargin
        {
            get;
            set;
        }
        public double? PeakMargin
        {
            get;
            set;
        }
    }
}
