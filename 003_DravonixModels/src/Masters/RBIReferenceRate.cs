/*
 * One Rate for a Symbol on a RateDate for a firm, with a Delete marker kept as a string.
 */
using System;
namespace Dravonix.Models.Masters
{
    public class RBIReferenceRate
    {
        public string FirmID { get; set; }
        public DateTime? RateDate { get; set; }
        public string Symbol { get; set; }
        public double? Rate { get; set; }
        public string Delete { get; set; }
    }
}
