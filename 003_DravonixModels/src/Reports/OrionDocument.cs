/*
 * Holds a firm's typed document as raw bytes, and KYCDocument extends it with an account ID and a
 * file name.
 */
namespace Dravonix.Models.Reports
{
    public class OrionDocument
    {
        public string FirmID { get; set; }
        public string DocumentType { get; set; }
        public string DocumentID { get; set; }
        public byte[] DocumentData { get; set; }
    }

    public class KYCDocument : OrionDocument
    {
        public string DocumentFileName { get; set; }
        public string AccountID { get; set; }
    }
}
