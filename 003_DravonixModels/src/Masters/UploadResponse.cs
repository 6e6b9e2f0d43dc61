/*
 * Declares three independent string-only shapes: an acknowledgement with a batch and an error
 * code, a DPID, batch and acknowledgement triple, and four file contents with matching names and a
 * Status.
 */
namespace Dravonix.Models.Masters
{
    public class UploadResponse
    {
        public string Acknowledgement_Number { get; set; }
        public string Batch_Number { get; set; }
        public string Error_Code { get; set; }
    }

    public class ResponseFileData
    {
        public string DPID { get; set; }
        public string BatchNumber { get; set; }
        public string AcknowledgementID { get; set; }
    }

    public class ResponseData
    {
        /// <summary>
        /// Each _Stream string pairs with the _File_Name field of the same kind, and the content is
        /// text, not bytes.
        /// </summary>
        public string Error_File_Stream { get; set; }
        public string Out_File_Stream { get; set; }
        public string Verify_Error_File_Stream { get; set; }
        public string Verify_Out_File_Stream { get; set; }
        public string Status { get; set; }
        public string Out_File_Name { get; set; }
        public string Error_File_Name { get; set; }
        public string Verify_Error_File_Name { get; set; }
        public string Verify_Out_File_Name { get; set; }
    }
}
