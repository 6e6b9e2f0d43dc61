/*
 * Describes one interest cycle scoped by firm, exchange, segment and ProductID, with its date
 * range, posting state, interest type, two rates, an account and grace days.
 */
using System;

namespace Dravonix.Models.Interest
{
    public class PMSInterestCycle
    {
        public string FirmID { get; set; }
        public string CycleNo { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public string PostingFlag { get; set; }
        public DateTime? PostingDate { get; set; }
        public string Exchange { get; set; }
        public string Segment { get; set; }
        public string InterestType { get; set; }
        public double? InterestPercentage { get; set; }
        public double? InterestPercentageCredit { get; set; }
        public string AccountID { get; set; }
        public double? GraceDays { get; set; }
        /// <summary>
        /// ProductID is the one field this class has beyond InterestCycle's set, and like the other
        /// strings it defaults to null.
        /// </summary>
        public string ProductID { get; set; }
    }
}
