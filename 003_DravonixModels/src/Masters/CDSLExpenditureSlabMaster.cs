namespace Dravonix.Models.Masters
{
    /// <summary>
    /// CDSL expenditure slab lookup row.
    /// </summary>
    public class CDSLExpenditureSlabMaster
    {
        public string FirmID { get; set; }
        public string SlabID { get; set; }
        public string ExpCode { get; set; }
        public string Segment { get; set; }
        public string Description { get; set; }
    }
}
