/*
 * Three plain data classes. MTFCRR carries one account's MTF balances, margins, collateral and
 * haircut values. MTFCRRParam extends OrionRequest with a record date and two report type strings.
 * MTFPayout carries one account and scrip row with its own and counterparty DP details. Nothing
 * here computes or checks a value, and every numeric field is nullable, so an absent figure stays
 * null rather than 0.
 */
using System;

namespace Dravonix.Models.Masters
{
    /// <summary>
    /// Many fields come in pairs, such as AsonDate and Uptodate or BeforeHaircut and AfterHaircut.
    /// The class keeps no link between the two sides of a pair, so each side must be filled on its
    /// own.
    /// </summary>
    public class MTFCRR
    {
        public string AccountID { get; set; }
        public string AccountName { get; set; }
        public string FamilyGroup { get; set; }
        public double? MTFFinancialBalance { get; set; }
        public double? MTFCashBalance { get; set; }
        public double? ClientFinancialBalace { get; set; }
        public double? TRFToMTF { get; set; }
        public double? TRFFromMTF { get; set; }
        public double? ClientCashBalance { get; set; }
        public double? MTFFinancialUptodate { get; set; }
        public double? ClientFinancialUptodate { get; set; }
        public double? MTFFunding { get; set; }
        public double? MTFMargin { get; set; }
        /// <summary>
        /// MTFCollateral, MTFColletral and MTFCollateralFull are three separate properties with no
        /// shared value.
        /// </summary>
        public double? MTFCollateral { get; set; }
        public double? CAPInitialMargin { get; set; }
        public double? CAPOtherMargin { get; set; }
        public double? FutureInitialMargin { get; set; }
        public double? FutureOtherMargin { get; set; }
        public double? ClientCollateral { get; set; }
        public double? Shortage { get; set; }
        public double? MTFCashMargin { get; set; }
        public double? MTFNonCashMargin { get; set; }
        public double? MTFLoss { get; set; }
        public double? EligibleAmount { get; set; }
        public double? ShortExcess { get; set; }
        public double? MTFProfit { get; set; }
        public double? MTFLedgerAsonDate { get; set; }
        public double? MTFLedgerUptodate { get; set; }
        public double? FundedStockValue { get; set; }
        public double? BookedLoss { get; set; }
        public double? RunningLedgerAsonDate { get; set; }
        public double? RunningLedgerUptoDate { get; set; }
        /// <summary>
        /// MTFCashCollateral and NonMTFCashCollateral here are distinct from MTFCashCollatral and
        /// NonMTFCashCollatral further down, so setting one leaves the other null.
        /// </summary>
        public double? MTFCashCollateral { get; set; }
        public double? NonMTFCashCollateral { get; set; }
        /// <summary>
        /// CAPMargin and CapMargin further down are two properties, because C# names are
        /// case-sensitive; a value set on one is not seen on the other.
        /// </summary>
        public double? CAPMargin { get; set; }
        public double? FNOMargin { get; set; }
        public double? MTFCollateralFull { get; set; }
        public double? AvailableMargin { get; set; }
        public double? MTFCashCollatral { get; set; }
        public double? NonMTFCashCollatral { get; set; }
        /// <summary>
        /// A nullable double, so a day count can hold a fraction and is not forced to a whole
        /// number.
        /// </summary>
        public double? DebitDays { get; set; }
        public string Zone { get; set; }
        public string Region { get; set; }
        public string Branch { get; set; }
        public string SubBranch { get; set; }
        public string GroupID { get; set; }
        public double? LeastFundingValue { get; set; }
        public double? IntransitFundedValue { get; set; }
        public double? MTFColletral { get; set; }
        public double? ApplicableMargin { get; set; }
        public double? NetColletral { get; set; }
        public double? MTFLedger { get; set; }
        public double? NonMTFledger { get; set; }
        public double? MTFRisk { get; set; }
        public double? NonMtfToMtf { get; set; }
        public double? MtfToNonMtf { get; set; }
        public string UCICode { get; set; }
        /// <summary>
        /// MTFBal, NonMTFBal and FinalBal are independent; FinalBal is not derived from the other
        /// two here.
        /// </summary>
        public double? MTFBal { get; set; }
        public double? NonMTFBal { get; set; }
        public double? FinalBal { get; set; }
        public double? CapMargin { get; set; }
        public double? MtcMtfAfterVar { get; set; }
        public double? MtcMTfBeforeVar { get; set; }
        public double? NormalAfterHaircut { get; set; }
        public double? NormalBeforeHaircut { get; set; }
        public double? TotalStockAfterHaircut { get; set; }
        public double? TotalStockBeforeHaircut { get; set; }
        public double? FundedStockFullValue { get; set; }
        public double? FundingAtCost { get; set; }
        public double? VarMargin { get; set; }
        public double? Movement { get; set; }
        /// <summary>
        /// The only date on the row; it is nullable, so a row with no trade date keeps null.
        /// </summary>
        public DateTime? TradeDate { get; set; }
        public string BranchID { get; set; }
        public double? MTFFundingLimit { get; set; }
        public double? NormalLedger { get; set; }
        public double? MTFCashMarginBlocked { get; set; }
        public double? MTFPosition { get; set; }
        public double? MTFCloseValue { get; set; }
        /// <summary>
        /// ValueUpDownPer, ExposurePercent and MTFMTMPercentage are stored as given with no
        /// scaling, so a reader must know whether 5 or 0.05 means five percent.
        /// </summary>
        public double? ValueUpDownPer { get; set; }
        public double? TotalCollBeforeHairCut { get; set; }
        public double? TotalCollAfterHaricut { get; set; }
        public double? MTFBlockedCollBeforeHairCut { get; set; }
        public double? MTFBlockedCollAfterHairCut { get; set; }
        public double? TotalFreeAppCollBeforeHaiCut { get; set; }
        public double? TotalFreeAppCollAfterHaiCut { get; set; }
        public double? TotalNonAppCollBeforeHaircut { get; set; }
        public double? TotalNonAppCollAfterHaircut { get; set; }
        public double? ExposurePercent { get; set; }
        public double? MTCAfterHaircut { get; set; }
        public double? MTCBeforeHaircut { get; set; }
        public double? MTFMTM { get; set; }
        public double? MTFMTMPercentage { get; set; }
        public double? HoldingBeforeHaircut { get; set; }
        public double? HoldingAfterHaircut { get; set; }
        public double? Margin { get; set; }
        public double? MTFNetAvailable { get; set; }
        public double? Deposit { get; set; }
        public double? Allocation { get; set; }
        public double? MTFDeposit { get; set; }
    }

