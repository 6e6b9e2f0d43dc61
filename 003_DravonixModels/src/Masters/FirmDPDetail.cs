/*
 * Links a firm to one DP account for an exchange and segment, with DP IDs and payout, payin and
 * pledge flags, as plain settable properties. The flags are free strings, and InactiveDate,
 * PayinSeq and EntryDate are nullable, so each may be absent.
 */
using Dravonix.Models.MastersValidator;
using System;
using System.Diagnostics.CodeAnalysis;

namespace Dravonix.Models.Masters
{
    public class FirmDPDetail
    {
        public string FirmID { get; set; }
        public string ExchangeID { get; set; }
        public string SegmentID { get; set; }
        public string AccountTitle { get; set; }
        public string AccountID { get; set; }
        public string AccountName { get; set; }
        public string DPID { get; set; }
        public string DPClientID { get; set; }
        public string DPType { get; set; }
        public string AccountType { get; set; }
        public string CMBPID { get; set; }
        public string CDSLCMID { get; set; }
        public string POAID { get; set; }
        public string DefaultPayout { get; set; }
        public Nullable<System.DateTime> InactiveDate { get; set; }
        public string CUSAFlag { get; set; }
        public string PayinAllow { get; set; }
        /// <summary>
        /// PayinSeq is a nullable double, and nothing here makes sequence values unique or whole
        /// numbers across accounts.
        /// </summary>
        public Nullable<double> PayinSeq { get; set; }
        public string ProductID { get; set; }
        public string CCID { get; set; }
        public string UserID { get; set; }
        public Nullable<System.DateTime> EntryDate { get; set; }
        public string BankCode { get; set; }
        public string EasiestClientID { get; set; }
        public string OnlinePledgeEnable { get; set; }
    }
}
