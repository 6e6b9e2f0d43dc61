/*
 * One payment request row carrying the account, bank details, amounts and the maker, checker and
 * approver stamps. Amount, APAmount, ReleaseAmount and RunningApplicableAmount are independent
 * nullable doubles, and none is computed from another here. Each stamp pairs a string with a
 * nullable date, and nothing keeps the two halves of a pair consistent.
 */
using System;

namespace Dravonix.Models.Financial.Voucher
{
    public class PaymentRequest
    {
        public string RowID { get; set; }

        public string FirmID { get; set; }

        public string Flag { get; set; }

        public string PaymentRequestType { get; set; }

        public string ExchangeID { get; set; }

        public string SegmentID { get; set; }

        public Nullable<DateTime> RequestDate { get; set; }

        public string Branch { get; set; }

        public string AccountID { get; set; }

        public string AccountName { get; set; }

        public Nullable<double> Amount { get; set; }

        public Nullable<double> APAmount { get; set; }

        public string BankAccountNo { get; set; }

        public string PaymentMode { get; set; }

        public string BankCode { get; set; }

        /// <summary>
        /// Maker and MakerTime, Checker and CheckerTime, and ApproveBy and ApproveDate are each set
        /// separately. Setting a name leaves its time null unless the caller fills it in too.
        /// </summary>
        public string Maker { get; set; }

        public Nullable<DateTime> MakerTime { get; set; }

        public string Checker { get; set; }

        public Nullable<DateTime> CheckerTime { get; set; }

        public string Status { get; set; }

        public string Remark { get; set; }

        public Nullable<double> ReleaseAmount { get; set; }

        /// <summary>
        /// RunningApplicableAmount is stored, not accumulated: this type keeps no running total
        /// across rows.
        /// </summary>
        public Nullable<double> RunningApplicableAmount { get; set; }

        public string BillNo { get; set; }

        public string PaymentBankCode { get; set; }

        public Nullable<DateTime> PostingDate { get; set; }

        public string Narration { get; set; }

        public string EntrySource { get; set; }

        public string BMCFlag { get; set; }

        public string ActionType { get; set; }

        public string ApproveBy { get; set; }

        public Nullable<DateTime> ApproveDate { get; set; }

        public string Zone { get; set; }

        public string Region { get; set; }

        public string TradingSoftwareType { get; set; }

        public string PennyMode { get; set; }

        public string UCC { get; set; }

        public string NameInBank { get; set; }
    }
}
