/*
 * One voucher line with GST and TDS breakdown fields, plus maker, checker, modify, audit and
 * reconciliation stamps. Every numeric field is a nullable double and none is derived here.
 * GSTAmount, CGST, SGST, IGST and UGST are stored as given, so the caller must compute and check
 * any totals. Setting Quantity or UnitPrice does not update Amount.
 */
using System;

namespace Dravonix.Models.Financial.Voucher
{
    public class SPVoucher
    {
        public string FirmID { get; set; }
        public string FinancialYear { get; set; }
        public string Exchange { get; set; }
        public string Segment { get; set; }
        public Nullable<DateTime> VoucherDate { get; set; }
        public Nullable<DateTime> FinancialDate { get; set; }
        public string AccountID { get; set; }
        public string AccountName { get; set; }
        public string VoucherType { get; set; }
        public Nullable<double> VoucherNo { get; set; }
        public Nullable<double> TokenNo { get; set; }
        public Nullable<double> SerialNo { get; set; }
        public string Prefix { get; set; }
        public string InvoiceNo { get; set; }
        public Nullable<DateTime> InvoiceDate { get; set; }
        public string BillNo { get; set; }
        public string ReverseCode { get; set; }
        public string ReverseName { get; set; }
        public string HSNCode { get; set; }
        public string DCFlag { get; set; }
        public Nullable<double> Amount { get; set; }
        public string Narration { get; set; }
        /// <summary>
        /// GSTPer and GSTTaxableValue do not drive CGST, SGST, IGST, UGST or GSTAmount; each of
        /// these is stored exactly as set.
        /// </summary>
        public Nullable<double> GSTPer { get; set; }
        public Nullable<double> GSTTaxableValue { get; set; }
        public Nullable<double> CGST { get; set; }
        public Nullable<double> SGST { get; set; }
        public Nullable<double> IGST { get; set; }
        public Nullable<double> UGST { get; set; }
        public string BranchCode { get; set; }
        public Nullable<DateTime> RecoDate { get; set; }
        public string AccountType { get; set; }
        public string Status { get; set; }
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
        /// <summary>
        /// ImangeUploadDate is paired with ImageUploadedBy, so code reading it by name must use
        /// this exact spelling.
        /// </summary>
        public Nullable<DateTime> ImangeUploadDate { get; set; }
        public string ReleaseFlag { get; set; }
        public string RecoFlag { get; set; }
        public string Particular { get; set; }
        /// <summary>
        /// TDSSection, TDSPercent, TDSAmount, TDSTaxableValue and TDSControlAc are stored as given,
        /// and no property computes TDSAmount from the others.
        /// </summary>
        public string TDSSection { get; set; }
        public Nullable<double> TDSPercent { get; set; }
        public Nullable<double> TDSAmount { get; set; }
        public Nullable<double> TDSTaxableValue { get; set; }
        public string TDSControlAc { get; set; }
        public string GSTInputType { get; set; }
        /// <summary>
        /// ClientState, BranchState and RCMFlag are plain strings, and nothing here uses them to
        /// pick which tax fields apply.
        /// </summary>
        public string ClientState { get; set; }
        public string BranchState { get; set; }
        public string GSTInvoiceNo { get; set; }
        public string RCMFlag { get; set; }
        public string ClientGSTRegNo { get; set; }
        public string Flag { get; set; }
        public string ISDInvoiceFlag { get; set; }
        public string ISDRegistrationNo { get; set; }
        public string RoundoffInvoice { get; set; }
        /// <summary>
        /// Quantity, Unit and UnitPrice sit alongside Amount with no link between them. A Quantity
        /// of 2 and a UnitPrice of 50 leave Amount unchanged unless the caller sets it to 100.
        /// </summary>
        public Nullable<double> Quantity { get; set; }
        public string Unit { get; set; }
        public Nullable<double> UnitPrice { get; set; }
        public Nullable<double> GSTAmount { get; set; }
    }
}
