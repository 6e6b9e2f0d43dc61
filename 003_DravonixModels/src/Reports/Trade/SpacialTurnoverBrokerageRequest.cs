/*
 * Filters the turnover brokerage report by date range, exchange, segment and a ReportType string.
 */
using System;

namespace Dravonix.Models.Reports.Trade
{
  public class SpacialTurnoverBrokerageRequest :DravonixRequest
  {
    public DateTime? FromDate { get; set; }
    public DateTime? ToDate { get; set; }
    public string Exchange { get; set; }
    public string Segment { get; set; }
    public string ReportType { get; set; }
  }
}
