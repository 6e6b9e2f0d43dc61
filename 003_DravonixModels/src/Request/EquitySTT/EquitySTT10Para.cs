/*
 * Adds exchange, segment, a nullable date and client code to FirmID, the same as EquitySTT20Para.
 */
using System;

namespace Dravonix.Models.Request.EquitySTT;

public class EquitySTT10Para : OrionRequest
{
    public string ExchangeID { get; set; }
    public string SegmentID { get; set; }
    public DateTime? Date { get; set; }
    public string ClientCode { get; set; }
}
