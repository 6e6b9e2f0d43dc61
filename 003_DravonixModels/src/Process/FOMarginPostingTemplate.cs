/*
 * Summarises one margin posting batch for a firm, exchange and segment. It holds trade and posting
 * dates, record and error counts kept as double?, string flags for process-allowed, process,
 * status and delete-only, and a session number.
 */
using System;

namespace Dravonix.Models.Process
{
    public class FOMarginPostingTemplate
    {
        public string FirmID { get; set; }
        public string PostingTag { get; set; }
        public string Exchange { get; set; }
        public string Segment { get; set; }
        public DateTime? TradeDate { get; set; }
        public DateTime? PostingDate { get; set; }
        public double? TotalRecords { get; set; }
        public double? ErrorCodes { get; set; }
        public string ProcessAllow { get; set; }
        public string Process { get; set; }
        public string Status { get; set; }
        public string DeleteOnly { get; set; }
        public string SessionNo { get; set; }
    }
}
