/*
 * Run parameters: a nullable trade date, exchange, segment and a string DeleteFlag, with no firm
 * field.
 */
using System;

namespace Dravonix.Models.Process;

public class ASBAPostingProcess
{
    public DateTime? TradeDate { get; set; }
    public string ExchangeID { get; set; }
    public string SegmentID { get; set; }
    public string DeleteFlag { get; set; }
}
