/*
 * Adds exchange, segment, a nullable date and client code to FirmID, the same shape as
 * EquityMarginTwoPara.
 */
using System;

namespace Dravonix.Models.Request.Reports;

public class DerivativeMargin : OrionRequest
{
    public string ExchangeID { get; set; }
    public string SegmentID { get; set; }
    public DateTime? Date { get; set; }
    public string ClientCode { get; set; }
}
