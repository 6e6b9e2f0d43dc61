/*
 * Flat row for an MTF funded-stock report, holding per-scrip funded quantity, values, days and a
 * funded percentage together with trade and report dates. All figures are stored nullable values;
 * the class does not compute FundedPercetage from the value fields.
 */
using System;

namespace Dravonix.Models.Reports.Trade
{
  public class MTFFundedStock
  {
    public string AccountID { get; set; }
    public string ClientName { get; set; }
    public string ScripCode { get; set; }
    public string ISIN { get; set; }
    public string ScripName { get; set; }
    public double? FundedQty { get; set; }
    public double? MTFDays { get; set; }
    public double? FundedValue { get; set; }
    public double? FundingValue { get; set; }
    public double? MarginValue { get; set; }
    public string ScripMethod { get; set; }
    public double? TotalFundValue { get; set; }
    public double? FundedPercetage { get; set; }
    public string Symbol { get; set; }
    public string Series { get; set; }
    public string BranchID { get; set; }
    public DateTime? TradeDate { get; set; }
    public DateTime? ReportDate { get; set; }
    public string ReportType { get; set; }

  }
}
