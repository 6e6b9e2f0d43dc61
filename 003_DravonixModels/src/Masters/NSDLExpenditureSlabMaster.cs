namespace Dravonix.Models.Masters
{
    /// <summary>
    /// NSDL expenditure slab lookup row.
    /// </summary>
    public class NSDLExpenditureSlabMaster
    {
        public string FirmID { get; set; }
        public string SlabID { get; set; }
        public string ExpCode { get; set; }
        public string Segment { get; set; }
        public string Description { get; set; }
    }
}
