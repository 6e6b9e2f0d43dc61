/*
 * Pairs a fund-calculation request with a flat result row; the request holds a date range plus
 * margin and status flags. In the row, Balance, ClearBal, BG, FDR, GSec, GiltFund and Margin are
 * strings rather than numbers, so any arithmetic on them needs parsing first.
 */
using System;

namespace Dravonix.Models.Reports.Trade
{
  public class CustodialFundCalculationRequest :DravonixRequest
  {
    public DateTime? FromDate { get; set; }
    public DateTime? ToDate { get; set; }
    public string IgnoreMargin { get; set; }
    public string Status { get; set; }
  }

  public class CustodialFundCalculationReport
  {
    public DateTime? FromDate { get; set; }
    public DateTime? TrxnDate { get; set; }
    public string FirmID { get; set; }
    public string RecordType { get; set; }
    public string AccountType { get; set; }
    public string AccountID { get; set; }
    public string Balance { get; set; }
    public string ClearBal { get; set; }
    public string BG { get; set; }
    public string FDR { get; set; }
    public string GSec { get; set; }
    public string GiltFund { get; set; }
    public string PanNo { get; set; }
    public string SegIndicator { get; set; }
    public string Margin { get; set; }
    public string ClientName { get; set; }
  }
}
