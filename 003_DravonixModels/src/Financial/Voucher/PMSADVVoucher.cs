/*
 * Declares plain mutable data classes for vouchers, bank ledger rows, reconciliation rows, early
 * pay-in calculations and related requests and responses. They hold no logic. Every property is an
 * auto-property with a public getter and setter, except one Flag that has a default. Value-type
 * properties are nullable, so an unset amount, number or date reads as null rather than as zero or
 * DateTime.MinValue. No state is shared between instances, and properties can be set in any order.
 */
using System;

namespace Dravonix.Models.Financial.Voucher
{
    /// <summary>
    /// Voucher row carrying ledger, invoice, tax, TDS and GST address data in one object. Nothing
    /// here derives one property from another; each value is whatever the caller assigned, and
    /// unassigned ones stay null.
    /// </summary>
    public class PMSADVVoucher
    {
        public string FirmID { get; set; }
        public string FinancialYear { get; set; }
        public string Exchange { get; set; }
        public string Segment { get; set; }
        /// <summary>
        /// VoucherDate and FinancialDate are separate nullable dates. Nothing links them, so either
        /// can be null while the other is set.
        /// </summary>
        public DateTime? VoucherDate { get; set; }
        public DateTime? FinancialDate { get; set; }
        public string AccountID { get; set; }
        public string AccountName { get; set; }
        public string VoucherType { get; set; }
        /// <summary>
        /// Voucher, token and serial numbers are double?, not integers. A double holds whole
        /// numbers exactly only up to 9007199254740992, so 12345 is stored as 12345.0 and its
        /// ToString() gives "12345".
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
        /// <summary>
        /// DCFlag is a free string next to an unsigned-looking Amount. No check here limits DCFlag
        /// to particular values or ties it to the sign of Amount.
        /// </summary>
        public string DCFlag { get; set; }
        public double? Amount { get; set; }
        public string Narration { get; set; }
        /// <summary>
        /// GSTPer, GSTTaxableValue and the four tax components are independent double? values. For
        /// example, a GSTPer of 18 and a taxable value of 1000 do not fill in CGST or SGST; each
        /// component stays null until it is assigned.
        /// </summary>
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
        public string ReleaseFlag { get; set; }
        public string RecoFlag { get; set; }
        public string TDSSection { get; set; }
        /// <summary>
        /// The TDS percent, amount and taxable value are also independent. Setting TDSPercent to 10
        /// and TDSTaxableValue to 5000 leaves TDSAmount null rather than 500.
        /// </summary>
        public double? TDSPercent { get; set; }
        public double? TDSAmount { get; set; }
        public double? TDSTaxableValue { get; set; }
        public string TDSControlAc { get; set; }
        public string GSTInputType { get; set; }
        public string ClientState { get; set; }
        public string BranchState { get; set; }
        public string GSTInvoiceNo { get; set; }
        public string RCMFlag { get; set; }
        public string ClientGSTRegNo { get; set; }
        public string Product { get; set; }
        public string ReferenceNo { get; set; }
        public string TransactionType { get; set; }
        public string RmtlID { get; set; }
        public string Branch { get; set; }
        /// <summary>
        /// InWords and QRCode are plain strings set by the caller. Nothing here computes InWords
        /// from Amount or builds QRCode from the other properties.
        /// </summary>
        public string InWords { get; set; }
        public string QRCode { get; set; }
        /// <summary>
        /// The GST registration, address, contact and state properties are separate strings. No
        /// property groups them, so a partly filled address is possible.
        /// </summary>
        public string GSTRegistrationNo { get; set; }
        public string GSTAddress1 { get; set; }
        public string GSTAddress2 { get; set; }
        public string GSTAddress3 { get; set; }
        public string GSTCity { get; set; }
        public string GSTPinCode { get; set; }
        public string GSTState { get; set; }
        public string GSTEmail { get; set; }
        public string GSTPhoneNo { get; set; }
        /// <summary>
        /// Unlike BankReceiptAutoRelease.Flag, this Flag has no default and starts as null on a new
        /// instance.
        /// </summary>
        public string Flag { get; set; }
    }

    /// <summary>
    /// Row of an early pay-in calculation for one account and settlement. FinancialBalance,
    /// SettlementBalance and FundEarlyPayin are stored side by side, and no property computes
    /// FundEarlyPayin from the two balances.
    /// </summary>
    public class FundEarlyPayinCal
    {
        public string FirmID { get; set; }
        public DateTime? TradeDate { get; set; }
        public string AccountID { get; set; }
        public string SettlementType { get; set; }
        public string SettlementNo { get; set; }
        /// <summary>
        /// These balances are double?, so a missing balance (null) stays distinct from a zero
        /// balance.
        /// </summary>
        public double? FinancialBalance { get; set; }
        public double? SettlementBalance { get; set; }
        public double? FundEarlyPayin { get; set; }
        public string RefNo { get; set; }
        public string MemberID { get; set; }
        public string StatusFlag { get; set; }
        public string Flag { get; set; }
        public string ScripCode { get; set; }
        public string BSESymbol { get; set; }
        /// <summary>
        /// FinYear and ExSettno are kept as strings, unlike the numeric settlement or voucher
        /// fields elsewhere in this file.
        /// </summary>
        public string FinYear { get; set; }
        public string ExSettno { get; set; }
        public string Exchange { get; set; }
    }

