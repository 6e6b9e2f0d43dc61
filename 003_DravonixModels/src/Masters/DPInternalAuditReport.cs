/*
 * Carries one row of the audit report as a single wide set of settable properties, with no logic,
 * defaults or validation. Most dates and quantities are nullable, so columns that a given row does
 * not use stay null. Several similar-looking fields exist side by side as separate properties, and
 * each keeps its own value.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class DPInternalAuditReport
    {
        public string FirmID { get; set; }
        public string AccountID { get; set; }
        public string AccountName { get; set; }
        public string PAN { get; set; }
        public DateTime? OpenDate { get; set; }
        public DateTime? ClosureDate { get; set; }
        public string BookType { get; set; }
        public string BookNo { get; set; }
        public string SlipNo { get; set; }
        public string ToSlipNo { get; set; }
        public string AccountStatus { get; set; }
        public DateTime? IssueDate { get; set; }
        public string TransactionType { get; set; }
        public string BOID { get; set; }
        public string ISIN { get; set; }
        public string TransactionID { get; set; }
        public double? QTY { get; set; }
        public string TransactionStatus { get; set; }
        public DateTime? BusinessDate { get; set; }
        public string CounterBOID { get; set; }
        public string SettlementID { get; set; }
        public DateTime? ExecutionDate { get; set; }
        public string PayinTypeFlag { get; set; }
        /// <summary>
        /// EarmarkedQTY and EarmarkQty are two distinct properties, so assigning one does not set
        /// the other.
        /// </summary>
        public double? EarmarkedQTY { get; set; }
        /// <summary>
        /// OperatorID is separate from OpreatorID further down, and each must be read or written by
        /// its own name.
        /// </summary>
        public string OperatorID { get; set; }
        public string TransactionSource { get; set; }
        public string Narration { get; set; }
        public string ReasonForTrade { get; set; }
        public DateTime? ISINClosePriceDate { get; set; }
        public double? ISINClosePrice { get; set; }
        public string TransactionValuation { get; set; }
        /// <summary>
        /// ConsidrationAmountForDIS and ConsiderationAmount are separate nullable doubles with
        /// independent values.
        /// </summary>
        public double? ConsidrationAmountForDIS { get; set; }
        public string InternalRefNumber { get; set; }
        /// <summary>
        /// CounterSettlemtID and CounterSettlementID are distinct strings holding independent
        /// values.
        /// </summary>
        public string CounterSettlemtID { get; set; }
        public string CMID { get; set; }
        public double? EarmarkQty { get; set; }
        public double? ReversalQty { get; set; }
        /// <summary>
        /// EASIModificationDate is a string, unlike the DateTime? ModificationDate, so it needs
        /// parsing before any date comparison.
        /// </summary>
        public string EASIModificationDate { get; set; }
        public double? ConsiderationAmount { get; set; }
        public string TransmissionTrfNumber { get; set; }
        public string CounterSettlementID { get; set; }
        public double? ConfirmedAcceptedQty { get; set; }
        public DateTime? ReceivedDate { get; set; }
        public string NumberOfCertificates { get; set; }
        public string DocumentNo { get; set; }
        public double? ConfirmedRejectedQty { get; set; }
        public DateTime? ModificationDate { get; set; }
        public string ModificationType { get; set; }
        public string OldValue { get; set; }
        public string NewValue { get; set; }
        public string UpdateBy { get; set; }
        /// <summary>
        /// UpdateDate is stored as text, not as a date.
        /// </summary>
        public string UpdateDate { get; set; }
        /// <summary>
        /// TotalCount is a nullable double, so null marks an absent count and keeps it apart from a
        /// count of zero.
        /// </summary>
        public double? TotalCount { get; set; }
        public string SummaryType { get; set; }
        public string RejectionReason { get; set; }
        public string RowDetail { get; set; }
        public string SelectDetail { get; set; }
        public string TransactionSetUp { get; set; }
        /// <summary>
        /// Business is its own DateTime? alongside BusinessDate, and the two are not linked.
        /// </summary>
        public DateTime? Business { get; set; }
        public string FrozenFlag { get; set; }
        public string Remarks { get; set; }
        public string FreezeLevel { get; set; }
        public string FreezeInitiatedBy { get; set; }
        public string FreezeSubOption { get; set; }
        public string FreezeReasonCode { get; set; }
        public DateTime? FreezeExpiryDate { get; set; }
        public string BranchID { get; set; }
        public string IssueFlag { get; set; }
        public string ScripName { get; set; }
        public string TransactionDPType { get; set; }
        public string TransactionCode { get; set; }
        public string InterRefNo { get; set; }
        public string TrfReasonCode { get; set; }
        public string OpreatorID { get; set; }
        public DateTime? Rejectionreceivedate { get; set; }
        /// <summary>
        /// Remark is separate from Remarks above, and the two can hold different text.
        /// </summary>
        public string Remark { get; set; }
        public DateTime? DispatchToClientDate { get; set; }
    }



}
