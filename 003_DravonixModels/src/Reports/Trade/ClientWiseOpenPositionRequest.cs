/*
 * Filters a client open-position query by as-on date, exchange and segment, with a separate
 * closing-rate date and an Excel grouping key held as text.
 */
using Dravonix.Models.MastersValidator;
using System;

namespace Dravonix.Models.Reports.Trade
{
  public class ClientWiseOpenPositionRequest :DravonixRequest
  {
    public DateTime? AsOnDate { get; set; }
    public string Exchange { get; set; }
    public string Segment { get; set; }
    public DateTime? ClosingRateDate { get; set; }
    public string ExcelGroupBy { get; set; }
  }
}
