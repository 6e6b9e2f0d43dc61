/*
 * Adds exchange, segment, a nullable date, client code and scrip code to FirmID; it has the same
 * members as EquityMarginOnePara.
 */
using System;

namespace Dravonix.Models.Request.EquityMargin;

public class EquityMarginThreePara : OrionRequest
{
    public string ExchangeID { get; set; }
    public string SegmentID { get; set; }
    public DateTime? Date { get; set; }
    public string ClientCode { get; set; }
    public string ScripCode { get; set; }
}
