/*
 * Pairs a file name with its bytes and a compression flag.
 */
namespace Dravonix.Models.Reports
{
    public class OracleDocument
    {
        public bool CompressFlag { get; set; }
        public string FileName { get; set; }
        public byte[] DocumentData { get; set; }
    }
}
