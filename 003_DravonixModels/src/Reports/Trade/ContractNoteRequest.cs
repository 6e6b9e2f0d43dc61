/*
 * Filters for a contract note run; Filter, NewFormatFlag and BSFlag are plain strings, so this
 * class accepts any value for them.
 */
using System;

namespace Dravonix.Models.Reports.Trade
{
  public class ContractNoteRequest :DravonixRequest
  {
    public DateTime? FromDate { get; set; }
    public DateTime? ToDate { get; set; }
    public string Exchange { get; set; }
    public string Segment { get; set; }
    public string SettlementType { get; set; }
    public string Filter { get; set; }
    public string NewFormatFlag { get; set; }
    public string BSFlag { get; set; }
  }
}
