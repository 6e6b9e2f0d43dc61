/*
 * Narrows a trade export by exchange, segment, date range, user and CTCLID, with FinancialFilter
 * as an extra free-text selector.
 */
using System;

namespace Dravonix.Models.Reports.Trade
{
  public class TradeExportRequest : DravonixRequest
  {
    public string Exchange { get; set; }
    public string Segment { get; set; }
    public string FinancialFilter { get; set; }
    public DateTime? FromDate { get; set; }
    public DateTime? ToDate { get; set; }
    public string UserID { get; set; }
    public string CTCLID { get; set; }
  }
}
