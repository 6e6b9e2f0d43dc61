/*
 * Pairs a nullable trade date with a single string payload in Data.
 */
using System;

namespace Dravonix.Models.Process;

public class EquityCustodianPostingPost
{
    public DateTime? TradeDate { get; set; }
    public string Data { get; set; }
}
