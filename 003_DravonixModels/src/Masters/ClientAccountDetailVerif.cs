/*
 * Holds an account's verification state. It records separate maker, checker and KYC checker users
 * with their times, plus setup date, request status and overall status.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class ClientAccountDetailVerif
    {
        public string FirmID { get; set; }
        public string Flag { get; set; }
        public string Checker { get; set; }
        /// <summary>
        /// KYCChecker and KYCCheckerTime are separate from Checker and CheckerTime, so the two
        /// checks can be recorded independently.
        /// </summary>
        public string KYCChecker { get; set; }
        public Nullable<DateTime> CheckerTime { get; set; }
        public Nullable<DateTime> KYCCheckerTime { get; set; }
        public string AccountID { get; set; }
        public string ClientName { get; set; }
        public string Maker { get; set; }
        public Nullable<DateTime> MakerTime { get; set; }
        public Nullable<DateTime> SetupDate { get; set; }
        public string ReqStatus { get; set; }
        public string Status { get; set; }
    }
}