    /// <summary>
    /// Adds a record date and two report type strings on top of OrionRequest; nothing here keeps
    /// ReportType and ActReportType in step.
    /// </summary>
    public class MTFCRRParam : OrionRequest
    {
        public DateTime? RecordDate { get; set; }
        public string ReportType { get; set; }
        public string ActReportType { get; set; }
    }

    /// <summary>
    /// One row per account and scrip, carrying its own and the counterparty's DP IDs, client IDs
    /// and account.
    /// </summary>
    public class MTFPayout
    {
        public string FirmID { get; set; }
        public string VoucharType { get; set; }
        public string ExchangeID { get; set; }
        public string SegmentID { get; set; }
        public string SettlementType { get; set; }
        public string SettlementNo { get; set; }
        public string AccountID { get; set; }
        public string BoScrip { get; set; }
        public string ISIN { get; set; }
        /// <summary>
        /// PledgeQty and Quantity are separate nullable doubles; nothing here ties one to the
        /// other.
        /// </summary>
        public double? PledgeQty { get; set; }
        /// <summary>
        /// A string flag; nothing here limits it to a fixed set of values.
        /// </summary>
        public string DCFlag { get; set; }
        public string DPID { get; set; }
        public string ClientID { get; set; }
        public string POAFlag { get; set; }
        public string DPType { get; set; }
        public string CounterDPID { get; set; }
        public string CounterClientID { get; set; }
        public string CounterAccountID { get; set; }
        public double? Quantity { get; set; }
        public string ScripName { get; set; }
    }
}
