/*
 * Holds one risk profile renewal request as flat settable properties, alongside whatever it
 * inherits from DravonixRequest. No behaviour is defined here, so any approval or cancellation
 * rules live in the code that fills and reads these values.
 */
using System;

namespace Dravonix.Models.Advisory
{
    /// <summary>
    /// Tracks risk profile renewal requests including approval workflow.
    /// </summary>
    public class RiskProfileRenewalRequest : DravonixRequest
    {
        public string AccountName { get; set; }
        public string ProfileId { get; set; }
        public string TokenNo { get; set; }
        /// <summary>
        /// Dates and RiskScore are nullable, so an unset value stays null rather than becoming
        /// DateTime.MinValue or zero.
        /// </summary>
        public DateTime? RequestDate { get; set; }
        public string ApprovalStatus { get; set; }
        public string ApprovalEmail { get; set; }
        public DateTime? ApprovalDate { get; set; }
        public string ApprovalCode { get; set; }
        public string ApprovalPhone { get; set; }
        public string ApprovalOTP { get; set; }
        public string ClientName { get; set; }
        public DateTime? CodeExpiry { get; set; }
        public string Status { get; set; }
        public double? RiskScore { get; set; }
        public string RiskType { get; set; }
        public string AssessMode { get; set; }
        public DateTime? CancelDate { get; set; }
        public string CancelRemark { get; set; }
        public string CancelBy { get; set; }
    }
}
