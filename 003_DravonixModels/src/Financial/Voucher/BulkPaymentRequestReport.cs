/*
 * One account row of a bulk payment report, combining bank details with several balance figures.
 * Every amount is a nullable double, so a missing figure is null rather than zero.
 */
using System;

namespace Dravonix.Models.Financial.Voucher
{
    public class BulkPaymentRequestReport
    {
        public string FirmID { get; set; }
        public string Exchange { get; set; }
        public string Segment { get; set; }
        public string AccountID { get; set; }
        public string AccountName { get; set; }
        /// <summary>
        /// ApprovedAmount and Amount are stored separately, and no property computes one from the
        /// other.
        /// </summary>
        public Nullable<double> ApprovedAmount { get; set; }
        public string BranchCode { get; set; }
        public Nullable<double> Amount { get; set; }
        public string BankCode { get; set; }
        public string BankName { get; set; }
        public string BankAccountNo { get; set; }
        public string IFSCCode { get; set; }
        public string Request { get; set; }
        /// <summary>
        /// LedgerBalance, Margin, UnclearVoucher, FutureDebit, FutureCredit, AdnlMargin,
        /// PendingAmount, DPDebit and MTFBalance are raw values. Any net figure must be worked out
        /// by the caller, and summing with + gives null if any term is null: for example, 100 +
        /// null is null.
        /// </summary>
        public Nullable<double> LedgerBalance { get; set; }
        public Nullable<double> Margin { get; set; }
        public Nullable<double> UnclearVoucher { get; set; }
        public Nullable<double> FutureDebit { get; set; }
        public Nullable<double> FutureCredit { get; set; }
        public Nullable<double> AdnlMargin { get; set; }
        public Nullable<double> PendingAmount { get; set; }
        public Nullable<double> DPDebit { get; set; }
        public string SubBranch { get; set; }
        public string RmtlID { get; set; }
        public string FamilyID { get; set; }
        public string Detail { get; set; }
        public string Zone { get; set; }
        public string Region { get; set; }
        public Nullable<double> MTFBalance { get; set; }
        public string EmailId { get; set; }
    }
}
