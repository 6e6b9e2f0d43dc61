namespace Dravonix.Models.Masters
{
    public class CDSLBrokerageSlabMaster
    {
        public string Description { get; set; }
        /// <summary>
        /// SlabID is text so leading zeros survive.
        /// </summary>
        public string SlabID { get; set; }
    }
}
