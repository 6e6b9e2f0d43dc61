/*
 * Plain data holder for a brokerage slab header under a firm, with a description, audit fields,
 * BrokType and a set of nullable numeric columns.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Web;
using Dravonix.Models.MastersValidator;

namespace Dravonix.Models.Masters
{
    public class BrokerageSlabMaster
    {

        public string FirmID { get; set; }
        public string SlabID { get; set; }
        public string Description { get; set; }
        public string UpdateBy { get; set; }
        public DateTime? UpdateDate { get; set; }
        public string BrokType { get; set; }
        /// <summary>
        /// Each of these nullable columns reads as null, not zero, when unset.
        /// </summary>
        public double? CAP { get; set; }
        public double? FNO { get; set; }
        public double? CUR { get; set; }
        public double? COM { get; set; }
        public double? MF { get; set; }
        public double? SLB { get; set; }
        public double? IFO { get; set; }
    }
}
