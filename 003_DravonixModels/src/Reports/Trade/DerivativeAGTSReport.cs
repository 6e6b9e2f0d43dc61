/*
 * Groups a derivative AGTS report: a container holds account, position, expense, branch, firm,
 * compliance-officer and message lists. Position rows hold buy and sell quantity and value per
 * contract, while expense rows hold a named Amount per account, segment and bill type. The two row
 * lists are independent; no property links an expense to a position, and all lists start null.
 */
using System;
using System.Collections.Generic;

namespace Dravonix.Models.Reports.Trade
{
  public class DerivativeAGTSReport
  {
    public List<AccountMasterReport> AccountMaster { get; set; }
    public List<DerivativeAGTSReportData> PositionData { get; set; }
    public List<DerivativeAGTSReportExpenseData> ExpenseData { get; set; }
    public List<AccountMasterReport> BranchMaster { get; set; }
    public List<FirmMasterReport> FirmMaster { get; set; }
    public List<ComplienceOfficerReport> ComplienceOfficer { get; set; }
    public List<ReportMessage> Message { get; set; }
  }

  public class DerivativeAGTSReportData
  {
    public string FirmID { get; set; }
    public string Exchange { get; set; }
    public string Segment { get; set; }
    public string AccountID { get; set; }
    public string Branch { get; set; }
    public string Instrument { get; set; }
    public string Symbol { get; set; }
    public DateTime? ExpiryDate { get; set; }
    public double? StrikePrice { get; set; }
    public string OptionType { get; set; }
    public double? BuyQuantity { get; set; }
    public double? BuyValue { get; set; }
    public double? SellQuantity { get; set; }
    public double? SellValue { get; set; }
  }

  public class DerivativeAGTSReportExpenseData
  {
    public string FirmID { get; set; }
    public string AccountID { get; set; }
    public string Segment { get; set; }
    public string BillType { get; set; }
    public string ExpenseName { get; set; }
    /// <summary>
    /// Amount is nullable, so a missing expense is null rather than 0.
    /// </summary>
    public double? Amount { get; set; }
  }
}
