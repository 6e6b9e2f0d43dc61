/*
 * Holds one account's verification record for a firm: branch, RMTLID, client name, PANNo, DOB,
 * open date and DPID, with VerifiyType and ModifTrfToDP. Maker, Checker, KYCChecker and ModifiedBy
 * are each paired with a nullable time field, which stays null until it is set.
 */
using System;
namespace Dravonix.Models.Masters
{
    public class UCCVerification
    {
        public string FirmID { get; set; }
        public string Flag { get; set; }
        public string Checker { get; set; }
        public DateTime? CheckerTime { get; set; }
        public string KYCChecker { get; set; }
        public DateTime? KYCCheckerTime { get; set; }
        public string BranchID { get; set; }
        public string RMTLID { get; set; }
        public string AccountID { get; set; }
        public string ClientName { get; set; }
        public string PANNo { get; set; }
        public DateTime? DOB { get; set; }
        public string Maker { get; set; }
        public DateTime? MakerTime { get; set; }
        public string ModifiedBy { get; set; }
        public DateTime? ModifiedTime { get; set; }
        public DateTime? OpenDate { get; set; }
        public string DPID { get; set; }
        public string VerifiyType { get; set; }
        public string ModifTrfToDP { get; set; }
    }
}
