/*
 * Holds one account request as plain get/set auto-properties with no logic or checks, so each
 * value is read back exactly as it was set. Identifiers, codes and flags are strings. OpenDate and
 * BrVerifyDt are nullable DateTime and NoOfAttempts is a nullable double, so when they are unset
 * they read as null rather than as a default value.
 */
using System;

namespace Dravonix.Models.ClientMasterOnline
{
    public class AccountMasterOnline
    {
        #region [ AccountMasterOnline Class Properties ]
        public string RowID { get; set; }
        public string FirmID { get; set; }
        public string RequestFrom { get; set; }
        public string RequestFlag { get; set; }
        public string ClientCode { get; set; }
        public string AccountID { get; set; }
        public string ClientName { get; set; }
        public DateTime? OpenDate { get; set; }
        public string BranchCode { get; set; }
        public string SubBranch { get; set; }
        public string ZoneID { get; set; }
        public string RegionID { get; set; }
        public string RmtlID { get; set; }
        public string PANNo { get; set; }
        public string EmailId { get; set; }
        public string MobileNo { get; set; }
        public string AccountType { get; set; }
        public string RequestType { get; set; }
        public string Remark { get; set; }
        public string TradingCode { get; set; }
        public string AccountTrfFlag { get; set; }
        public string FormNo { get; set; }
        /// <summary>
        /// NoOfAttempts is a double rather than an integer, so a count of 3 is held as 3.0. Null
        /// means no count was supplied, which is different from 0.
        /// </summary>
        public double? NoOfAttempts { get; set; }
        public string UniqueTokenID { get; set; }
        public string VerifiedByBranch { get; set; }
        public string ModifRequestSubStatus { get; set; }
        public string RequestStatusDesc { get; set; }
        public string RequestStatusSubDesc { get; set; }
        public string ReceivedBy { get; set; }
        /// <summary>
        /// ReceivedDate is stored as text, unlike OpenDate and BrVerifyDt. Nothing here parses it
        /// or checks its format, so it must be parsed before any date comparison.
        /// </summary>
        public string ReceivedDate { get; set; }
        public string ReceivedFlag { get; set; }
        public string TradingAccountType { get; set; }
        public DateTime? BrVerifyDt { get; set; }
        #endregion
    }
}
