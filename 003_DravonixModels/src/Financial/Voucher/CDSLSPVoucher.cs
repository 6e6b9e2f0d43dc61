/*
 * Holds one voucher line with GST and TDS detail as public settable properties. It covers identity
 * (firm, year, exchange, segment, voucher type and number), the account and reverse account,
 * amount and debit-credit flag, the tax breakdown, and maker, checker, modify, audit, reconcile
 * and image-upload stamps. The class has no logic, so no total is computed or checked here.
 * Numbers and dates are nullable, and null means not set.
 */
using Dravonix.Models.Financial.Voucher;
using FluentValidation;
using FluentValidation.Results;

using System;

namespace Dravonix.Models.Financial.Voucher
{
    public class CDSLSPVoucher
    {
        public string FirmID { get; set; }
        public string FinancialYear { get; set; }
        public string Exchange { get; set; }
        public string Segment { get; set; }
        public DateTime? VoucherDate { get; set; }
        public DateTime? FinancialDate { get; set; }
        public string AccountID { get; set; }
        public string AccountName { get; set; }
        public string VoucherType { get; set; }
        /// <summary>
        /// VoucherNo, TokenNo and SerialNo are nullable doubles, so whole numbers above 2^53 would
        /// lose precision and null marks an unassigned number.
        /// </summary>
        public double? VoucherNo { get; set; }
        public double? TokenNo { get; set; }
        public double? SerialNo { get; set; }
        public string Prefix { get; set; }
        public string InvoiceNo { get; set; }
        public string BillNo { get; set; }
        public string ReverseCode { get; set; }
        public string ReverseName { get; set; }
        public string HSNCode { get; set; }
        public string DCFlag { get; set; }
        public double? Amount { get; set; }
        public string Narration { get; set; }
        public double? GSTPer { get; set; }
        /// <summary>
        /// GSTTaxableValue and the CGST, SGST, IGST and UGST amounts sit side by side; nothing here
        /// ties them to GSTPer or Amount.
        /// </summary>
        public double? GSTTaxableValue { get; set; }
        public double? CGST { get; set; }
        public double? SGST { get; set; }
        public double? IGST { get; set; }
        public double? UGST { get; set; }
        public string BranchCode { get; set; }
        public DateTime? RecoDate { get; set; }
        public string AccountType { get; set; }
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
        public string Particular { get; set; }
        public string TDSSection { get; set; }
        /// <summary>
        /// TDSPercent, TDSAmount and TDSTaxableValue are stored as given; this class does not
        /// derive the amount from the percent.
        /// </summary>
        public double? TDSPercent { get; set; }
        public double? TDSAmount { get; set; }
        public double? TDSTaxableValue { get; set; }
        public string TDSControlAc { get; set; }
        public DateTime? InvoiceDate { get; set; }
        public string GSTInputType { get; set; }
        public string ClientState { get; set; }
        public string BranchState { get; set; }
    }
}
