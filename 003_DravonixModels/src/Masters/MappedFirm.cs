/*
 * A firm mapped by ID and DPType, with its name and DPControl and CapitalControl text flags.
 */
namespace Dravonix.Models.Masters
{
    public class MappedFirm
    {
        public string FirmID { get; set; }
        public string DPType { get; set; }
        public string FirmName { get; set; }
        public string DPControl { get; set; }
        public string CapitalControl { get; set; }
    }
}
