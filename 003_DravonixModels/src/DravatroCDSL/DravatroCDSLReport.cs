using System;
using Dravonix.Models.Request;

namespace Dravonix.Models.DravatroCDSL;

/// <summary>
/// Report filter for the CDSL dravatro screen; inherits FirmID from OrionRequest, and every field
/// is optional.
/// </summary>
public class DravatroCDSLReport : OrionRequest
{
    public string UCICode { get; set; }
    public string ClientName { get; set; }
    public string PAN { get; set; }
    public string ContactNo { get; set; }
    public string ContactEmail { get; set; }
    public string OldDpid { get; set; }
    public string OldClientId { get; set; }
    public string OldBrokerName { get; set; }
    public string NewDpId { get; set; }
    public string NewClientId { get; set; }
    public string NewTradingCode { get; set; }
    public string NewBrokerName { get; set; }
    public string BrokSlabID { get; set; }
    public string ISINCode { get; set; }
    /// <summary>
    /// Nullable, so a request can leave the as-on date unset rather than sending DateTime.MinValue.
    /// </summary>
    public DateTime? AsOnDate { get; set; }
    public string Filter { get; set; }
}
