/*
 * Tracks one request file and its response for a firm. RequestFile, RequestFileTxt and
 * ResponseFile hold raw bytes, while flags and logs are strings. RequestDate and ResponseDate are
 * nullable dates, but RequestUploadDate is a string, so the three dates are not stored alike.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class CKYCAPIUploadFile
    {
        public string FirmID { get; set; }
        public DateTime? RequestDate { get; set; }
        public string RequestID { get; set; }
        public string RequestFileName { get; set; }
        public byte[] RequestFile { get; set; }
        public byte[] RequestFileTxt { get; set; }
        public string RequestUploadFlag { get; set; }
        public string RequestUploadDate { get; set; }
        public byte[] ResponseFile { get; set; }
        public string ResponseFlag { get; set; }
        public DateTime? ResponseDate { get; set; }
        public string ResponseLog { get; set; }
        public string RequestLog { get; set; }
        public string RequestType { get; set; }
        public string RequestTrgFileName { get; set; }
        public string ResponseFileName { get; set; }
        public string NewModType { get; set; }
        public string FileExtension { get; set; }
    }
}
