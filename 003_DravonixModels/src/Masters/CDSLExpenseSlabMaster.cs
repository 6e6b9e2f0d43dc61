namespace Dravonix.Models.Masters
{
    /// <summary>
    /// Unlike the expenditure slab rows, this carries no FirmID or Segment.
    /// </summary>
    public class CDSLExpenseSlabMaster
    {
        public string Description { get; set; }
        public string ExpenseCode { get; set; }
        public string SlabID { get; set; }
    }
}
