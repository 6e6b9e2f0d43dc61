/*
 * Holds the header of one expense slab for a firm: its code, ID, description and updater, with
 * UpdateDate nullable.
 */
using Dravonix.Models.MastersValidator;
using System;

namespace Dravonix.Models.Masters
{
    public class ExpenseSlabMaster
    {
        public string FirmID { get; set; }
        public string ExpenseCode { get; set; }
        public string SlabID { get; set; }
        public string Description { get; set; }
        public string UpdateBy { get; set; }
        public Nullable<System.DateTime> UpdateDate { get; set; }
    }
}