    /// <summary>
    /// Request parameters for the early pay-in calculation. TradeDate may be null, and DeleteFlag
    /// and RequestType accept any string, because no validation is declared here.
    /// </summary>
    public class FundEarlyPayinCalRequest
    {
        public DateTime? TradeDate { get; set; }
        public string DeleteFlag { get; set; }
        public string RequestType { get; set; }
        public string Exchange { get; set; }
        }

    /// <summary>
    /// Per-account balance line with a branch. Balance is double?, so an account with no balance
    /// value reads as null, not 0.
    /// </summary>
    public class BankDebitRecDetail
    {
        public string AccountID { get; set; }
        public string BranchID { get; set; }
        public double? Balance { get; set; }
        }

    /// <summary>
    /// Summary row pairing an account and bank account number with a Net figure, a settlement
    /// number and a report date. Net is stored as given and is not summed from any
    /// BankDebitRecDetail rows here.
    /// </summary>
    public class BankDebitRecSummary
    {
        public string FirmID { get; set; }
        public string AccountID { get; set; }
        public string BankAccountNo { get; set; }
        public double? Net { get; set; }
        public string SettNo { get; set; }
        public DateTime? ReportDate { get; set; }
        public string BranchID { get; set; }
        public string OwnCode { get; set; }
    }

    /// <summary>
    /// Imported bank ledger line with separate Debit and Credit columns, a RunningBalance and
    /// import and reconcile audit fields.
    /// </summary>
    public class CDSLBankLedger
    {
        public string FirmID { get; set; }
        public string AccountID { get; set; }
        public string Segment { get; set; }
        public DateTime? VoucherDate { get; set; }
        public DateTime? EntryDate { get; set; }
        public DateTime? ValueDate { get; set; }
        public string AccountName { get; set; }
        public string ReferenceNo { get; set; }
        public string Narration { get; set; }
        /// <summary>
        /// Debit, Credit and RunningBalance are each stored as assigned. No property updates
        /// RunningBalance from Debit or Credit; for example, setting Credit to 500 leaves
        /// RunningBalance unchanged.
        /// </summary>
        public double? Debit { get; set; }
        public double? Credit { get; set; }
        public double? RunningBalance { get; set; }
        /// <summary>
        /// TokenNo is a string here but double? in the voucher classes. Moving a value between the
        /// two needs an explicit parse or format, such as double.Parse("42") giving 42.0.
        /// </summary>
        public string TokenNo { get; set; }
        public string ImportBy { get; set; }
        public DateTime? ImportDate { get; set; }
        public string EntryStatus { get; set; }
        public string ReconcileBy { get; set; }
        public DateTime? ReconcileDate { get; set; }
        public string GroupToken { get; set; }
    }

    /// <summary>
    /// Declares the same properties with the same names, types and order as CDSLBankLedger. A
    /// property added to or changed in one class is not reflected in the other unless it is made in
    /// both.
    /// </summary>
    public class NSDLBankLedger
    {
        public string FirmID { get; set; }
        public string AccountID { get; set; }
        public string Segment { get; set; }
        public DateTime? VoucherDate { get; set; }
        public DateTime? EntryDate { get; set; }
        public DateTime? ValueDate { get; set; }
        public string AccountName { get; set; }
        public string ReferenceNo { get; set; }
        public string Narration { get; set; }
        public double? Debit { get; set; }
        public double? Credit { get; set; }
        public double? RunningBalance { get; set; }
        public string TokenNo { get; set; }
        public string ImportBy { get; set; }
        public DateTime? ImportDate { get; set; }
        public string EntryStatus { get; set; }
        public string ReconcileBy { get; set; }
        public DateTime? ReconcileDate { get; set; }
        public string GroupToken { get; set; }
    }

    /// <summary>
    /// Per-account import status with counts held as double?. TotalRecords, Reconciled and Pending
    /// are not tied together here, so Reconciled plus Pending need not equal TotalRecords.
    /// </summary>
    public class BankLedgerImportStatusData
    {
        public string FirmID { get; set; }
        public string AccountID { get; set; }
        public string Name { get; set; }
        public DateTime? EntryDate { get; set; }
        public DateTime? ValueDate { get; set; }
        public DateTime? ImportDate { get; set; }
        public double? TotalRecords { get; set; }
        public double? Reconciled { get; set; }
        public double? Pending { get; set; }
    }

