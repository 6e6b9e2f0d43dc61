/*
 * Holds a firm's CustomMappingCode alongside a SlabID, CustomCode and PGCode, all as plain
 * strings.
 */
namespace Dravonix.Models.Masters
{
    public class CustomMapping
    {
        public string FirmID { get; set; }
        public string CustomMappingCode { get; set; }
        public string SlabID { get; set; }
        public string CustomCode { get; set; }
        public string PGCode { get; set; }
    }
}
