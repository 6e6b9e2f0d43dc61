/*
 * General voucher record covering ledger, bank, batch, print, tax and currency details, plus
 * maker, checker, modify, audit and reconciliation stamps. Every numeric field is a nullable
 * double and every date a nullable DateTime, so null marks an unset value. The type has no
 * behaviour and derives nothing. It shares many names with SPVoucher but adds the bank, batch,
 * currency and print fields and has no GST breakdown.
 */
using System;

namespace Dravonix.Models.Financial.Voucher
{
    public class Voucher
    {
        public string FirmID { get; set; }
        public string FinancialYear { get; set; }
        public string Exchange { get; set; }
        public string Segment { get; set; }
        public string VoucherType { get; set; }
        public Nullable<DateTime> VoucherDate { get; set; }
        public Nullable<DateTime> FinancialDate { get; set; }
        public string BankCashCode { get; set; }
        public string BankCashName { get; set; }
        public string Prefix { get; set; }
        /// <summary>
        /// VoucherNo is a nullable double while BillNo is a string, so the two cannot be compared
        /// directly.
        /// </summary>
        public Nullable<double> VoucherNo { get; set; }
        public string BillNo { get; set; }
        public string SettlementType { get; set; }
        public string SettlementNo { get; set; }
        public string AccountID { get; set; }
        public string AccountName { get; set; }
        public string ClientBranch { get; set; }
        public string DCFlag { get; set; }
        public Nullable<double> Amount { get; set; }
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
        public Nullable<DateTime> RecoDate { get; set; }
        public string Product { get; set; }
        /// <summary>
        /// SerialNo and TokenNo are nullable doubles while BankToken is a string, which matches the
        /// types used in OurTransaction.
        /// </summary>
        public Nullable<double> SerialNo { get; set; }
        public Nullable<double> TokenNo { get; set; }
        public string BankToken { get; set; }
        public string PurposeCode { get; set; }
        public string PurposeOther { get; set; }
        public string Status { get; set; }
        public string AccountType { get; set; }
        public string Maker { get; set; }
        public Nullable<DateTime> MakerDate { get; set; }
        public string Checker { get; set; }
        public Nullable<DateTime> CheckerDate { get; set; }
        public string ModifyBy { get; set; }
        public Nullable<DateTime> ModifyDate { get; set; }
        public string AuditBy { get; set; }
        public Nullable<DateTime> AuditDate { get; set; }
        public string ReconcileBy { get; set; }
        public Nullable<DateTime> ReconcileDate { get; set; }
        public string ImageUploadedBy { get; set; }
        public Nullable<DateTime> ImangeUploadDate { get; set; }
        public string ReleaseFlag { get; set; }
        public string RecoFlag { get; set; }
        /// <summary>
        /// FinancialBalance is stored, not computed from Amount, so callers must set it themselves.
        /// </summary>
        public Nullable<double> FinancialBalance { get; set; }
        public string TransactionType { get; set; }
        /// <summary>
        /// BatchNo is a nullable double here but a string in VoucherBatch, so joining the two needs
        /// a conversion: for example, 42 must be matched against "42".
        /// </summary>
        public Nullable<double> BatchNo { get; set; }
        public string BatchExportBy { get; set; }
        public Nullable<DateTime> BatchExportDate { get; set; }
        public string Flag { get; set; }
        public string EmailID { get; set; }
        public Nullable<DateTime> ExecutionDate { get; set; }
        public string SystemVoucher { get; set; }
        /// <summary>
        /// RefrenceBillNo is separate from BillNo and ReferenceNo, so code reading it by name must
        /// use this exact spelling.
        /// </summary>
        public string RefrenceBillNo { get; set; }
        public string AmountDesc { get; set; }
        public string PrintFlag { get; set; }
        public string PrintBy { get; set; }
        public Nullable<DateTime> PrintDate { get; set; }
        public string RmtlID { get; set; }
        public string VoucherTemplateName { get; set; }
        /// <summary>
        /// InWords and AmountDesc are free text, and this type generates neither of them from
        /// Amount.
        /// </summary>
        public string InWords { get; set; }
        public string PaymentType { get; set; }
        public string ReturnCode { get; set; }
        public string Zone { get; set; }
        public string Region { get; set; }
        public string TDSSection { get; set; }
        /// <summary>
        /// The TDS rate is named TDSPercentage here but TDSPercent in SPVoucher, and the tax amount
        /// is named TDS rather than TDSAmount, so mapping between the two types must rename these
        /// fields.
        /// </summary>
        public Nullable<double> TDSPercentage { get; set; }
        public Nullable<double> TDSTaxableValue { get; set; }
        public Nullable<double> TDS { get; set; }
        /// <summary>
        /// LocalDiff, CurrencyRate, OrgAmount and OrgCurrency are independent. Setting CurrencyRate
        /// and OrgAmount leaves Amount untouched, and any conversion is left to the caller.
        /// </summary>
        public Nullable<double> LocalDiff { get; set; }
        public Nullable<double> CurrencyRate { get; set; }
        public Nullable<double> OrgAmount { get; set; }
        public string OrgCurrency { get; set; }
        /// <summary>
        /// Branch, BranchCode and ClientBranch are three separate strings, so setting one does not
        /// fill the others.
        /// </summary>
        public string Branch { get; set; }
    }
}
