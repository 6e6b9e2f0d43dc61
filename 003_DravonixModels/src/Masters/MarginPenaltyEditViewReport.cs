/*
 * Carries one margin-penalty row per account and date with branch, sequence and range fields, plus
 * nullable penalty, GST, total, shortfall and own-penalty amounts.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class MarginPenaltyEditViewReport
    {
        public string FirmID { get; set; }
        public string ExchangeID { get; set; }
        public string SegmentID { get; set; }
        public string BranchID { get; set; }
        public string SubBranchID { get; set; }
        public string SequenceNo { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public DateTime? Date { get; set; }
        public string RwID { get; set; }
        public string TMCode { get; set; }
        public string UCICode { get; set; }
        public string AccountID { get; set; }
        public double? PenaltyAmount { get; set; }
        public double? GST { get; set; }
        /// <summary>
        /// ToTalPenalty is stored, not computed, so the type does not guarantee that it equals
        /// PenaltyAmount plus GST.
        /// </summary>
        public double? ToTalPenalty { get; set; }
        public double? TotalShortFall { get; set; }
        public double? OwnPenalty { get; set; }
    }
}
