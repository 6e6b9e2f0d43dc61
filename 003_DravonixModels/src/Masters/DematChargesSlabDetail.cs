/*
 * One charge-slab row for a firm: SlabID, segment, slab type and scrip code, the nullable doubles
 * BrokeragePercent, BrokerageMinimum and BrokerageMaximum, a DPID and POAFlag, and who last
 * updated the row and when.
 */
using Dravonix.Models.MastersValidator;
using System;
namespace Dravonix.Models.Masters
{
    public class DematChargesSlabDetail
    {
        public string FirmID { get; set; }
        public string SlabID { get; set; }
        public string Segment { get; set; }
        public string SlabType { get; set; }
        public string ScripCode { get; set; }
        public double? BrokeragePercent { get; set; }
        public double? BrokerageMinimum { get; set; }
        public double? BrokerageMaximum { get; set; }
        public string DPID { get; set; }
        public string POAFlag { get; set; }
        public string UpdateBy { get; set; }
        public DateTime? UpdateDate { get; set; }
    }
}
