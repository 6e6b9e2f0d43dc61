/*
 * Carries one voucher row. It holds the voucher's identity (firm, year, type, prefix and number),
 * the account and amount with a DCFlag, and the bank and payment details. It also keeps a trail of
 * maker, checker, modify, audit, reconcile, print and batch-export users with their dates. Every
 * value is a nullable property with no logic attached, so nothing here checks required fields or
 * flag values.
 */
using System;

namespace Dravonix.Models.Financial.Voucher
{
    public class PMSVoucher
    {
        public string FirmID { get; set; }
        public string FinancialYear { get; set; }
        public string Exchange { get; set; }
        public string Segment { get; set; }
        public string VoucherType { get; set; }
        public DateTime? VoucherDate { get; set; }
        public DateTime? FinancialDate { get; set; }
        public string BankCashCode { get; set; }
        public string BankCashName { get; set; }
        public string Prefix { get; set; }
        /// <summary>
        /// VoucherNo, SerialNo, TokenNo and BatchNo are nullable doubles, while BillNo, ReferenceNo
        /// and BankToken are strings, so each must be compared in its own type when matching
        /// records.
        /// </summary>
        public double? VoucherNo { get; set; }
        public string BillNo { get; set; }
        public string SettlementType { get; set; }
        public string SettlementNo { get; set; }
        public string AccountID { get; set; }
        public string AccountName { get; set; }
        public string ClientBranch { get; set; }
        /// <summary>
        /// Amount is a single field, and whether the line is a debit or a credit is carried in the
        /// DCFlag string, which nothing here restricts.
        /// </summary>
        public string DCFlag { get; set; }
        public double? Amount { get; set; }
        public string Narration { get; set; }
        public string BankAcNo { get; set; }
        public string BankCode { get; set; }
        public string BankName { get; set; }
        public string BankAccountType { get; set; }
        public string BankIFSC { get; set; }
        public string BankMICR { get; set; }
        public string PaymentMode { get; set; }
        public string ReferenceNo { get; set; }
        public string BranchCode { get; set; }
        public DateTime? RecoDate { get; set; }
        public string Product { get; set; }
        public double? SerialNo { get; set; }
        public double? TokenNo { get; set; }
        public string BankToken { get; set; }
        public string PurposeCode { get; set; }
        public string PurposeOther { get; set; }
        public string Status { get; set; }
        public string AccountType { get; set; }
        /// <summary>
        /// Each workflow action is recorded as a user string paired with a nullable date, and a
        /// null date marks a step that has not been recorded.
        /// </summary>
        public string Maker { get; set; }
        public DateTime? MakerDate { get; set; }
        public string Checker { get; set; }
        public DateTime? CheckerDate { get; set; }
        public string ModifyBy { get; set; }
        public DateTime? ModifyDate { get; set; }
        public string AuditBy { get; set; }
        public DateTime? AuditDate { get; set; }
        public string ReconcileBy { get; set; }
        public DateTime? ReconcileDate { get; set; }
        public string ImageUploadedBy { get; set; }
        public DateTime? ImangeUploadDate { get; set; }
        public string ReleaseFlag { get; set; }
        public string RecoFlag { get; set; }
        /// <summary>
        /// FinancialBalance is a stored balance value and is not computed here from Amount.
        /// </summary>
        public double? FinancialBalance { get; set; }
        public string TransactionType { get; set; }
        public double? BatchNo { get; set; }
        public string BatchExportBy { get; set; }
        public DateTime? BatchExportDate { get; set; }
        public string Flag { get; set; }
        public string EmailID { get; set; }
        public DateTime? ExecutionDate { get; set; }
        public string SystemVoucher { get; set; }
        public string RefrenceBillNo { get; set; }
        /// <summary>
        /// AmountDesc and InWords are separate strings, and nothing here keeps them in step with
        /// Amount.
        /// </summary>
        public string AmountDesc { get; set; }
        public string PrintFlag { get; set; }
        public string PrintBy { get; set; }
        public DateTime? PrintDate { get; set; }
        public string RmtlID { get; set; }
        public string VoucherTemplateName { get; set; }
        public string InWords { get; set; }
    }
}
