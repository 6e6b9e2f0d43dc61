/*
 * Narrows a derivative trade report by date range, market and contract fields; ExpiryDate and
 * StrikePrice are nullable so either can be left unset, and ReportType and RateType are free
 * strings.
 */
using System;

namespace Dravonix.Models.Reports.Trade
{
  public class DerivativeTradeReportRequest :DravonixRequest
  {
    public DateTime? FromDate { get; set; }
    public DateTime? ToDate { get; set; }
    public string Exchange { get; set; }
    public string Segment { get; set; }
    public string Instrument { get; set; }
    public string Symbol { get; set; }
    public DateTime? ExpiryDate { get; set; }
    public double? StrikePrice { get; set; }
    public string OptionType { get; set; }
    public string ReportType { get; set; }
    public string RateType { get; set; }
  }
}
