/*
 * Adds exchange, segment, a nullable date, scrip code and a RequestTYpe string to the inherited
 * FirmID.
 */
using System;

namespace Dravonix.Models.Request.Reports;

public class EquityRatePara : OrionRequest
{
    public string ExchangeID { get; set; }
    public string SegmentID { get; set; }
    public DateTime? Date { get; set; }
    public string ScripCode { get; set; }
    public string RequestTYpe { get; set; }
}
