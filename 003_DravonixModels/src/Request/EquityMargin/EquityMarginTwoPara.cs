/*
 * Matches EquityMarginOnePara without ScripCode: exchange, segment, a nullable date and client
 * code.
 */
using System;

namespace Dravonix.Models.Request.EquityMargin;

public class EquityMarginTwoPara : OrionRequest
{
    public string ExchangeID { get; set; }
    public string SegmentID { get; set; }
    public DateTime? Date { get; set; }
    public string ClientCode { get; set; }
}
