/*
 * Its three dates are non-nullable DateTime, so an unset date holds DateTime.MinValue rather than
 * null. SessionNo and CFSession are nullable doubles.
 */
using System;

namespace Dravonix.Models.Request.Process;

public class FOBillRequest : OrionRequest
{
    public DateTime TradeDate { get; set; }
    public DateTime CFDate { get; set; }
    public DateTime SettlementDate { get; set; }
    public string Exchange { get; set; }
    public string Segment { get; set; }
    public string CCExchange { get; set; }
    public string Delete { get; set; }
    public double? SessionNo { get; set; }
    public double? CFSession { get; set; }
    public string SplitFlag { get; set; }
}
