/*
 * Declares two flat slab models keyed by FirmID and SlabID: one links a slab to a scrip and
 * segment, the other holds a slab's brokerage figures per scrip and settlement type.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class SpecialBrokeragesymbol
    {
        public string FirmID { get; set; }
        public string SlabID { get; set; }
        public string ScripCode { get; set; }
        public string SegmentID { get; set; }
    }

    public class SlabRangeEntryDetail
    {
        public string FirmID { get; set; }
        public string SlabID { get; set; }
        public string ScripCode	{ get; set; }
        public string SettlementType { get; set; }
        public string BrokerageType { get; set; }
        public string SameDayType { get; set; }
        /// <summary>
        /// Nullable doubles keep null distinct from a zero rate; nothing here orders BrokerageUpTo
        /// ranges or relates the percent to the minimum.
        /// </summary>
        public double? BrokerageUpTo { get; set; }
        public double? BrokeragePercent { get; set; }
        public double? BrokerageMinimum { get; set; }
        public double? OrderBrokerage { get; set; }
        public double? TradeBrokerage { get; set; }
        public string UpdateBy { get; set; }
        public DateTime? UpdateDate { get; set; }
        public string CTCLID { get; set; }
        public string ExpCode { get; set; }
    }
}
