/*
 * Data holder for one brokerage slab row described by firm, slab, exchange, instrument, segment
 * and symbol, with rate fields like those of BrokerageSlabDetail plus lot-based limits and
 * AdnlPerLot.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Web;
using Dravonix.Models.MastersValidator;

namespace Dravonix.Models.Masters
{
    public class FOBrokerageSlabDetail
    {
        public string FirmID { get; set; }
        public string SlabID { get; set; }
        public string Exchange { get; set; }
        public string Instrument { get; set; }
        public string Segment { get; set; }
        public string SlabType { get; set; }
        public string Symbol { get; set; }
        public string SameDayType { get; set; }
        public double? BrokerageUpTo { get; set; }
        public double? BrokeragePercent { get; set; }
        public double? BrokerageMinimum { get; set; }
        /// <summary>
        /// The lot limits are separate nullable values; nothing here keeps BrokerageMinimumLot at
        /// or below BrokerageMaximumLot.
        /// </summary>
        public double? BrokerageMinimumLot { get; set; }
        public double? BrokerageMaximumLot { get; set; }
        public double? OrderBrokerage { get; set; }
        public double? TradeBrokerage { get; set; }
        public double? AdnlPerLot { get; set; }
        public string UpdateBy { get; set; }
        public DateTime? UpdateDate { get; set; }
        public string CTCLID { get; set; }

    }
}
