/*
 * Describes one settlement: type and number, start and end dates, fund and security pay-in and
 * pay-out dates, plus OTBScripCD, PostingFlag and SegmentType.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class SettlementDetail
    {
        /// <summary>
        /// Spelled ExchnageID, and name-based serialization and mapping use that exact spelling.
        /// </summary>
        public string ExchnageID { get; set; }
        public string SettlementType { get; set; }
        public string SettlementNo { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public DateTime? FundPayinDate { get; set; }
        public DateTime? FundPayoutDate { get; set; }
        public DateTime? SecPayinDate { get; set; }
        public DateTime? SecPayoutDate { get; set; }
        public string OTBScripCD { get; set; }
        public string PostingFlag { get; set; }
        public string SegmentType { get; set; }
    }
}
