/*
 * Pairs a client's document type and name with the document's raw bytes in DocumentData.
 */
namespace Dravonix.Models.Masters.NSDLClientAO
{
    public class NSDLSignatureDetailExportDetail
    {
        public string FirmID { get; set; }
        public string ClientCode { get; set; }
        public string DocumentType { get; set; }
        public string DocumentName { get; set; }
        public byte[] DocumentData { get; set; }
    }
}
