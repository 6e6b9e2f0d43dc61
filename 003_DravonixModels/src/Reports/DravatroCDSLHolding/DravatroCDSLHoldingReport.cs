/*
 * Defines the request and result shapes for holding, pool holding, transaction, combined-statement
 * and bill-detail reports. Each request type derives from DravonixRequest and adds nullable dates,
 * cycle and bill filters. Each report type is a set of lists that holds firm, account,
 * compliance-officer and message rows next to its data rows. DravatroCDSLHoldingData rows appear
 * in the holding, pool holding and transaction reports alike, so a change to that class reaches
 * all three. No member holds logic beyond the default selection flag, and every list starts null
 * until a caller assigns it.
 */
using System;
using System.Collections.Generic;

namespace Dravonix.Models.Reports.DravatroCDSLHolding
{
    public class DravatroCDSLBillDetailRequest : DravonixRequest
    {
        /// <summary>
        /// CycleNo is a nullable double, so a request can leave it unset (null), and a whole number
        /// such as 12 travels as 12.0.
        /// </summary>
        public double? CycleNo { get; set; }
        public string BillNo { get; set; }
        public string BillType { get; set; }
        /// <summary>
        /// FromDate and ToDate are each optional; nothing in this type checks that FromDate
        /// precedes ToDate or that both are given together.
        /// </summary>
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
    }
    public class DravatroCDSLCombinedStatementRequest : DravonixRequest
    {
        public double? CycleNo { get; set; }
        public string BillNo { get; set; }
        public string BillType { get; set; }
        /// <summary>
        /// Three separate date ranges plus HoldingAsOnDate let one request carry independent
        /// transaction, financial and holding cut-offs; none of them is checked against the others
        /// here.
        /// </summary>
        public DateTime? TransactionFromDate { get; set; }
        public DateTime? TransactionToDate { get; set; }
        public DateTime? FinancialFromDate { get; set; }
        public DateTime? FinancialToDate { get; set; }
        public DateTime? HoldingAsOnDate { get; set; }
    }
    public class DravatroCDSLHoldingData
    {
        public string FirmID { get; set; }
        /// <summary>
        /// The backing field starts as "N", so a newly built row reports "N" rather than null until
        /// SelectionFlag is set; the setter stores whatever it gets, null included.
        /// </summary>
        private string _SelectionFlag = "N";
        public string SelectionFlag { get { return _SelectionFlag; } set { _SelectionFlag = value; } }
        public DateTime? HoldingDate { get; set; }
        public string AccountID { get; set; }
        public string ISIN { get; set; }
        public string SecurityName { get; set; }
        public string SecurityType { get; set; }
        public string BalanceType { get; set; }
        /// <summary>
        /// Each quantity bucket is a separate nullable double; this type does not compute the
        /// buckets or check that they add up to CurrentQuantity.
        /// </summary>
        public double? CurrentQuantity { get; set; }
        public double? SafekeepQuantity { get; set; }
        public double? PledgeQuantity { get; set; }
        public double? FreeQuantity { get; set; }
        public double? LockinQuantity { get; set; }
        public double? EarmarkQuantity { get; set; }
        public double? LandQuantity { get; set; }
        public double? AVLQuantity { get; set; }
        public double? BorrowQuantity { get; set; }
        public double? OtherQuantity { get; set; }
        public double? PendingDemat { get; set; }
        public double? PendingRemat { get; set; }
        public double? Rate { get; set; }
        public double? Value { get; set; }
        public string SettlementID { get; set; }
        public string LiquideStatus { get; set; }
        public string FreezeStatus { get; set; }
        public string SettlementNo { get; set; }
    }
    public class DravatroCDSLHoldingFinancialReportRequest : DravonixRequest
    {
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public DateTime? HoldingDate { get; set; }
    }
    public class DravatroCDSLHoldingReport
    {
        /// <summary>
        /// The class creates none of these lists, so a freshly constructed report has null lists
        /// and readers must check before iterating.
        /// </summary>
        public List<FirmMasterReport> FirmMaster { get; set; }
        public List<DravatroCDSLHoldingData> HoldingData { get; set; }
        public List<CDSLAccountMasterReport> AccountMaster { get; set; }
        public List<ComplienceOfficerReport> ComplienceOfficer { get; set; }
        public List<ReportMessage> Message { get; set; }
    }
    public class DravatroCDSLHoldingReportRequest : DravonixRequest
    {
        public DateTime? AsOnDate { get; set; }
        public string ISINCode { get; set; }
        public string Filter { get; set; }
        public string ReportFormat { get; set; }
        public string SelectFlag { get; set; }
    }
    /// <summary>
    /// Same shape as DravatroCDSLHoldingReport. The two are kept as distinct types so each report
    /// can bind to its own type.
    /// </summary>
    public class DravatroCDSLPoolHoldingReport
    {
        public List<FirmMasterReport> FirmMaster { get; set; }
        public List<DravatroCDSLHoldingData> HoldingData { get; set; }
        public List<CDSLAccountMasterReport> AccountMaster { get; set; }
        public List<ComplienceOfficerReport> ComplienceOfficer { get; set; }
        public List<ReportMessage> Message { get; set; }
    }
    public class DravatroCDSLTransactionData
    {
        public string FirmID { get; set; }
        public string AccountID { get; set; }
        public double? TransactionFrequence { get; set; }
        public double? RecordType { get; set; }
        public DateTime? BookDate { get; set; }
        public string ISIN { get; set; }
        public string SecurityName { get; set; }
        public string SecurityType { get; set; }
        public string Narration { get; set; }
        public string SettlementID { get; set; }
        public string CounterSettlementID { get; set; }
        public string TransactionID { get; set; }
        public string DIS { get; set; }
        public double? Debit { get; set; }
        public double? Credit { get; set; }
        /// <summary>
        /// RunningBalance is stored as given; nothing here derives it from Debit and Credit.
        /// </summary>
        public double? RunningBalance { get; set; }
    }
    public class DravatroCDSLTransactionReport
    {
        public List<FirmMasterReport> FirmMaster { get; set; }
        /// <summary>
        /// Reuses the holding row type, so the transaction report can carry holding rows next to
        /// its Transaction rows.
        /// </summary>
        public List<DravatroCDSLHoldingData> HoldingData { get; set; }
        public List<DravatroCDSLTransactionData> Transaction { get; set; }
        public List<CDSLAccountMasterReport> AccountMaster { get; set; }
        public List<ComplienceOfficerReport> ComplienceOfficer { get; set; }
        public List<ReportMessage> Message { get; set; }
    }
    public class DravatroCDSLTransactionReportRequest : DravonixRequest
    {
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public string ISINCode { get; set; }
        public string Filter { get; set; }
        /// <summary>
        /// Both flags are plain strings rather than bools, so unset means null and this type
        /// accepts any text.
        /// </summary>
        public string ActiveClientFlag { get; set; }
        public string EmailStatementNoFlag { get; set; }
    }
}
