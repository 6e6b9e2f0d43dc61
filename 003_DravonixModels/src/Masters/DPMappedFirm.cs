/*
 * Maps a firm to a DP type and a DP firm as three plain strings.
 */
namespace Dravonix.Models.Masters
{
    public class DPMappedFirm
    {
        public string FirmID { get; set; }
        public string DPType { get; set; }
        public string DPFirm { get; set; }
    }
}
