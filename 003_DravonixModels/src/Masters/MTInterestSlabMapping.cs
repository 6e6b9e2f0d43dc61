/*
 * Ties a SlabID to a FirmID, ExpenseCode, TrxnType and account from a StartDate, and carries
 * string flags for posting, merging and margin plus nullable rates. It has no logic, so every
 * field is set and read directly.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class MTInterestSlabMapping
    {
        public string FirmID { get; set; }
        public string ExpenseCode { get; set; }
        public string TrxnType { get; set; }
        public string SlabID { get; set; }
        public string AccountType { get; set; }
        public string AccountID { get; set; }
        /// <summary>
        /// StartDate and UpdateDate are non-nullable, so an unset value is DateTime.MinValue rather
        /// than null.
        /// </summary>
        public DateTime StartDate { get; set; }
        public string InterestType { get; set; }
        public string UpdateBy { get; set; }
        public DateTime UpdateDate { get; set; }
        public string CreditPosting { get; set; }
        public string IncludeFDR { get; set; }
        public string SettOfMTF { get; set; }
        public string VARType { get; set; }
        public string PostingAllow { get; set; }
        public string IncludeMargin { get; set; }
        public string MergeCode { get; set; }
        public string PostingCode { get; set; }
        public string Remark { get; set; }
        public string MergeFlag { get; set; }
        public string InclueSubCode { get; set; }
        public string SRemark { get; set; }
        public string MarginType { get; set; }
        public string MarginTypeALC { get; set; }
        /// <summary>
        /// The rate fields are nullable, so a missing rate stays null instead of becoming 0.
        /// </summary>
        public double? NormalInterestPer { get; set; }
        public double? MTFInterestPer { get; set; }
        public double? MarginInterestPer { get; set; }
        public double? AllocationInterestPer { get; set; }
        public double? NormalCrPer { get; set; }
        public double? EligibleALC { get; set; }
    }
}
