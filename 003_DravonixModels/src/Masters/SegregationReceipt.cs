/*
 * Holds one receipt entry for a firm and account on a date, with exchange, segment, a nullable
 * amount and a DCFlag.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class SegregationReceipt
    {
        public string FirmID { get; set; }
        public DateTime? EDate { get; set; }
        public string ExchangeID { get; set; }
        public string SegmentID { get; set; }
        public double? Amount { get; set; }
        public string DCFlag { get; set; }
        public string AccountID { get; set; }
    }
}
