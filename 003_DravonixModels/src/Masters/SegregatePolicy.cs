/*
 * Holds a firm's segregation policy settings. Most settings are string switches, and a few are
 * nullable numbers for percentages, limits and day counts.
 */
namespace Dravonix.Models.Masters
{
   public class SegregatePolicy
    {
        public string RowDetail { get; set; }
        public string FirmID { get; set; }
        public string VarType { get; set; }
        /// <summary>
        /// VarDate is a string, not a DateTime, so any date comparison on it needs parsing.
        /// </summary>
        public string VarDate { get; set; }
        public string MarginBlock { get; set; }
        public string PeakBalanceType { get; set; }
        public string BGFDClientLevel { get; set; }
        public string FixVarType { get; set; }
        public string CustodianReq { get; set; }
        public string CUSAFlag { get; set; }
        public string IgnoreOPTCash { get; set; }
        public string HighestCerditType { get; set; }
        /// <summary>
        /// The seven numeric settings (MinAllocation, MarginAdjRepledgePer, AddMarginPer,
        /// CapCreditObliBod, AvgMarginDays, HoldCashCgnper, CAPCreditObliBODCr) are nullable
        /// doubles with no range checks. This differs from the 100 cap that PaymentPolicyValidation
        /// applies to its own fields.
        /// </summary>
        public double? MinAllocation { get; set; }
        public string AllocateLessMargin { get; set; }
        public string CCDepositFlag { get; set; }
        public string IncludeUnRecoBRChq { get; set; }
        public double? MarginAdjRepledgePer { get; set; }
        public double? AddMarginPer { get; set; }
        public string SelfCMMargin { get; set; }
        public string AdjRepledge { get; set; }
        public string LeastMarginDeposit { get; set; }
        public string DepositWithMarginFlag { get; set; }
        public string UnreleaseVoucher { get; set; }
        public string UntarcedWithCC { get; set; }
        public double? CapCreditObliBod { get; set; }
        public string CCMargin { get; set; }
        public string CashMgnMtrVsMtf { get; set; }
        public string MtfMashEod { get; set; }
        public string UntracedClientBod { get; set; }
        public string IncludeFnoDrObliBod { get; set; }
        public string IgnoreEnhancedDeposit { get; set; }
        public double? AvgMarginDays { get; set; }
        public string EpiAddFinbal { get; set; }
        public double? HoldCashCgnper { get; set; }
        public string RepledgeWithNMASS { get; set; }
        public string AllocationAsCC01 { get; set; }
        public string CashBODMTRVsMTF { get; set; }
        /// <summary>
        /// A separate setting from CapCreditObliBod; the names differ by the Cr suffix, so both
        /// must be set independently.
        /// </summary>
        public double? CAPCreditObliBODCr { get; set; }
        public string RetainFundAllocated { get; set; }
    }
}
