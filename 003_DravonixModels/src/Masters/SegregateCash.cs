/*
 * Holds one balance row. RecType, FDate and Balance are nullable and read as null until set.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class SegregateCash
    {
        public double? RecType { get; set; }
        public string FirmID { get; set; }
        public string SegmentID { get; set; }
        public DateTime? FDate { get; set; }
        public string AccountID { get; set; }
        public double? Balance { get; set; }
    }


}
