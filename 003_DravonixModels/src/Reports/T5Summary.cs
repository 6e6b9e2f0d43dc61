/*
 * Summary row per account with branch, RM code, region and policy, a day count, debit, ledger
 * balance, two holding values, message type, flag and trade date.
 */
using System;

namespace Dravonix.Models.Reports
{
    public class T5Summary
    {
        public string FirmID { get; set; }
        public string AccountID { get; set; }
        public string AccountName { get; set; }
        public string MobileNo { get; set; }
        public string BranchCode { get; set; }
        public string RMCode { get; set; }
        public string Region { get; set; }
        public string RMSPolicy { get; set; }
        public double? Days { get; set; }
        public double? Debit { get; set; }
        public double? LedgerBal { get; set; }
        /// <summary>
        /// HoldingValue and DpHoldingValue are separate nullable values, and neither is derived
        /// from the other here.
        /// </summary>
        public double? HoldingValue { get; set; }
        public string TrdCode { get; set; }
        public string MessageType { get; set; }
        public string Flag { get; set; }
        public DateTime? TradeDate { get; set; }
        public string SubBranch { get; set; }
        public double? DpHoldingValue { get; set; }
    }
}
