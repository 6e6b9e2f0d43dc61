/*
 * Carries two separate nullable date ranges, one plain and one for derivatives, plus a rate date,
 * a client code, a product ID and several string flags.
 */
using System;

namespace Dravonix.Models.Reports.Trade
{
  public class PMSLongShortRequest : DravonixRequest
  {
    public DateTime? FromDate { get; set; }
    public DateTime? ToDate { get; set; }
    public DateTime? DerivativeFromDate { get; set; }
    public DateTime? DerivativeToDate { get; set; }
    public DateTime? RateDate { get; set; }
    public string OnMarketRate { get; set; }
    public string ClientCode { get; set; }
    public string DateRangeFlag { get; set; }
    public string CombinedExcelFlag { get; set; }
    public string ProductID { get; set; }
  }
}