    /// <summary>
    /// Bank receipt row that carries a Flag defaulting to "N", plus voucher, bank and deposit
    /// details.
    /// </summary>
    public class BankReceiptAutoRelease
    {
        /// <summary>
        /// Backing field initialised to "N", so new BankReceiptAutoRelease().Flag reads "N" before
        /// any assignment. It is the only property in this file with a non-null default.
        /// </summary>
        private string _flag = "N";
        /// <summary>
        /// Reads and writes the backing field directly with no check. Assigning null or any other
        /// string replaces the "N" default as is.
        /// </summary>
        public string Flag
        {
            get => _flag;
            set => _flag = value;
        }

        /// <summary>
        /// RowID is a string. Nothing here generates it or makes it unique.
        /// </summary>
        public string RowID { get; set; }
        public string FirmID { get; set; }
        public string ExchangeID { get; set; }
        public string SegmentID { get; set; }
        public DateTime? VoucherDate { get; set; }
        public string BankCode { get; set; }
        public string AccountID { get; set; }
        public string Name { get; set; }
        public string Status { get; set; }
        public DateTime? EntryDate { get; set; }
        public string RefNo { get; set; }
        public double? Amount { get; set; }
        /// <summary>
        /// DrCr is a free string. No property checks it against the sign of Amount.
        /// </summary>
        public string DrCr { get; set; }
        public string Narration { get; set; }
        public string BankEntryNo { get; set; }
        public DateTime? DepositDate { get; set; }
        public DateTime? ReconcileDate { get; set; }
        public double? SerialNo { get; set; }
        public string BillNo { get; set; }
        public string VouTokenNo { get; set; }
    }

    /// <summary>
    /// Holds an uploaded file against a voucher. UploadData carries the raw bytes and
    /// UploadFileName their name.
    /// </summary>
    public class NSDLVoucherImage
    {
        public string FirmID { get; set; }
        /// <summary>
        /// VoucherNo and TokenNo are strings here, while NSDLVoucher stores them as double?.
        /// Matching an image to a voucher needs a conversion between the two forms.
        /// </summary>
        public string VoucherNo { get; set; }
        public string VoucherType { get; set; }
        public string TokenNo { get; set; }
        public string UploadBy { get; set; }
        public DateTime? UploadDate { get; set; }
        /// <summary>
        /// Assigning an array stores a reference to it, not a copy. Later changes to that array
        /// through another variable are visible through UploadData.
        /// </summary>
        public byte[] UploadData { get; set; }
        public string UploadFileName { get; set; }
        public string DeleteFlag { get; set; }
    }

    /// <summary>
    /// Response record keyed by TokenNo and AlertID. Response holds the returned content as a
    /// single string, with no parsing declared here.
    /// </summary>
    public class CTCLPaymentReceiptResponse
    {
        public string TokenNo { get; set; }
        public string AlertID { get; set; }
        public string Vendor { get; set; }
        public string TransactionType { get; set; }
        public string Response { get; set; }
    }

    /// <summary>
    /// Voucher row with GST and TDS figures plus maker, checker, modify, audit, reconcile and
    /// image-upload user and date pairs. Each user string and its date are set independently, so
    /// one can be filled while the other stays null.
    /// </summary>
    public class CDSLDCNote
    {
        public string FirmID { get; set; }
        public string FinancialYear { get; set; }
        public DateTime? VoucherDate { get; set; }
        public DateTime? FinancialDate { get; set; }
        public string AccountID { get; set; }
        public string AccountName { get; set; }
        public string VoucherType { get; set; }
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
    }

    /// <summary>
    /// Declares the same properties with the same types and order as CDSLDCNote. A change to either
    /// class leaves the two shapes different unless it is made to both.
    /// </summary>
    public class NSDLDCNote
    {
        public string FirmID { get; set; }
        public string FinancialYear { get; set; }
        public DateTime? VoucherDate { get; set; }
        public DateTime? FinancialDate { get; set; }
        public string AccountID { get; set; }
        public string AccountName { get; set; }
        public string VoucherType { get; set; }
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
    }

