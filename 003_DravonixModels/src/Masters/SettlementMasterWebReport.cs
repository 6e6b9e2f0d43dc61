/*
 * Output row of the settlement master report. It has the same dates as SettlementDetail under
 * longer names, plus SettlementDesc, so mapping between them must pair names such as SecPayinDate
 * with SecurityPayinDate.
 */
using System;

namespace Dravonix.Models.Masters
{
   public class SettlementMasterWebReport
    {
        public string FirmID { get; set; }
        public string Exchange { get; set; }
        public string SettlementType { get; set; }
        public string SettlementDesc { get; set; }
        public string SettlementNo { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public DateTime? FundPayinDate { get; set; }
        public DateTime? FundPayoutDate { get; set; }
        public DateTime? SecurityPayinDate { get; set; }
        public DateTime? SecurityPayoutDate { get; set; }
        public string OTBScripCode { get; set; }
        public string PostingFlag { get; set; }

    }
}
