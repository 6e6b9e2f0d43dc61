/*
 * Holds one document line for an account, carrying its identifiers and file name along with the
 * raw bytes in DocumentData.
 */
namespace Dravonix.Models.Masters.UCICKYC
{
    public class KYCRecord70
    {
        public string FirmID { get; set; }
        public string RecordType { get; set; }
        public string AccountID { get; set; }
        public string LineNumber { get; set; }
        public string DocumentID { get; set; }
        public string DocumentFileName { get; set; }
        public byte[] DocumentData { get; set; }
        public string DocumentIDType { get; set; }
    }
}
