/*
 * Extends OrionRequest with a FromDate–ToDate range, a posting date, two posting flags, a cycle
 * number, report type, exchange and segment.
 */
using System;
using Dravonix.Models.Request;

namespace Dravonix.Models.Process;

public class TMChargeRequest : OrionRequest
{
    public DateTime? FromDate { get; set; }
    public DateTime? ToDate { get; set; }
    public DateTime? PostingDate { get; set; }
    public string PostingFlag { get; set; }
    public string PostingFlagFO { get; set; }
    public string CycleNo { get; set; }
    public string ReportType { get; set; }
    public string Exchange { get; set; }
    public string Segment { get; set; }
}
