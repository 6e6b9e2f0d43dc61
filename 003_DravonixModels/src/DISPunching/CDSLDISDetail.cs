//-------------------------------------------------------------------------------
///Class purpose	: Used for CDSL  DIS Entry  Details 
//--------------------------------------------------------------------------------
using System;
namespace Dravonix.Models.DISPunching
{
    /// <summary>
    /// Flat data holder for one CDSL DIS entry. Every member is a public auto-property, and there
    /// is no constructor, method or validation. A new instance therefore starts with every string
    /// null and every nullable date or number null, and callers fill and check the fields
    /// themselves.
    /// </summary>
    public class CDSLDISDetail
    {
        /// <summary>
        /// DISRegisterType, RowSummary and RowDetail are free strings that the class does not parse
        /// or relate to the fields below.
        /// </summary>
        public string DISRegisterType { get; set; }
        public string RowSummary { get; set; }
        public string RowDetail { get; set; }
        /// <summary>
        /// FirmID, DPID, AccountID and AccountName are independent strings, and nothing here checks
        /// that they agree with each other or with the From and To fields further down.
        /// </summary>
        public string FirmID { get; set; }
        public string DPID { get; set; }
        public string AccountID { get; set; }
        public string AccountName { get; set; }
        public string BookType { get; set; }
        public string DISType { get; set; }
        public string Prefix { get; set; }
        /// <summary>
        /// Prefix, DISNo and TokenNo are kept as strings, so leading zeros survive and no numeric
        /// range applies.
        /// </summary>
        public string DISNo { get; set; }
        public string TokenNo { get; set; }
        public string POAFlag { get; set; }
        public string LooseSlipFlag { get; set; }
        public string ReceivedBy { get; set; }
        /// <summary>
        /// ReceivedDate, ExecutionDate and the other DateTime? members use null for a date not yet
        /// set, not DateTime.MinValue.
        /// </summary>
        public DateTime? ReceivedDate { get; set; }
        public DateTime? ExecutionDate { get; set; }
        public string DISStatus { get; set; }
        /// <summary>
        /// Maker, MakerDate, Checker and CheckerDate are separate name and time pairs, and the
        /// model does not require Checker to be set after Maker or enforce any order between the
        /// two dates.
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
        /// Counts and amounts such as NoOfInstruction, SerialNo, Quantity, Rate and Consideration
        /// are double? rather than int or decimal. Null means unset, whole-number counts are not
        /// enforced, and a value like 10.5 is accepted as it is.
        /// </summary>
        public double? NoOfInstruction { get; set; }
        public double? SerialNo { get; set; }
        public string ISIN { get; set; }
        public string ISINName { get; set; }
        public double? Quantity { get; set; }
        /// <summary>
        /// The From fields and the To fields sit side by side, and nothing in the class requires
        /// the two sides to differ.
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
        public double? Rate { get; set; }
        public string TransferReason { get; set; }
        public string TransferReasonOther { get; set; }
        public double? Consideration { get; set; }
        public string PaymentMode { get; set; }
        public DateTime? PaymentDate { get; set; }
        public string BuyerName { get; set; }
        public string BuyerBankAcNo { get; set; }
        public string BuyerBankName { get; set; }
        public string BuyerBankBranchName { get; set; }
        public string PaymentRefrenceNo { get; set; }
        public string BuyerBankBranch { get; set; }
        public string FolioNo { get; set; }
        public string MutualFundIndicator { get; set; }
        public string EarlyPayinFlag { get; set; }
        public string StampDutyIndicator { get; set; }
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
        /// RejectionReason1 to RejectionReason4 are four fixed slots rather than a collection, so a
        /// fifth reason has no place without a new property.
        /// </summary>
        public string RejectionReason1 { get; set; }
        public string RejectionReason2 { get; set; }
        public string RejectionReason3 { get; set; }
        public string RejectionReason4 { get; set; }
        public string CDSLSettlementNo { get; set; }
        public double? EvaluateValue { get; set; }
        /// <summary>
        /// mode is the one lower-case property name, and renaming it changes its public name, so
        /// every caller or name-based mapping must change with it.
        /// </summary>
        public string mode { get; set; }
        public string WithOutConsiderationFlag { get; set; }
        public string ModeOfFunction { get; set; }
        public string DISFormatFlag { get; set; }
        public string DPMRefNo { get; set; }
        public string OrderRefrenceNo { get; set; }
        public string InternalRefNumber { get; set; }
        /// <summary>
        /// AuthRefresnceNo is double? while the reference numbers around it are strings, so leading
        /// zeros or letters cannot be stored in it.
        /// </summary>
        public double? AuthRefresnceNo { get; set; }
        public string TransactionElecFlag { get; set; }
        public string POAID { get; set; }
        public string Remark { get; set; }
        public double? UniqueSerialNo { get; set; }
        public string FamilyID { get; set; }
        public string DispacthDocID { get; set; }
        public string DispatchName { get; set; }
        public DateTime? DispatchDate { get; set; }
        public string LockInStatus { get; set; }
        public string LockInRemark { get; set; }
        public string DocumentType { get; set; }
        public string CertificateNoFrom { get; set; }
        public string CertificateNoTo { get; set; }
        public string DistinctiveNoFrom { get; set; }
        public string DistinctiveNoTo { get; set; }
        /// <summary>
        /// ExchnageID is spelled as it stands, so code that refers to it by name must use that
        /// spelling, which differs from ExchangeIDUdiff below.
        /// </summary>
        public string ExchnageID { get; set; }
        public string CMID { get; set; }
        public string LockInFlag { get; set; }
        public string LockInID { get; set; }
        public DateTime? LastTradingDate { get; set; }
        public string ISINActiveInActive { get; set; }
        public string InternalRefNo { get; set; }
        public string PledgeeIntRef { get; set; }
        public string PledgorIntRef { get; set; }
        public double? PledgeSeqNumber { get; set; }
        public string PledgeIndicator { get; set; }
        public string UCCCode { get; set; }
        public string SegmentID { get; set; }
        public string TMCPID { get; set; }
        public string TMCMIndicator { get; set; }
        /// <summary>
        /// CombineValue and CombineDisplay are two separate strings, and the class does not build
        /// either one from other fields.
        /// </summary>
        public string CombineValue { get; set; }
        public string CombineDisplay { get; set; }
        public string TrdUCCCode { get; set; }
        public string TrdExID { get; set; }
        public string TrdSegID { get; set; }
        public string TrdCMID { get; set; }
        public string TrdTMCPID { get; set; }
        public string PledgeReasonCode { get; set; }
        public string EntityIdentifer { get; set; }
        public double? DistinctiveQTY { get; set; }
        public string BuyerPanNo { get; set; }
        public string BuyerDPType { get; set; }
        /// <summary>
        /// Each Udiff property is a separate string beside a field of similar name, and setting one
        /// does not change the other.
        /// </summary>
        public string ExchangeIDUdiff { get; set; }
        public string SegmentIDUdiff { get; set; }
        public string FromMarketTypeUdiff { get; set; }
        public string ToMarketTypeUdiff { get; set; }
        public string PaymentModeUdiff { get; set; }
        public string DocumentTypeUdiff { get; set; }
        public string TransferReasonUdiff { get; set; }
        public string FamilyIDUdiff { get; set; }
        public string TrdExIDUdiff { get; set; }
        public string TrdSegIDUdiff { get; set; }
        public string PledgeReasonCodeUdiff { get; set; }
        public string LockInFlagUdiff { get; set; }
        public string EntityIdentiferUdiff { get; set; }
        public string AllUnitIndicatorUdiff { get; set; }
        public string MutualFundIndicatorUdiff { get; set; }
        public string WithOutConsiderationFlagUdiff { get; set; }
        /// <summary>
        /// ReasonForDelay is a free string with no length limit or check here.
        /// </summary>
        public string ReasonForDelay { get; set; }
    }
}
