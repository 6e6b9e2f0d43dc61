/*
 * Holds one additional holder of an account: names, date of birth, PAN, KYC type and CKYC number,
 * holder type, father's name, Aadhar, mobile, email and a Delete flag.
 */
using Dravonix.Models.MastersValidator;
using System;

namespace Dravonix.Models.Masters
{
    public class OtherHolderDetail
    {
        public string FirmID { get; set; }

        public string AccountID { get; set; }
 
        public string FirstName { get; set; }
     
        public string SecondName { get; set; }

        public string ThirdName { get; set; }

        public Nullable<DateTime> DateOfBirth { get; set; }

        public string PANNo { get; set; }

        public string KYCType { get; set; }
       
        public string CKYCNumber { get; set; }

        public string HolderType { get; set; }

        /// <summary>
        /// Name sits beside FirstName, SecondName and ThirdName, and nothing here builds one from
        /// the others. Delete has no default, unlike DirectorDocument's "N".
        /// </summary>
        public string Name { get; set; }

        public string Delete { get; set; }

        public string FatherName { get; set; }

        public string AadharNo { get; set; }

        public string MobileNo { get; set; }

        public string EmailID { get; set; }
    }
}
