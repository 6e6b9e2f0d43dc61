/*
 * Records eSign state for a token: response ID, AggType and AggStatus, file name, self-signed
 * settings, page count, timestamps, and requested, completed and expiry details with a message. It
 * extends OrionRequest, so it also carries whatever members that base type declares. All dates and
 * NoOfPages are nullable.
 */
using System;

namespace Dravonix.Models.EKYC
{
    public class EKYCESignResponse : OrionRequest
    {
        public string TokenNo { get; set; }
        public string UniqueTokenID { get; set; }
        public string ResponseID { get; set; }
        public string AggType { get; set; }
        public string AggStatus { get; set; }
        public string FileName { get; set; }
        public DateTime? CreatedDate { get; set; }
        public DateTime? UpdateDate { get; set; }
        public string SelfSigned { get; set; }
        public string SelfSignedType { get; set; }
        public double? NoOfPages { get; set; }
        public string RequestedDetail { get; set; }
        public string CompleteDetail { get; set; }
        public string ExpiryDetail { get; set; }
        public DateTime? ExpiryDate { get; set; }
        public string Message { get; set; }
        public string RequestFor { get; set; }
    }
}
