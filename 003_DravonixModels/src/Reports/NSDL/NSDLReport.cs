/*
 * Models for NSDL reports. The request types each derive from DravonixRequest and carry optional
 * filters. The response types bundle firm master, account master, compliance officer and message
 * lists around either holding rows or transaction rows. NSDLPoolHoldingReport wraps
 * NSDLPoolHoldingData, NSDLHoldingReport wraps NSDLHoldingData, and NSDLTransactionReport wraps
 * NSDLTransactionData. None of the wrapper lists is initialized, so a consumer must check for null
 * or assign the lists before use.
 */
using System;
using System.Collections.Generic;

namespace Dravonix.Models.Reports.NSDL
{
    public partial class NSDLPoolHoldingReport
    {
        public List<FirmMasterReport> FirmMaster { get; set; }
        public List<NSDLPoolHoldingData> HoldingData { get; set; }
        public List<NSDLAccountMasterReport> AccountMaster { get; set; }
        public List<ComplienceOfficerReport> ComplienceOfficer { get; set; }
        public List<ReportMessage> Message { get; set; }
    }

    public partial class NSDLPoolHoldingData
    {
        /// <summary>
        /// Shares its first ten fields with NSDLHoldingData. It then ends with CCID, MktType and
        /// SettlementNo instead of DDPIPOAFlag, BranchID and SubBranchID.
        /// </summary>
        public string FirmID { get; set; }
        public DateTime? HoldingDate { get; set; }
        public string AccountID { get; set; }
        public string ISIN { get; set; }
        public string SecurityName { get; set; }
        public double? Holding { get; set; }
        public string AccountType { get; set; }
        public string HoldingType { get; set; }
        public double? Rate { get; set; }
        /// <summary>
        /// Value is stored alongside Holding and Rate and is not computed from them here.
        /// </summary>
        public double? Value { get; set; }
        public string TradeCode { get; set; }
        public string CCID { get; set; }
        public string MktType { get; set; }
        public string SettlementNo { get; set; }
    }

    public class NSDLCombinedStatementRequest : DravonixRequest
    {
        public double? CycleNo { get; set; }
        public string BillNo { get; set; }
        public string BillType { get; set; }
        /// <summary>
        /// Carries two date ranges, one for transactions and one for financial entries, plus a
        /// separate as-on date for holdings.
        /// </summary>
        public DateTime? TransactionFromDate { get; set; }
        public DateTime? TransactionToDate { get; set; }
        public DateTime? FinancialFromDate { get; set; }
        public DateTime? FinancialToDate { get; set; }
        public DateTime? HoldingAsOnDate { get; set; }
    }

    public class NSDLCashChequeReportRequest : DravonixRequest
    {
        /// <summary>
        /// Filters on a single receive date only.
        /// </summary>
        public DateTime? ReceiveDate { get; set; }
    }

    public class NSDLHoldingFinancialReportRequest : DravonixRequest
    {
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        /// <summary>
        /// Pairs a from–to range with a separate holding date.
        /// </summary>
        public DateTime? HoldingDate { get; set; }
    }

    public partial class NSDLTransactionData
    {
        public string FirmID { get; set; }
        public string AccountID { get; set; }
        /// <summary>
        /// RecordType is numeric here, unlike the string RecordType on the security ledger and CM
        /// stamp duty types.
        /// </summary>
        public double? RecordType { get; set; }
        public string AccountType { get; set; }
        public DateTime? BookDate { get; set; }
        public string BPInstructionID { get; set; }
        public string ISIN { get; set; }
        public string SecurityName { get; set; }
        public double? Debit { get; set; }
        public double? Credit { get; set; }
        public string Narration { get; set; }
        /// <summary>
        /// RunningBalance is stored per row as given; nothing here accumulates Debit and Credit to
        /// produce it.
        /// </summary>
        public double? RunningBalance { get; set; }
        public double? TransactionFrequence { get; set; }
    }
    public partial class NSDLHoldingData
    {
        public string FirmID { get; set; }
        public DateTime? HoldingDate { get; set; }
        public string AccountID { get; set; }
        public string ISIN { get; set; }
        public string SecurityName { get; set; }
        public double? Holding { get; set; }
        public string AccountType { get; set; }
        public string HoldingType { get; set; }
        public double? Rate { get; set; }
        public double? Value { get; set; }
        public string TradeCode { get; set; }
        public string DDPIPOAFlag { get; set; }
        public string BranchID { get; set; }
        public string SubBranchID { get; set; }
    }

    public class NSDLHoldingReportRequest : DravonixRequest
    {
        public DateTime? AsOnDate { get; set; }
        public string ISINCode { get; set; }
        /// <summary>
        /// Filter, SelectFlag and ExcelFormatType are free text; this class defines no accepted
        /// values for them.
        /// </summary>
        public string Filter { get; set; }
        public string SelectFlag { get; set; }
        public string ExcelFormatType { get; set; }
    }

    public class NSDLBillDetailRequest : DravonixRequest
    {
        /// <summary>
        /// Uses the same cycle and bill filters as the combined statement request, but with a
        /// single from–to range.
        /// </summary>
        public double? CycleNo { get; set; }
        public string BillNo { get; set; }
        public string BillType { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
    }

    public class NSDLTransactionReportRequest : DravonixRequest
    {
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public string ISINCode { get; set; }
        public string Filter { get; set; }
        /// <summary>
        /// ActiveClientFlag and PledgeOnly are held as text rather than bool.
        /// </summary>
        public string ActiveClientFlag { get; set; }
        public string PledgeOnly { get; set; }
    }
    public class NSDLTransactionReport
    {
        public List<FirmMasterReport> FirmMaster { get; set; }
        public List<NSDLTransactionData> Transaction { get; set; }
        public List<NSDLAccountMasterReport> AccountMaster { get; set; }
        public List<ComplienceOfficerReport> ComplienceOfficer { get; set; }
        public List<ReportMessage> Message { get; set; }
    }

    public class NSDLHoldingReport
    {
        public List<FirmMasterReport> FirmMaster { get; set; }
        public List<NSDLHoldingData> HoldingData { get; set; }
        public List<NSDLAccountMasterReport> AccountMaster { get; set; }
        public List<ComplienceOfficerReport> ComplienceOfficer { get; set; }
        public List<ReportMessage> Message { get; set; }
    }
}
