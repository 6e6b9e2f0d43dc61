/*
 * Adds to OrionRequest an optional date range and string filters for branch, PAN, email, UserCode
 * and LogUser.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class EKYCClientIntroducer : OrionRequest
    {
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public string BranchID { get; set; }
        public string PAN { get; set; }
        public string Email { get; set; }
        public string UserCode { get; set; }
        public string LogUser { get; set; }
    }
}
