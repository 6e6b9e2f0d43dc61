/*
 * Holds one NSDL DIS instruction line in full: account and slip identity, maker, checker and
 * dual-check audit fields, source and target depository details, transfer and payment data,
 * exchange and trading identifiers, and a block of Udiff strings. It is a flat bag of public
 * auto-properties with no behaviour. NSDLDISEntry carries a list of these as its detail rows.
 * Every member starts as null and none is computed from another, so callers fill and keep each one
 * themselves.
 */
using System;

namespace Dravonix.Models.DISPunching
{
    public class NSDLDISDetail
    {
        /// <summary>
        /// DISRegisterType, RowSummary and RowDetail sit apart from the instruction fields below,
        /// and the class gives them no link to the other members.
        /// </summary>
        public string DISRegisterType { get; set; }
        public string RowSummary { get; set; }
        public string RowDetail { get; set; }

        public string DPID { get; set; }
        public string FirmID { get; set; }
        public string AccountID { get; set; }
        public string AccountName { get; set; }
        public string BookType { get; set; }
        public string DISType { get; set; }
        public string Prefix { get; set; }
        public string DISNo { get; set; }
        public string TokenNo { get; set; }
        public string POAID { get; set; }
        public string POAFlag { get; set; }
        public string LooseSlipFlag { get; set; }
        public string ReceivedBy { get; set; }
        /// <summary>
        /// ReceivedDate and ExecutionDate are independent nullable dates, and nothing here requires
        /// one to come before the other.
        /// </summary>
        public DateTime? ReceivedDate { get; set; }
        public DateTime? ExecutionDate { get; set; }
        public string DISStatus { get; set; }
        /// <summary>
        /// Maker, Checker and DualCheckBy each pair with their own nullable date, set separately,
        /// so a name can be present while its date is null.
        /// </summary>
        public string Maker { get; set; }
        public DateTime? MakerDate { get; set; }
        public string Checker { get; set; }
        public DateTime? CheckerDate { get; set; }
        public string DormantFlag { get; set; }
        public string HighValueFlag { get; set; }
        public string DualCheckFlag { get; set; }
        public string DualCheckBy { get; set; }
        public DateTime? DualCheckDate { get; set; }
        public string BatchNo { get; set; }
        public string Reason { get; set; }
        /// <summary>
        /// Counts and serials are typed double?, so a whole number such as 12 is held as 12.0, and
        /// null means unset rather than zero.
        /// </summary>
        public double? NoOfInstruction { get; set; }
        public double? SerialNo { get; set; }
        public string ISIN { get; set; }
        public string ISINName { get; set; }
        public double? Quantity { get; set; }
        /// <summary>
        /// The From and To groups have parallel names but are separate strings, and copying one
        /// side never fills the other.
        /// </summary>
        public string FromDPID { get; set; }
        public string FromAccountID { get; set; }
        public string FromClientName { get; set; }
        public string FromMarketType { get; set; }
        public string FromSettlementNo { get; set; }
        public string ToDPID { get; set; }
        public string ToDPName { get; set; }
        public string ToAccountID { get; set; }
        public string ToClientName { get; set; }
        public string ToSettlementNo { get; set; }
        public string ToMarketType { get; set; }
        public string CMBPID { get; set; }
        public string CCID { get; set; }
        /// <summary>
        /// Rate, Consideration and EvaluateValue are plain double? amounts, and no member here
        /// derives one from another or from Quantity.
        /// </summary>
        public double? Rate { get; set; }
        public string TransferReason { get; set; }
        public string TransferReasonOther { get; set; }
        public double? Consideration { get; set; }
        public string PaymentMode { get; set; }
        public string PaymentModeName { get; set; }
        public DateTime? PaymentDate { get; set; }
        public string BuyerName { get; set; }
        public string BuyerBankAcNo { get; set; }
        public string BuyerBankName { get; set; }
        public string PaymentRefrenceNo { get; set; }
        public string FolioNo { get; set; }
        public string MutualFundIndicator { get; set; }
        public string EarlyPayinFlag { get; set; }
        public string StampDutyIndicator { get; set; }
        public string StampDutyIndicatorName { get; set; }
        public double? NoOfSOA { get; set; }
        public string AllUnitIndicator { get; set; }
        public DateTime? DocumentReceiveDate { get; set; }
        public string LockCode { get; set; }
        public DateTime? LockDate { get; set; }
        public double? NoOfCertificate { get; set; }
        public DateTime? ClosureDate { get; set; }
        public string AgreementNo { get; set; }
        public string OrginalOrderNo { get; set; }
        public string AcceptFlag { get; set; }
        public string TransactionUniqueID { get; set; }
        /// <summary>
        /// There are four fixed rejection reason slots, and a fifth reason has no place in this
        /// type.
        /// </summary>
        public string RejectionReason1 { get; set; }
        public string RejectionReason2 { get; set; }
        public string RejectionReason3 { get; set; }
        public string RejectionReason4 { get; set; }
        public string CDSLSettlementNo { get; set; }
        public double? EvaluateValue { get; set; }
        public string mode { get; set; }
        public string WithOutConsiderationFlag { get; set; }
        public string ModeOfFunction { get; set; }
        public string DISFormatFlag { get; set; }
        public string DPMRefNo { get; set; }
        public string OrderRefrenceNo { get; set; }
        public string FamilyID { get; set; }
        public DateTime? LastTradingDate { get; set; }
        public string ToCMBPID { get; set; }
        public string CertificateNo { get; set; }
        public string DistinctiveNoFrom { get; set; }
        public string DistinctiveNoTo { get; set; }
        public string MarginPledgeInd { get; set; }
        public string TMID { get; set; }
        public string CMID { get; set; }
        public string UCCCode { get; set; }
        public string ExchangeID { get; set; }
        public string SegmentID { get; set; }
        public string CPCode { get; set; }
        public string BlockIndicator { get; set; }
        public string CustTrxnFlag { get; set; }
        public string TRTMID { get; set; }
        public string TRUCCCode { get; set; }
        public string TRExchangeID { get; set; }
        public string TRSegmentID { get; set; }
        public string TRPANNo { get; set; }
        /// <summary>
        /// CombineValue and CombineDisplay are two independent strings, so setting one leaves the
        /// other null.
        /// </summary>
        public string CombineValue { get; set; }
        public string CombineDisplay { get; set; }
        public string BuyerPanNo { get; set; }
        public string BuyerDPType { get; set; }
        public string WebEntryStatus { get; set; }
        public string InstructionType { get; set; }
        public string ClosureType { get; set; }
        /// <summary>
        /// Each Udiff string stands beside a member of like name, such as FromMarketTypeUdiff
        /// beside FromMarketType. The class does not tie them, so both must be set on their own.
        /// </summary>
        public string ExchnageIDUdiff { get; set; }
        public string TRExchangeIDUdiff { get; set; }
        public string FromMarketTypeUdiff { get; set; }
        public string ToMarketTypeUdiff { get; set; }
        public string TransferReasonUdiff { get; set; }
        public string TRSegmentIDUdiff { get; set; }
        public string PaymentModeUdiff { get; set; }
        public string MutualFundIndicatorUdiff { get; set; }
        public string AllUnitIndicatorUdiff { get; set; }
        public string FamilyIDUdiff { get; set; }
        public string EarlyPayinFlagUdiff { get; set; }
        public string BlockIndicatorUdiff { get; set; }
        public string WithOutConsiderationFlagUdiff { get; set; }
        public string POAFlagUdiff { get; set; }
        public string ClosureTypeUdiff { get; set; }
        public string MarginPledgeIndUdiff { get; set; }
        public string SegmentIDUdiff { get; set; }
        /// <summary>
        /// DocRcvdDt and DocumentReceiveDate are separate nullable dates, as are ReqRcvdDtFrBO and
        /// ReceivedDate, and no member here copies one into the other.
        /// </summary>
        public DateTime? DocRcvdDt { get; set; }
        public DateTime? ReqRcvdDtFrBO { get; set; }
        public string ReasonForDelay { get; set; }
    }
}
