/*
 * Data holder for one brokerage slab row for a scrip and settlement type. It holds a brokerage
 * type, a same-day type, nullable up-to, percent, minimum and order brokerage values, and who last
 * updated the row and when. The class applies none of these values itself.
 */
using System;
using Dravonix.Models.MastersValidator;

namespace Dravonix.Models.Masters
{
    public class MFBrokerageSlabDetail
    {
        public string FirmID { get; set; }
        public string SlabID { get; set; }
        public string ScripCode { get; set; }
        public string SettlementType { get; set; }
        public string BrokerageType { get; set; }
        public string SameDayType { get; set; }
        public double? BrokerageUpTo { get; set; }
        public double? BrokeragePercent { get; set; }
        public double? BrokerageMinimum { get; set; }
        public double? OrderBrokerage { get; set; }
        public string UpdateBy { get; set; }
        public DateTime? UpdateDate { get; set; }
    }
}
