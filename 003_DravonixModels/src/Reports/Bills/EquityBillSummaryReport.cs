/*
 * Shapes the result of an equity bill summary. One container object holds separate lists for
 * accounts, bill rows, branches, firms, compliance officers and messages. Each bill row carries
 * identifiers, settlement details and a nullable amount for each charge. No property has an
 * initializer, so every list and value is null until the code that builds the report assigns it.
 * Readers must check for null before iterating or summing.
 */
using System;
using System.Collections.Generic;

namespace Dravonix.Models.Reports.Bills
{
  public class EquityBillSummaryReport
  {
    public List<AccountMasterReport> AccountMaster { get; set; }
    /// <summary>
    /// Bill rows sit in their own list; nothing in this class ties them to entries in AccountMaster
    /// or FirmMaster, so any matching is left to whoever reads them.
    /// </summary>
    public List<EquityBillSummaryData> BillData { get; set; }
    public List<AccountMasterReport> BranchMaster { get; set; }
    public List<FirmMasterReport> FirmMaster { get; set; }
    public List<ComplienceOfficerReport> ComplienceOfficer { get; set; }
    public List<ReportMessage> Message { get; set; }
  }

  public class EquityBillSummaryData
  {
    public String FirmID { get; set; }
    public string Exchange { get; set; }
    public string Segment { get; set; }
    public string AccountID { get; set; }
    public string AccountName { get; set; }
    public string Zone { get; set; }
    public string Region { get; set; }
    public string Branch { get; set; }
    public string SubBranch { get; set; }
    public String FamilyID { get; set; }
    public String RmtlID { get; set; }
    public string BillNo { get; set; }
    public DateTime? BillDate { get; set; }
    public DateTime? TradeDate { get; set; }
    public string SettlementNo { get; set; }
    public string SettlementType { get; set; }
    public string SettlementDescription { get; set; }
    public double? GrossValue { get; set; }
    public double? Brokerage { get; set; }
    public double? ClearingCharges { get; set; }
    public double? ExchangeCharges { get; set; }
    public double? SEBICharges { get; set; }
    public double? TransactionCharges { get; set; }
    public double? STTCharges { get; set; }
    public double? StampCharges { get; set; }
    public double? MinimumBrokerage { get; set; }
    public double? OtherCharges1 { get; set; }
    public double? OtherCharges2 { get; set; }
    public double? OtherCharges3 { get; set; }
    public double? OtherCharges4 { get; set; }
    public double? DematCharges { get; set; }
    public double? GST { get; set; }
    public double? TotalBill { get; set; }
    public double? IntroBrok { get; set; }
    public double? BrokerBrok { get; set; }
    public double? RoundOff { get; set; }
    public string Product { get; set; }
  }
}
