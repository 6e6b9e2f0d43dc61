/*
 * Identifies a margin penalty record by firm, exchange, segment, account and SequenceNo, with an
 * optional FromDate to ToDate range.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class MarginPenaltyEditView
    {
        public string FirmID { get; set; }
        public string ExchangeID { get; set; }
        public string SegmentID { get; set; }
        public string AccountID { get; set; }
        public string SequenceNo { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }

    }
}
