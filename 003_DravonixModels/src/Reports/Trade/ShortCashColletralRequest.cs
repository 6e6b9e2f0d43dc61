/*
 * Requests the short cash collateral report for one nullable ReportDate.
 */
using System;

namespace Dravonix.Models.Reports.Trade
{
  public class ShortCashColletralRequest : DravonixRequest
  {
    public DateTime? ReportDate { get; set; }
  }
}
