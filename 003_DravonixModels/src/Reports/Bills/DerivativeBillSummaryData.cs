/*
 * Holds one summarized derivative bill for an account. It records where the account sits in the
 * zone, region, branch and sub-branch hierarchy, the bill and trade dates, the futures and options
 * values, each brokerage and charge heading, the GST and the bill total. Every amount is a
 * nullable double, so null marks an absent figure as distinct from zero.
 */
using System;

namespace Dravonix.Models.Reports.Bills
{
    public class DerivativeBillSummaryData
    {
        public string FirmID { get; set; }
        public string Exchange { get; set; }
        public string Segment { get; set; }
        public string AccountID { get; set; }
        public string AccountName { get; set; }
        public string Zone { get; set; }
        public string Region { get; set; }
        public string Branch { get; set; }
        public string SubBranch { get; set; }
        public string FamilyID { get; set; }
        public string RmtlID { get; set; }
        public string BillNo { get; set; }
        public DateTime? BillDate { get; set; }
        public DateTime? TradeDate { get; set; }
        public double? FutureValue { get; set; }
        public double? OptionValue { get; set; }
        public double? GrossValue { get; set; }
        public double? Brokerage { get; set; }
        public double? ClearingCharges { get; set; }
        public double? ExchangeCharges { get; set; }
        public double? SEBICharges { get; set; }
        public double? TransactionCharges { get; set; }
        public double? RoundOff { get; set; }
        public double? STTCharges { get; set; }
        public double? StampCharges { get; set; }
        public double? MinimumBrokerage { get; set; }
        public double? OtherCharges1 { get; set; }
        public double? OtherCharges2 { get; set; }
        public double? OtherCharges3 { get; set; }
        public double? OtherCharges4 { get; set; }
        public double? GST { get; set; }
        /// <summary>
        /// TotalBill is stored as supplied; this class does not sum the charge fields into it.
        /// </summary>
        public double? TotalBill { get; set; }
        public double? IntroBrok { get; set; }
        public double? BrokerBrok { get; set; }
        /// <summary>
        /// SessionNo and TradeFlag match the same-named filters on DerivativeBillDetailRequest.
        /// </summary>
        public string SessionNo { get; set; }
        public string TradeFlag { get; set; }
    }
}
