/*
 * Holds one additional account holder, linked by TokenNo. It carries split and full names, birth
 * date, PAN, KYC type and number, contact details and a Delete marker.
 */
using System;

namespace Dravonix.Models.EKYC
{
    public class OLEKYCOtherHolderDetail
    {
        public string TokenNo { get; set; }
        public string FirstName { get; set; }
        public string SecondName { get; set; }
        public string ThirdName { get; set; }
        public DateTime? DateOfBirth { get; set; }
        public string PANNo { get; set; }
        public string KYCType { get; set; }
        public string CKYCNumber { get; set; }
        public string HolderType { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Delete and Type are strings, so any text, including empty or null, is stored as it is.
        /// </summary>
        public string Delete { get; set; }
        public string FatherName { get; set; }
        public string AadharNo { get; set; }
        public string MobileNo { get; set; }
        public string EmailID { get; set; }
        public string Type { get; set; }
    }
}
