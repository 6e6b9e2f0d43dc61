namespace Dravonix.Models.Masters
{
    /// <summary>
    /// Only a description and a slab, with no FirmID to scope it.
    /// </summary>
    public class NSDLBrokerageSlabMaster
    {
        public string Description { get; set; }
        public string SlabID { get; set; }
    }
}
