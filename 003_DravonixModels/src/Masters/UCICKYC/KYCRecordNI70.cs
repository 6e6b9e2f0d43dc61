/*
 * Holds the same document fields as KYCRecord70, with an added SerialNo, and keeps the raw file
 * content in DocumentData.
 */
namespace Dravonix.Models.Masters.UCICKYC
{
    public class KYCRecordNI70
    {
        public string FirmID { get; set; }
        public string RecordType { get; set; }
        public string AccountID { get; set; }
        public string LineNumber { get; set; }
        public string DocumentID { get; set; }
        public string DocumentFileName { get; set; }
        public byte[] DocumentData { get; set; }
        public string DocumentIDType { get; set; }
        public string SerialNo { get; set; }
    }
}
