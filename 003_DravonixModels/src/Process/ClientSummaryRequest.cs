/*
 * Adds account, exchange, segment and report type to the inherited request, with margin figures as
 * nullable doubles: eight numbered snapshots and HighestMargin.
 */
using Dravonix.Models.Request;

namespace Dravonix.Models.Process;

public class ClientSummaryRequest : OrionRequest
{
    /// <summary>
    /// FirmId differs from the inherited FirmID only by case; C# treats them as separate
    /// properties, so setting one leaves the other null.
    /// </summary>
    public string FirmId { get; set; }
    public string AccountId { get; set; }
    public double? PeakMargin { get; set; }
    public string Exchange { get; set; }
    public string Segment { get; set; }
    public double? SnapNo { get; set; }
    public string ReportType { get; set; }
    public double? Snapshot1 { get; set; }
    public double? Snapshot2 { get; set; }
    public double? Snapshot3 { get; set; }
    public double? Snapshot4 { get; set; }
    public double? Snapshot5 { get; set; }
    public double? Snapshot6 { get; set; }
    public double? Snapshot7 { get; set; }
    public double? Snapshot8 { get; set; }
    public double? HighestMargin { get; set; }
}
