/*
 * Holds one client's approval of a KYC risk profile: who was asked and how (email, phone, link),
 * the outcome and when it happened, and the link's expiry.
 */
using System;

namespace Dravonix.Models.Advisory
{
    public class KYCRiskProfileApproval
    {
        public string ProfileId { get; set; }
        public string TokenNo { get; set; }
        public decimal? SerialNo { get; set; }
        public string ApprovalStatus { get; set; }
        public string ApprovalEmail { get; set; }
        /// <summary>
        /// Nullable, so a record can hold no approval date.
        /// </summary>
        public DateTime? ApprovalDate { get; set; }
        public string  ApprovalLink{ get; set; }
        public string  ApprovalPhone{ get; set; }
        public string  SubmitType{ get; set; }
        public string RequestType { get; set; }
        public string ProfileInfo { get; set; }
        public string ClientName { get; set; }
        /// <summary>
        /// Link Expiry
        /// </summary>
        public DateTime? LinkExpiry { get; set; }
        public string Status { get; set; }

    }
}
