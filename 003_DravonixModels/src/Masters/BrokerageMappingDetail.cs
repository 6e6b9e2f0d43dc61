/*
 * Stores, for one ClientCode, a slab ID, a secondary slab ID and a flag string for each of five
 * groups: currency, capital, commodity, derivative and SLB. Every value is a plain string.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class BrokerageMappingDetail
    {
        public string ClientCode { get; set; }
        public string CurrencySlabID { get; set; }
        public string CurrencySecSlabID { get; set; }
        public string CapitalSlabID { get; set; }
        public string CapitalSecSlabID { get; set; }
        public string CommoditySlabID { get; set; }
        public string CommoditySecSlabID { get; set; }
        public string DerivativeSlabID { get; set; }
        public string DerivativeSecSlabID { get; set; }
        public string CurrencyFlag { get; set; }
        public string CapitalFlag { get; set; }
        public string CommodityFlag { get; set; }
        public string DerivativeFlag { get; set; }
        public string SLBFlag { get; set; } 
        public string SLBSlabID { get; set; } 
        public string SLBSecSlabID { get; set; } 
        /// <summary>
        /// This is the only date in the type. Nothing ties it to a particular group's secondary
        /// slab ID.
        /// </summary>
        public DateTime? SecSlabStartDate { get; set; } 
    }
}
