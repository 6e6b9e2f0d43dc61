/*
 * Identifies one response-file record for an account: export and KRA types, exchange and segment,
 * file name, several reference and batch numbers, RecordNo, PANNo, Filler and ModifType. Every
 * field is a string, including BatchNo and RecordNo, so leading zeros are kept as given.
 */
namespace Dravonix.Models.Masters
{
    public class ResponseFilePara
    {
        public string FirmID { get; set; }
        public string AccountID { get; set; }
        public string ExportType { get; set; }
        public string KRAType { get; set; }
        public string ExchangeID { get; set; }
        public string SegmentID { get; set; }
        public string FileName { get; set; }
        public string RefrenceNumber { get; set; }
        public string BatchNo { get; set; }
        public string RepoRefrenceNumber { get; set; }
        public string CKYCRefrenceNumber { get; set; }
        public string CKYCFileType { get; set; }
        public string RecordNo { get; set; }
        public string PANNo { get; set; }
        public string Filler { get; set; }
        public string ModifType { get; set; }
    }
}
