/*
 * Plain data holder for one brokerage slab row, described by firm, slab and scrip code, with rate
 * and audit fields and no logic.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Web;
using Dravonix.Models.MastersValidator;

namespace Dravonix.Models.Masters
{
    public class BrokerageSlabDetail
    {

        public string FirmID { get; set; }
        public string SlabID { get; set; }
        public string ScripCode { get; set; }
        public string SettlementType { get; set; }
        public string BrokerageType { get; set; }
        public string SameDayType { get; set; }
        /// <summary>
        /// The rate fields are nullable doubles, so an unset value stays null instead of defaulting
        /// to zero.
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
