/*
 * Adds exchange, segment, a nullable date, instrument, symbol and a nullable expiry to FirmID;
 * SessionNo is a string here, unlike FOBillRequest's double.
 */
using System;

namespace Dravonix.Models.Request.Reports;

public class DerivativeRatePara : OrionRequest
{
    public string ExchangeID { get; set; }
    public string SegmentID { get; set; }
    public DateTime? Date { get; set; }
    public string Instrument { get; set; }
    public string Symbol { get; set; }
    public DateTime? Expiry { get; set; }
    public string SessionNo { get; set; }
}
