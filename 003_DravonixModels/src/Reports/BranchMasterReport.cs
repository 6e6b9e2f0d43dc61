/*
 * Flattens one branch account's master record into a single report row: identity and grouping
 * fields, tax identifiers, postal address, and phone and email contact details. Every field except
 * OpenDate is a string, so codes such as PINCode and StateCode keep leading zeros and any
 * formatting exactly as stored.
 */
using System;

namespace Dravonix.Models.Reports
{
    public class BranchMasterReport
    {
        public string AccountType { get; set; }

        public string FirmID { get; set; }

        public string BranchID { get; set; }

        public string BranchName { get; set; }

        /// <summary>
        /// Only the main group has a separate code field; SubGroup and SubGroup1 carry text alone.
        /// </summary>
        public string MainGroupCode { get; set; }

        public string MainGroup { get; set; }

        public string SubGroup { get; set; }

        public string SubGroup1 { get; set; }

        public System.Nullable<System.DateTime> OpenDate { get; set; }

        public string TaxState { get; set; }

        public string Branch { get; set; }

        public string SubBranch { get; set; }

        public string FamilyID { get; set; }

        public string RmtlID { get; set; }

        public string GSTRegistrationNo { get; set; }

        public string PANNo { get; set; }

        public string Address1 { get; set; }

        public string Address2 { get; set; }

        public string Address3 { get; set; }

        public string City { get; set; }

        public string District { get; set; }

        public string PINCode { get; set; }

        public string StateCode { get; set; }

        public string StateName { get; set; }

        public string CountryCode { get; set; }

        public string CountryName { get; set; }

        /// <summary>
        /// Mobile and phone numbers are split into separate prefix and number fields, so a full
        /// number is built by joining these parts.
        /// </summary>
        public string MobileISD { get; set; }

        public string MobileNo { get; set; }

        public string PhoneIsd { get; set; }

        public string PhoneStd { get; set; }

        public string PhoneNo { get; set; }

        public string EmailId { get; set; }


    }
}
