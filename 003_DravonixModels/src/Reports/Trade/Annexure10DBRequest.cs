/*
 * Holds two independent nullable date ranges, one suffixed EQ and one suffixed FO.
 */
using System;

namespace Dravonix.Models.Reports.Trade
{
  public class Annexure10DBRequest: DravonixRequest
  {
    public DateTime? FromDateEQ { get; set; }
    public DateTime? ToDateEQ { get; set; }
    public DateTime? FromDateFO { get; set; }
    public DateTime? ToDateFO { get; set; }
  }
}
