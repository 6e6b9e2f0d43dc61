/*
 * Holds one risk profile renewal request for an account. It records the request and approval
 * dates, the approver's email and phone, and an approval code and OTP with the code's expiry. It
 * also holds the resulting score, type and mode, and any cancellation details.
 */
using System;

namespace Dravonix.Models.Advisory
{
    public class RiskProfileRenewal
    {
        public string FirmID { get; set; }
        public string AccountID { get; set; }
        public string AccountName { get; set; }
        public string ProfileId { get; set; }
        public string TokenNo { get; set; }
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
        /// <summary>
        /// A nullable double here, unlike the decimal RiskScore in RiskProfile.
        /// </summary>
        public double? RiskScore { get; set; }
        public string RiskType { get; set; }
        public string AssessMode { get; set; }
        public DateTime? CancelDate { get; set; }
        public string CancelRemark { get; set; }
        public string CancelBy { get; set; }
    }
}
