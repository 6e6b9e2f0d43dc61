/*
 * Extends OrionRequest with one uploaded document: its ID, name, title and uploader, a
 * non-nullable UploadDate, and the raw file bytes in DocumentData.
 */
using System;

namespace Dravonix.Models.Utilities
{
    public class WebDocument : OrionRequest
    {
        public string DocumentID { get; set; }
        public string DocumentName { get; set; }
        public string DocumentTitle { get; set; }
        public string UploadBy { get; set; }
        public DateTime UploadDate { get; set; }
        public byte[] DocumentData { get; set; }
    }
}
