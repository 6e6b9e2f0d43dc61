/*
 * Holds one registration record: identifiers, name and birth date, registration and modify dates,
 * branch placement, and paired mobile and email verification fields. Each verification pairs a
 * string flag with a nullable date. Nothing here ties the two together, so a flag can be set while
 * its date is still null.
 */
using System;

namespace Dravonix.Models.Reports
{
    public class KYCRegistrationReport
    {
        public string FirmID { get; set; }

        public string RegistrationType { get; set; }

        public string RegistrationNo { get; set; }

        public string AccountID { get; set; }

        public string PANNo { get; set; }

        public string Name { get; set; }

        public DateTime? DateOfBirth { get; set; }

        public DateTime? RegistrationDate { get; set; }

        public string RegisteredBy { get; set; }

        public DateTime? ModifyDate { get; set; }

        public string Branch { get; set; }

        public string SubBranch { get; set; }

        public string RM { get; set; }

        public string MobileNo { get; set; }

        public string MobileVerificationFlag { get; set; }
        
        public DateTime? MobileVerifiyDate { get; set; }
        
        public string EmailID { get; set; }
        
        public string EmailVerificationFlag { get; set; }
        
        public DateTime? EmailVerificationDate { get; set; }
    }
}
