/*
 * One interest-cycle row holding a date range, posting state, exchange, segment, interest type,
 * two nullable percentages and an account.
 */
using System;

namespace Dravonix.Models.Interest
{
    public class ALInterestCycle
    {
        public string FirmID { get; set; }
        public string CycleNo { get; set; }
        public Nullable<DateTime> FromDate { get; set; }
        public Nullable<DateTime> ToDate { get; set; }
        public string PostingFlag { get; set; }
        public Nullable<DateTime> PostingDate { get; set; }
        public string Exchange { get; set; }
        public string Segment { get; set; }
        public string InterestType { get; set; }
        public double? InterestPercentage { get; set; }
        public Nullable<double> InterestPercentageCredit { get; set; }
        public string AccountID { get; set; }
        /// <summary>
        /// A nullable double, so fractional days fit and null stays distinct from zero.
        /// </summary>
        public Nullable<double> GraceDays { get; set; }
    }
}
