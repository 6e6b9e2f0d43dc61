namespace Dravonix.Models.Masters
{
    /// <summary>
    /// Same members as CDSLExpenseSlabMaster, likewise without FirmID or Segment.
    /// </summary>
    public class NSDLExpenseSlabMaster
    {
        public string Description { get; set; }
        public string ExpenseCode { get; set; }
        public string SlabID { get; set; }
    }
}
