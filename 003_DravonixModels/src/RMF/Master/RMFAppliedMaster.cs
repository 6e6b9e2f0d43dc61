/*
 * Holds a per-symbol RMFPer value and the StartDate it applies from, for a given firm, exchange
 * and segment.
 */
using System;

namespace Dravonix.Models.RMF.Master
{
    public class RMFAppliedMaster
    {
        public string FirmID { get; set; }
        public string ExID { get; set; }
        public string SegID { get; set; }
        public string Symbol { get; set; }
        public Nullable<double> RMFPer { get; set; }
        public Nullable<DateTime> StartDate { get; set; }
    }
}
