/*
 * Carries token identifiers, signer name and email, request type, response ID and report file
 * name; all are strings that stay null until set.
 */
namespace Dravonix.Models.EKYC
{
    public class EKYCSignRequestParam
    {
        public string TokenNo { get; set; }
        public string UniqueTokenID { get; set; }
        public string SignerName { get; set; }
        public string SignerEmailID { get; set; }
        public string RequestType { get; set; }
        public string ResponseID { get; set; }
        public string ReportFileName { get; set; }
    }
}
