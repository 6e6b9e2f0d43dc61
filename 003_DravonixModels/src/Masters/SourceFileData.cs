/*
 * Carries a file as text with its name, batch, DPID and a FileHash that nothing here computes or
 * checks.
 */
namespace Dravonix.Models.Masters
{
    public class SourceFileData
    {
        public string DPID { get; set; }
        public string BatchNo { get; set; }
        public string FileName { get; set; }
        public string FileString { get; set; }
        public string FileHash { get; set; }
    }
}
