/*
 * Gathers filters for an equity bill summary, including a settlement number and a last trade date;
 * the two flags are plain strings, so their accepted values are decided wherever the request is
 * read.
 */
using Dravonix.Models.MastersValidator;
using System;

namespace Dravonix.Models.Reports.Bills
{
  public class EquityBillSummaryRequest : DravonixRequest
  {
    public string ReportType { get; set; }
    public DateTime? FromDate { get; set; }
    public DateTime? ToDate { get; set; }
    public string Exchange { get; set; }
    public string Segment { get; set; }
    public string SettlementType { get; set; }
    public string SettlementNo { get; set; }
    public DateTime? LastTradeDate { get; set; }
    public string MergeBrokerage { get; set; }
    public string OnMarketRate { get; set; }
  }
}
