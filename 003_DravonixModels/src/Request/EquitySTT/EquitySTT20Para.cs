/*
 * Adds exchange, segment, a nullable date and client code to FirmID, the same as EquitySTT10Para.
 */
using System;

namespace Dravonix.Models.Request.EquitySTT;

public class EquitySTT20Para : OrionRequest
{
    public string ExchangeID { get; set; }
    public string SegmentID { get; set; }
    public DateTime? Date { get; set; }
    public string ClientCode { get; set; }
}