    /// <summary>
    /// Reconciliation row that also carries Delete and RowDetail strings alongside the ledger
    /// fields. VDate and FDate are independent nullable dates.
    /// </summary>
    public class NSDLFinlgrReco
    {
        /// <summary>
        /// Delete is a string rather than a bool, so any value, including null, can be assigned.
        /// </summary>
        public string Delete { get; set; }
        public string RowDetail { get; set; }
        public string FirmID { get; set; }
        public string FinancialYear { get; set; }
        public DateTime? FDate { get; set; }
        public DateTime? VDate { get; set; }
        public string AccountID { get; set; }
        public double? Amount { get; set; }
        public string DCFlag { get; set; }
        public double? VoucherNo { get; set; }
        public string VoucherType { get; set; }
        public string TransactionType { get; set; }
        public string TransactionRefNo { get; set; }
        public string BranchID { get; set; }
        public DateTime? RecoDate { get; set; }
        public string ReverseCode { get; set; }
        public string Status { get; set; }
        public string BankToken { get; set; }
        public string Narration { get; set; }
        public double? SerialNo { get; set; }
        public string BillNo { get; set; }
        public string UserID { get; set; }
        public string ReconciledBy { get; set; }
        public DateTime? ReconciledTime { get; set; }
    }

    /// <summary>
    /// Declares the same properties with the same types and order as NSDLFinlgrReco. The two must
    /// be changed together to keep the same shape.
    /// </summary>
    public class CDSLFinlgrReco
    {
        public string Delete { get; set; }
        public string RowDetail { get; set; }
        public string FirmID { get; set; }
        public string FinancialYear { get; set; }
        public DateTime? FDate { get; set; }
        public DateTime? VDate { get; set; }
        public string AccountID { get; set; }
        public double? Amount { get; set; }
        public string DCFlag { get; set; }
        public double? VoucherNo { get; set; }
        public string VoucherType { get; set; }
        public string TransactionType { get; set; }
        public string TransactionRefNo { get; set; }
        public string BranchID { get; set; }
        public DateTime? RecoDate { get; set; }
        public string ReverseCode { get; set; }
        public string Status { get; set; }
        public string BankToken { get; set; }
        public string Narration { get; set; }
        public double? SerialNo { get; set; }
        public string BillNo { get; set; }
        public string UserID { get; set; }
        public string ReconciledBy { get; set; }
        public DateTime? ReconciledTime { get; set; }
    }

    /// <summary>
    /// Print request that adds voucher filters to the members it inherits from OrionRequest.
    /// FromDate and ToDate are separate nullable dates, and nothing here requires FromDate to be on
    /// or before ToDate.
    /// </summary>
    public class NSDLVoucherPrintRequest : OrionRequest
    {
        public string VoucherType { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public string Status { get; set; }
        public string BankCode { get; set; }
        public string BillNo { get; set; }
        /// <summary>
        /// SerialNo and TokenNo are double?, so leaving either null is distinct from filtering on
        /// 0.
        /// </summary>
        public double? SerialNo { get; set; }
        public double? TokenNo { get; set; }
    }

    /// <summary>
    /// Voucher row close to CDSLDCNote in shape. It adds Exchange, Segment, ClientState and
    /// BranchState, places InvoiceDate after TDSControlAc, and leaves out GSTInputType.
    /// </summary>
    public class NSDLSPVoucher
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
        public DateTime? InvoiceDate { get; set; }
        public string GSTInputType { get; set; }
        public string ClientState { get; set; }
        public string BranchState { get; set; }
    }

    /// <summary>
    /// Voucher row combining the counterparty account, bank and payment details, batch export data
    /// and TDS figures. Only stored values are held; nothing derives TDS, balances or batch numbers
    /// from other properties.
    /// </summary>
    public class NSDLVoucher
    {
        public string FirmID { get; set; }
        public string FinancialYear { get; set; }
        public string VoucherType { get; set; }
        public DateTime? VoucherDate { get; set; }
        public DateTime? FinancialDate { get; set; }
        public string BankCashCode { get; set; }
        public string BankCashName { get; set; }
        public string Prefix { get; set; }
        public double? VoucherNo { get; set; }
        public string BillNo { get; set; }
        public string AccountID { get; set; }
        public string AccountName { get; set; }
        public string ClientBranch { get; set; }
        public string DCFlag { get; set; }
        /// <summary>
        /// Amount and FinancialBalance are separate double? values. Assigning one does not change
        /// the other.
        /// </summary>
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
        /// BatchNo is double?, so an unbatched row can read null instead of 0. BatchExportBy and
        /// BatchExportDate are set independently of it.
        /// </summary>
        public double? BatchNo { get; set; }
        public string BatchExportBy { get; set; }
        public DateTime? BatchExportDate { get; set; }
        public string Flag { get; set; }
        public string EmailID { get; set; }
        public DateTime? ExecutionDate { get; set; }
        public string SystemVoucher { get; set; }
        public string RefrenceBillNo { get; set; }
        /// <summary>
        /// These TDS fields are named TDSPercentage and TDS here, whereas the other voucher classes
        /// use TDSPercent and TDSAmount. Copying between them has to map the names by hand.
        /// </summary>
        public string TDSSection { get; set; }
        public double? TDSPercentage { get; set; }
        public double? TDSTaxableValue { get; set; }
        public double? TDS { get; set; }
    }
}
