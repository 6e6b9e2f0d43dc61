/*
 * Holds two result shapes. PennyDropResponse carries the bank's account name, status, error
 * message, check mode and raw log for one account. NameMatchResponse compares NameInBank with
 * NameInTrading through two scores.
 */
using System;

namespace Dravonix.Models.Utilities
{
    public class PennyDropResponse
    {
        public string FirmID { get; set; }
        public string AccountID { get; set; }
        public string BankCode { get; set; }
        public string BankAcNo { get; set; }
        public string IFSC { get; set; }
        public string AccountName { get; set; }
        public string TransactionID { get; set; }
        public string Status { get; set; }
        public string ErrorMessage { get; set; }
        public string CheckMode { get; set; }
        public string PennyDropResponseLog { get; set; }
    }
    public class NameMatchResponse
    {
        public string FirmID { get; set; }
        public string AccountID { get; set; }
        public string PennyMode { get; set; }
        public Nullable<DateTime> PennyDate { get; set; }
        public string NameInBank { get; set; }
        public string NameInTrading { get; set; }
        /// <summary>
        /// FuzzyScore and MatchScore are nullable doubles, so a record without a score stays null
        /// rather than zero.
        /// </summary>
        public Nullable<double> FuzzyScore { get; set; }
        public Nullable<double> MatchScore { get; set; }
    }
}
