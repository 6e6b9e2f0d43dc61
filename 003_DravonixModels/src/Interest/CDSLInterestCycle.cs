/*
 * Describes one interest cycle with its number, date range, posting state, interest type and rate,
 * plus an optional account and grace days.
 */
using System;

namespace Dravonix.Models.Interest
{
    public class CDSLInterestCycle
    {
        public string FirmID { get; set; }
        public string CycleNo { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public string PostingFlag { get; set; }
        public DateTime? PostingDate { get; set; }
        public string InterestType { get; set; }
        /// <summary>
        /// The rate and grace days are nullable doubles, so null means not set rather than zero.
        /// </summary>
        public Double? InterestPercentage { get; set; }
        public string AccountID { get; set; }
        public double? GraceDays { get; set; }
    }
}
