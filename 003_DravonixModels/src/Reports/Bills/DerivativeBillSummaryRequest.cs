/*
 * Carries the filters for a derivative bill summary: an optional date range, exchange, segment,
 * report type and a brokerage-merge flag.
 */
using Dravonix.Models.MastersValidator;
using System;

namespace Dravonix.Models.Reports.Bills
{
  public class DerivativeBillSummaryRequest : DravonixRequest
  {
    public DateTime? FromDate { get; set; }
    public DateTime? ToDate { get; set; }
    public string Exchange { get; set; }
    public string Segment { get; set; }
    public string ReportType { get; set; }
    public string MergeBrokerage { get; set; }
  }
}
