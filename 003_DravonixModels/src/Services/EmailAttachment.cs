/*
 * One file attached to a request: its name, ID, document type and raw content held in memory as
 * bytes.
 */
namespace Dravonix.Models.Services
{
    public class EmailAttachment
    {
        public string FirmID { get; set; }
        public string RequestID { get; set; }
        public string FileName { get; set; }
        public string FileID { get; set; }
        public string DocumentType { get; set; }
        public byte[] FileData { get; set; }

    }
}
