/*
 * Carries one authorised signatory for an account: name parts, contact numbers, identity numbers
 * and an address. All are plain settable properties that stay null until assigned, and there are
 * no checks of their own.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class CDSLAuthSignDetailAO
    {
        public string FirmID { get; set; }
        public string AuthRowID { get; set; }
        public string AccountID { get; set; }
        public string PurposeCode { get; set; }
        /// <summary>
        /// Held as a string, so sorting on it compares text: "10" comes before "9" unless the
        /// reader parses it first.
        /// </summary>
        public string AuthSequenceNo { get; set; }
        public string AuthName { get; set; }
        public string AuthRemark { get; set; }
        public string AuthNameChangeCode { get; set; }
        public string PhoneISD { get; set; }
        public string PhoneNo { get; set; }
        public string EmailID { get; set; }
        public string AadharNo { get; set; }
        /// <summary>
        /// A string flag rather than a bool; nothing here ties its value to AadharNo.
        /// </summary>
        public string AadharVerifyFlag { get; set; }
        public string AuthFirstName { get; set; }
        public string AuthMiddleName { get; set; }
        public string AuthLastName { get; set; }
        public string AuthAddLine1 { get; set; }
        public string AuthAddLine2 { get; set; }
        public string AuthAddLine3 { get; set; }
        public string AuthCity { get; set; }
        public string AuthState { get; set; }
        public string AuthCountry { get; set; }
        public string AuthPINcode { get; set; }
        public string AuthStateName { get; set; }
        public string AuthCountryName { get; set; }
        /// <summary>
        /// Nullable, so an unknown birth date stays null instead of DateTime.MinValue.
        /// </summary>
        public DateTime? AuthDOB { get; set; }
        public string AuthITCrcle { get; set; }
        public string AuthPANNo { get; set; }
        public string AuthFatherPrefix { get; set; }
        public string AuthFatherName { get; set; }
        public string AuthFatherSpouse { get; set; }
        public string AuthFax { get; set; }
        public string Delete { get; set; }

        public string AuthDistrict { get; set; }
        public string SEBIRegNo { get; set; }
    }
}
