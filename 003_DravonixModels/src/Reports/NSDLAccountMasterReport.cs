/*
 * Flat report row of account master data with the same identity, address and contact layout as
 * CDSLAccountMasterReport, but with BO status, category, type and sub-type codes each paired with
 * a name column and no freeze, product or other flag columns.
 */
using System;

namespace Dravonix.Models.Reports
{
    public class NSDLAccountMasterReport
    {
        public string FirmID { get; set; }
        public string AccountID { get; set; }
        public string AccountName { get; set; }
        public string MainGroup { get; set; }
        public string SubGroup { get; set; }
        public string SubGroup1 { get; set; }
        /// <summary>
        /// OpenDate is not nullable, so an unset date reads as DateTime.MinValue rather than null.
        /// </summary>
        public DateTime OpenDate { get; set; }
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
        public string MobileISD { get; set; }
        public string MobileNo { get; set; }
        public string PhoneIsd { get; set; }
        public string PhoneStd { get; set; }
        public string PhoneNo { get; set; }
        public string EmailId { get; set; }
        public string AccountType { get; set; }
        /// <summary>
        /// Each code column is followed by a Name column holding its text; the two are set
        /// independently, so a changed code needs its name changed too.
        /// </summary>
        public string BOStatus { get; set; }
        public string BOStatusName { get; set; }
        public string BOCategory { get; set; }
        public string BOCategoryName { get; set; }
        public string BOType { get; set; }
        public string BOTypeName { get; set; }
        public string BOSubType { get; set; }
        public string BOSubTypeName { get; set; }
        /// <summary>
        /// TradingCode has no paired name column.
        /// </summary>
        public string TradingCode { get; set; }

    }
}
