/*
 * Tracks one upload batch for an account, keeping request, response and error log as raw byte
 * arrays, with UploadResponseType beside them as a plain string.
 */
namespace Dravonix.Models.Masters
{

   
    public class BatchUploadInfo
    {
        public string FirmID { get; set; }
        public string AccountID { get; set; }
        public string UploadBatchNo { get; set; }
        public string UploadStatus { get; set; }
        public string UploadType { get; set; }
        public byte[] UploadResponse { get; set; }
        public byte[] UploadRequest { get; set; }
        public string UploadResponseType { get; set; }
        public byte[] ErrorLog { get; set; }
    }
}
