/*
 * Holds one identification line with its type, number, nullable expiry date and verification
 * status, all as text except the date.
 */
using System;

namespace Dravonix.Models.Masters.UCICKYC
{
    public class KYCRecord30
    {
        public string RecordType { get; set; }
        public string LineNumber { get; set; }
        public string IdentificationType { get; set; }
        public string IdentityNumber { get; set; }
        public DateTime? ExpiryDate { get; set; }
        public string ProofSubmitted { get; set; }
        public string VerificationStatus { get; set; }
    }
}
