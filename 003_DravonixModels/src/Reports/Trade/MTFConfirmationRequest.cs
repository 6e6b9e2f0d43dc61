/*
 * Filters an MTF confirmation run by date range, exchange, segment and a free-text Filter string.
 */
using System;

namespace Dravonix.Models.Reports.Trade
{
  public class MTFConfirmationRequest :DravonixRequest
  {
    public DateTime? FromDate { get; set; }
    public DateTime? ToDate { get; set; }
    public string Exchange { get; set; }
    public string Segment { get; set; }
    public string Filter { get; set; }
  }
}
