/*
 * Adds exchange, a nullable date and scrip code to the inherited FirmID, with no segment field.
 */
using System;
using Dravonix.Models.Request;

namespace Dravonix.Models.Request.Reports;

public class Variance : OrionRequest
{
    public string ExchangeID { get; set; }
    public DateTime? Date { get; set; }
    public string ScripCode { get; set; }
}
