/*
 * Defines the shapes used around an account opening API exchange. There are two log records with
 * identical members, one named for CDSL and one for NSDL. Several small response classes each pair
 * a lowercase success flag with a nested object holding ErrorId and ErrorMessage. The logs keep
 * request and response payloads as byte arrays and track upload, download and inquiry as separate
 * status fields. The response classes carry what comes back from authentication, upload, download
 * and inquiry calls.
 */
using System;


namespace Dravonix.Models.CDSL.Masters
{
    /// <summary>
    /// DownloadStatus and InquiryStatus are non-nullable bools, so a new instance starts with both
    /// set to false.
    /// </summary>
    public class CDSLAccOpeningAPILog
    {
        public string FirmID { get; set; }
        public DateTime? RequestDate { get; set; }
        public string RequestBatchNo { get; set; }
        public string RequestStatus { get; set; }
        public string RequestID { get; set; }
        public byte[] RequestAuthSign { get; set; }
        public byte[] RequestAuthToken { get; set; }
        public byte[] UploadRequestData { get; set; }
        public string ResponseAckID { get; set; }
        public byte[] UploadResponseData { get; set; }
        public string UploadUserID { get; set; }
        public DateTime? UploadDate { get; set; }
        public string RequestFileName { get; set; }
        public byte[] UploadResponseDataDownload { get; set; }
        public bool DownloadStatus { get; set; }
        public string DownloadResponse { get; set; }
        public string DownloadFileName { get; set; }
        public bool InquiryStatus { get; set; }
        public string InquiryResponse { get; set; }
        /// <summary>
        /// Starts as "MAIN" on every new instance, so a caller only needs to assign it for other
        /// request types.
        /// </summary>
        public string RequestType { get; set; } = "MAIN";
    }





    /// <summary>
    /// Has the same members and the same default as CDSLAccOpeningAPILog but is a separate type, so
    /// a member added to one is not added to the other.
    /// </summary>
    public class NSDLAccOpeningAPILog
    {
        public string FirmID { get; set; }
        public DateTime? RequestDate { get; set; }
        public string RequestBatchNo { get; set; }
        public string RequestStatus { get; set; }
        public string RequestID { get; set; }
        public byte[] RequestAuthSign { get; set; }
        public byte[] RequestAuthToken { get; set; }
        public byte[] UploadRequestData { get; set; }
        public string ResponseAckID { get; set; }
        public byte[] UploadResponseData { get; set; }
        public string UploadUserID { get; set; }
        public DateTime? UploadDate { get; set; }
        public string RequestFileName { get; set; }
        public byte[] UploadResponseDataDownload { get; set; }
        public bool DownloadStatus { get; set; }
        public string DownloadResponse { get; set; }
        public string DownloadFileName { get; set; }
        public bool InquiryStatus { get; set; }
        public string InquiryResponse { get; set; }
        public string RequestType { get; set; } = "MAIN";
    }


    public class CDSLAPIAccountOpeningResponse
    {
        public bool success { get; set; }
        public string AcknowledgmentID { get; set; }
        /// <summary>
        /// The ErrorId and ErrorMessage shape is repeated in DownloadResponseFile,
        /// UploadStatusResponse and CDSLAuthErrorRespone, each kept as its own type.
        /// </summary>
        public CDSLErrorRespone UploadResponse { get; set; }
    }

    public class CDSLErrorRespone
    {
        public string ErrorId { get; set; }
        public string ErrorMessage { get; set; }
    }

    public class CDSLAPIResponse
    {
        public bool success { get; set; }
        public string ResponseFileName { get; set; }
        /// <summary>
        /// The file body arrives here as a string. The log classes hold payloads as byte arrays, so
        /// storing this value in a log record needs a conversion first.
        /// </summary>
        public string ResponseFilebuffer { get; set; }
        public DownloadResponseFile DownloadResponseFile { get; set; }
    }
    public class DownloadResponseFile
    {
        public string ErrorId { get; set; }

        public string ErrorMessage { get; set; }
    }


    public class CDSLAPIInquiryResponse
    {
        public bool success { get; set; }
        public string Status { get; set; }
        public UploadStatusResponse UploadStatusResponse { get; set; }
    }

    public class UploadStatusResponse
    {
        public string ErrorId { get; set; }
        public string ErrorMessage { get; set; }
    }

    public class CDSLAPIAuthResponse
    {
        public bool success { get; set; }
        public string AuthToken { get; set; }
        public CDSLAuthErrorRespone AuthResponse { get; set; }
    }
    public class CDSLAuthErrorRespone
    {
        public string ErrorId { get; set; }
        public string ErrorMessage { get; set; }
    }
}
