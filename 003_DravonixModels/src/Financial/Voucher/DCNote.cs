/*
 * Holds one note voucher line as settable properties, with every field of CDSLSPVoucher plus
 * GSTInvoiceNo, RefBillNo, RefBillDate, Flag and a total GSTAmount. That covers firm, year,
 * exchange, segment, account and reverse account, voucher numbering, invoice data, the GST split,
 * TDS figures, and the maker, checker, modify, audit, reconcile and image-upload stamps. No method
 * derives or checks any value, so every figure is what the caller supplied.
 */
using FluentValidation;
using FluentValidation.Results;
using System;

namespace Dravonix.Models.Financial.Voucher
{
    public class DCNote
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
        /// VoucherNo, TokenNo and SerialNo are nullable doubles, so null means not yet numbered.
        /// </summary>
        public double? VoucherNo { get; set; }
        public double? TokenNo { get; set; }
        public double? SerialNo { get; set; }
        public string Prefix { get; set; }
        public string InvoiceNo { get; set; }
        public DateTime? InvoiceDate { get; set; }
        public string BillNo { get; set; }
        public string ReverseCode { get; set; }
        public string ReverseName { get; set; }
        public string HSNCode { get; set; }
        public string DCFlag { get; set; }
        public double? Amount { get; set; }
        public string Narration { get; set; }
        public double? GSTPer { get; set; }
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
        public double? TDSPercent { get; set; }
        public double? TDSAmount { get; set; }
        public double? TDSTaxableValue { get; set; }
        public string TDSControlAc { get; set; }
        public string GSTInputType { get; set; }
        /// <summary>
        /// GSTInvoiceNo is kept apart from InvoiceNo; the class neither links nor compares the two.
        /// </summary>
        public string GSTInvoiceNo { get; set; }
        public string RefBillNo { get; set; }
        public DateTime? RefBillDate { get; set; }
        public string ClientState { get; set; }
        public string BranchState { get; set; }
        public string Flag { get; set; }
        /// <summary>
        /// GSTAmount is its own field and is not summed from CGST, SGST, IGST and UGST here. For
        /// example, CGST 9 and SGST 9 leave GSTAmount at whatever the caller set, not 18.
        /// </summary>
        public double? GSTAmount { get; set; }
    }
}
