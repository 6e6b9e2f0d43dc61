using System;

namespace Dravonix.Models.Masters
{
    /// <summary>
    /// Two classes with the same fields, in slightly different order, that map an account or PAN of
    /// a given account type to a slab with a start date and to a second slab with its own start
    /// date, plus update audit fields. Nothing ties the two classes together, so a field added to
    /// one is not added to the other.
    /// </summary>
    public class NSDLExpenseMappingMain
    {
        public string FirmID { get; set; }
        public string SlabID { get; set; }
        public string SlabName { get; set; }
        public string AccountType { get; set; }
        public string PANNo { get; set; }
        public DateTime? StartDate { get; set; }
        public string UpdateBy { get; set; }
        public DateTime? UpdateDate { get; set; }
        public string AccountID { get; set; }
        /// <summary>
        /// The Sec fields repeat SlabID, SlabName and StartDate for the second slab.
        /// </summary>
        public string SecSlabID { get; set; }
        public string SecSlabName { get; set; }
        public DateTime? SecStartDate { get; set; }
    }

    public class CDSLExpenseMappingMain
    {
        public string FirmID { get; set; }
        public string SlabID { get; set; }
        public string SlabName { get; set; }
        public string AccountType { get; set; }
        public string PANNo { get; set; }
        public DateTime? StartDate { get; set; }
        public string UpdateBy { get; set; }
        public DateTime? UpdateDate { get; set; }
        public string AccountID { get; set; }
        public string SecSlabID { get; set; }
        public DateTime? SecStartDate { get; set; }
        public string SecSlabName { get; set; }
    }
}
