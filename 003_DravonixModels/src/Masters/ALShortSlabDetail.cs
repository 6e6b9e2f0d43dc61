/*
 * Holds one slab line for a firm, SlabID and ExpenseCode with three nullable doubles. A null value
 * is distinct from zero, so callers must check HasValue before using it.
 */
using Dravonix.Models.MastersValidator;
using System;

namespace Dravonix.Models.Masters
{
    public class ALShortSlabDetail
    {
        public string FirmID { get; set; }
        public string SlabID { get; set; }
        public string ExpenseCode { get; set; }
        public double? DebitPer { get; set; }
        public double? CashPercentage { get; set; }
        public double? InterestMin { get; set; }
        public string UpdateBy { get; set; }
        public DateTime? UpdateDate { get; set; }
    }
}
