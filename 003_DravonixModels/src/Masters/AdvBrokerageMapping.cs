/*
 * Links an account to a SlabID from StartDate to CloseDate, with four more slab IDs in the
 * ...NewSlabID fields. Charges and Interval are nullable doubles, as in AdvBrokerageDetail.
 */
using System;
using Dravonix.Models.MastersValidator;

namespace Dravonix.Models.Masters
{
    public class AdvBrokerageMapping
    {
        public string FirmID { get; set; }
        public string AccountID { get; set; }
        public string SlabID { get; set; }
        public DateTime? StartDate { get; set; }
        public string ComNewSlabID { get; set; }
        public string FnoNewSlabID { get; set; }
        public string CurNewSlabID { get; set; }
        public string CapNewSlabID { get; set; }
        public DateTime? CloseDate { get; set; }
        public double? Charges { get; set; }
        public double? Interval { get; set; }
    }
}
