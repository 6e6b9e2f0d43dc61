namespace Dravonix.Models.Masters
{
    /// <summary>
    /// Expenditure slab lookup row: the slab, its expense code and segment.
    /// </summary>
    public class ExpenditureSlabMaster
    {
        public string FirmID { get; set; }
        public string SlabID { get; set; }
        public string ExpCode { get; set; }
        public string Segment { get; set; }
        public string Description { get; set; }
    }
}
