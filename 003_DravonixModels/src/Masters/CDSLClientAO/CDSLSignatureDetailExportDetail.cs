/*
 * Holds one document for a firm and client. DocumentData keeps the reference to the byte array it
 * is given, not a copy.
 */
namespace Dravonix.Models.Masters.CDSLClientAO
{
    public class CDSLSignatureDetailExportDetail
    {
        public string FirmID { get; set; }
        public string ClientCode { get; set; }
        public string DocumentType { get; set; }
        public string DocumentName { get; set; }
        public byte[] DocumentData { get; set; }
    }
}
