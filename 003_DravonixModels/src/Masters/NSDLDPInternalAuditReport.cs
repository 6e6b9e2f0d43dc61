/*
 * Gathers in one wide row the fields for several kinds of record: account dates and status, slip
 * book issue, modifications with old and new values, instructions with ISIN and quantity,
 * transfers to other accounts, rejections and dispatch. Every member is a string or nullable, so a
 * row that uses only some groups leaves the rest null.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class NSDLDPInternalAuditReport
    {
        public string FirmID { get; set; }
        public string AccountID { get; set; }
        public string AccountName { get; set; }
        public string PAN { get; set; }
        public Nullable<DateTime> OpenDate { get; set; }
        public Nullable<DateTime> ClosureDate { get; set; }
        public string BookType { get; set; }
        public string BookNo { get; set; }
        /// <summary>
        /// SlipNo and ToSlipNo are strings, so any range between them compares as text unless
        /// callers parse them.
        /// </summary>
        public string SlipNo { get; set; }
        public string ToSlipNo { get; set; }
        public string AccountStatus { get; set; }
        public Nullable<DateTime> IssueDate { get; set; }
        public Nullable<DateTime> ModificationDate { get; set; }
        public string ModificationType { get; set; }
        /// <summary>
        /// OldValue and NewValue are free-form strings, so a modification of any kind of field is
        /// recorded as text.
        /// </summary>
        public string OldValue { get; set; }
        public string NewValue { get; set; }
        public string UpdateBy { get; set; }
        public Nullable<DateTime> UpdateDate { get; set; }
        public Nullable<DateTime> BusinessDate { get; set; }
        public string BPInstruction { get; set; }
        public string ISIN { get; set; }
        public Nullable<double> Qty { get; set; }
        public Nullable<DateTime> DocRevDate { get; set; }
        public string ReferenceNo { get; set; }
        public string DMOrderNo { get; set; }
        public string RejectReason { get; set; }
        /// <summary>
        /// SelectDetail, TotalCount and SummaryType sit alongside the detail fields, and TotalCount
        /// stays null on rows that carry no count.
        /// </summary>
        public string SelectDetail { get; set; }
        public Nullable<double> TotalCount { get; set; }
        public string SummaryType { get; set; }
        public string OtherDPID { get; set; }
        public string OtherAccountID { get; set; }
        public string TrfReason { get; set; }
        public string DISSerialNo { get; set; }
        /// <summary>
        /// Like Qty, NoOfInstruction is a nullable double that stays null when a row carries no
        /// value.
        /// </summary>
        public Nullable<double> NoOfInstruction { get; set; }
        public string Consideration { get; set; }
        public string ChannelInd { get; set; }
        public string MarketType { get; set; }
        public string SettlementNo { get; set; }
        public string OtherCMBPID { get; set; }
        public string CDSLSettlementNo { get; set; }
        public string ScripName { get; set; }
        public string TransmissionReasons { get; set; }
        public string TargrtClientName { get; set; }
        public Nullable<DateTime> Rejectionreceivedate { get; set; }
        public string Remark { get; set; }
        public Nullable<DateTime> DispatchToClientDate { get; set; }
    }
}
