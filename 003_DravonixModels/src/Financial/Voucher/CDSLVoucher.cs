/*
 * Holds one bank or cash voucher line as settable properties. It covers the voucher's firm, year,
 * type, dates and number, the bank or cash ledger and the counter account, the debit-credit flag
 * and amount, client bank and payment details, purpose codes, approval and audit stamps, export
 * batch data and TDS figures. It has no methods, so consistency between related fields rests with
 * the code that fills it. Nullable value types mark fields that may be unset.
 */
using Dravonix.Models.Financial.Voucher;
using FluentValidation;
using FluentValidation.Results;

using System;

namespace Dravonix.Models.Financial.Voucher
{
    public class CDSLVoucher
    {
        public string FirmID { get; set; }
        public string FinancialYear { get; set; }
        public string VoucherType { get; set; }
        public DateTime? VoucherDate { get; set; }
        public DateTime? FinancialDate { get; set; }
        public string BankCashCode { get; set; }
        public string BankCashName { get; set; }
        public string Prefix { get; set; }
        /// <summary>
        /// VoucherNo is a nullable double rather than a string or integer, so null stands for a
        /// number not yet assigned.
        /// </summary>
        public double? VoucherNo { get; set; }
        public string BillNo { get; set; }
        public string AccountID { get; set; }
        public string AccountName { get; set; }
        public string ClientBranch { get; set; }
        public string DCFlag { get; set; }
        public string PrintingFlag { get; set; }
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
        public double? SerialNo { get; set; }
        /// <summary>
        /// TokenNo is numeric here, whereas BankToken just below is a string, so the two are not
        /// interchangeable without conversion.
        /// </summary>
        public double? TokenNo { get; set; }
        public string BankToken { get; set; }
        public string PurposeCode { get; set; }
        public string PurposeOther { get; set; }
        public string Status { get; set; }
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
        public double? FinancialBalance { get; set; }
        public string TransactionType { get; set; }
        /// <summary>
        /// BatchNo is a nullable double kept with BatchExportBy and BatchExportDate; all three stay
        /// null until a caller fills them.
        /// </summary>
        public double? BatchNo { get; set; }
        public string BatchExportBy { get; set; }
        public DateTime? BatchExportDate { get; set; }
        public string Flag { get; set; }
        public string EmailID { get; set; }
        public DateTime? ExecutionDate { get; set; }
        public string SystemVoucher { get; set; }
        public string RefrenceBillNo { get; set; }
        public string TDSSection { get; set; }
        public double? TDSPercentage { get; set; }
        /// <summary>
        /// TDSTaxableValue, TDSPercentage and TDS are separate inputs; this class does not check
        /// that TDS equals the taxable value times the percentage.
        /// </summary>
        public double? TDSTaxableValue { get; set; }
        public double? TDS { get; set; }
    }
}
