/*
 * One recipient row for a custom email: firm and account, branch, sub-branch and family grouping,
 * email and mobile, a flag, the PAN, and separate masked forms of the email and mobile number.
 */
namespace Dravonix.Models.Services
{
    public class CustomEmailData
    {
        public string FirmID { get; set; }
        public string AccountID { get; set; }
        public string AccountName { get; set; }
        public string Branch { get; set; }
        public string SubBranch { get; set; }
        public string RmtlID { get; set; }
        public string FamilyID { get; set; }
        public string EmailId { get; set; }
        public string MobileNo { get; set; }
        public string Flag { get; set; }

        public string PANNo { get; set; }

        public string MaskEmail { get; set; }
        public string MaskMobileNo { get; set; }

    }
}
