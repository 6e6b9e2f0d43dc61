/*
 * Holds one additional account holder for a client as flat auto-properties, identified by FirmID,
 * ClientCode, AccountID and SlNo. Names appear both as First, Second and Third parts and as Name,
 * LastName and MiddeleName. Country and state each have a code field beside a name field, and
 * nothing here keeps these in step. Only DateOfBirth is a date and it is nullable; every other
 * field, flags included, is a string that starts null.
 */
using System;

namespace Dravonix.Models.ClientMasterOnline
{
    public class OtherHolderDetailOnline
    {
        public string FirmID { get; set; }
        public string ClientCode { get; set; }
        public string AccountID { get; set; }
        public string FirstName { get; set; }
        public string SecondName { get; set; }
        public string ThirdName { get; set; }
        public DateTime? DateOfBirth { get; set; }
        public string Email { get; set; }
        public string PANNo { get; set; }
        public string Mobile { get; set; }
        public string FatherName { get; set; }
        public string SlNo { get; set; }
        public string Aadhar { get; set; }
        public string KYCType { get; set; }
        public string CKYCNumber { get; set; }
        public string  HolderType { get; set; }
        public string Name { get; set; }
        public string UIDVerifyCode { get; set; }
        public string PurposeCode { get; set; }
        public string Remark { get; set; }
        public string NaSegment { get; set; }
        public string UIDVeryfyFlag { get; set; }
        public string NameChangeReson { get; set; }
        public string PanVerifyCode { get; set; }
        public string LastName { get; set; }
        public string MiddeleName { get; set; }
        public string CountryName { get; set; }
        public string Country { get; set; }
        public string StateName { get; set; }
        public string StateOther { get; set; }
        public string State { get; set; }
        public string TradingAccountType { get; set; }
        /// <summary>
        /// String, not bool; no allowed values are checked here.
        /// </summary>
        public string Delete { get; set; }
        public string AadharSeededFlag { get; set; }
    }
}
