/*
 * Holds one expense line of a slab, carrying FirmID, SlabID and ExpenseCode, four nullable charge
 * figures and an update stamp. The class carries no validation of its own.
 */
using Dravonix.Models.MastersValidator;
using System;

namespace Dravonix.Models.Masters
{
    public class CDSLIntroSlabDetail
    {
        public string FirmID { get; set; }
        public string SlabID { get; set; }
        public string ExpenseCode { get; set; }
        public string ExpenseName { get; set; }
        public double? ChargesPercent { get; set; }
        public double? ChargesMinimum { get; set; }
        public double? ChargesMaximum { get; set; }
        public double? ChargesDP { get; set; }
        public string UpdateBy { get; set; }
        public DateTime? UpdateDate { get; set; }
    }
}
