/*
 * Describes one charge cycle for a firm, exchange and segment: its date range, its posting date
 * and two separate posting flags, PostingFlag and PostingFlagFO.
 */
using System;

namespace Dravonix.Models.Financial
{
    public class TMChargeCycle
    {
        public string FirmID { get; set; }
        public string CycleNo { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public string PostingFlag { get; set; }
        public string PostingFlagFO { get; set; }
        public DateTime? PostingDate { get; set; }
        public string Exchange { get; set; }
        public string Segment { get; set; }
    }
}
