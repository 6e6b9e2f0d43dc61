/*
 * One interest-cycle row: firm, cycle number, a nullable date range, posting flag and date,
 * exchange, segment and product, with no logic and no checks on the dates.
 */
using System;

namespace Dravonix.Models.Interest
{
    public class ADVInterestCycle
    {
        public string FirmID { get; set; }
        public string CycleNo { get; set; }
        public Nullable<DateTime> FromDate { get; set; }
        public Nullable<DateTime> ToDate { get; set; }
        public string PostingFlag { get; set; }
        public Nullable<DateTime> PostingDate { get; set; }
        public string Exchange { get; set; }
        public string Segment { get; set; }
        public string ProductID { get; set; }
    }
}
