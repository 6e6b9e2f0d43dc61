/*
 * Flat report row of account master data: identity and grouping, opening date, tax and branch
 * details, address and contact, then status and classification codes, most of them paired with a
 * readable name column.
 */
using System;

namespace Dravonix.Models.Reports
{
    public class CDSLAccountMasterReport
    {
        public string FirmID { get; set; }
        public string AccountID { get; set; }
        public string AccountName { get; set; }
        public string MainGroup { get; set; }
        public string SubGroup { get; set; }
        public string SubGroup1 { get; set; }
        /// <summary>
        /// OpenDate is a non-nullable DateTime, so a row whose date was never set reads as
        /// DateTime.MinValue rather than null, and checks for a missing date must test for that
        /// value.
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
        public string AccountStatus { get; set; }
        public string AccountStatusName { get; set; }
        /// <summary>
        /// Each code column from here down holds a short code of up to 2 or 3 characters by its
        /// length note, and the Name column after it holds the matching text of up to 50
        /// characters; setting a code does not update its name.
        /// </summary>
        public string FreezeFlag { get; set; } // Varchar(2)
        public string FreezeFlagName { get; set; } // Varchar(50)
        public string BSDAFlag { get; set; } // Varchar(2)
        public string BSDAFlagName { get; set; } // Varchar(50)
        public string RGESSFlag { get; set; } // Varchar(2)
        public string RGESSFlagName { get; set; } // Varchar(50)
        public string Category { get; set; } // Varchar(3)
        public string CategoryName { get; set; } // Varchar(50)
        public string BOType { get; set; } // Varchar(3)
        public string BOTypeName { get; set; } // Varchar(50)
        public string BOSubType { get; set; } // Varchar(3)
        public string BOSubTypeName { get; set; } // Varchar(50)
        /// <summary>
        /// ProductCode has no paired name column, and TradingCode after it has no length note.
        /// </summary>
        public string ProductCode { get; set; } // Varchar(3)
        public string TradingCode { get; set; }
    }
}
