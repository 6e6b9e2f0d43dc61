/*
 * Adds CCExchangeID, exchange, segment, token, settlement number and type, scrip code and
 * BuySellIndicator, all strings, to its base request.
 */
namespace Dravonix.Models.Request.Reports;

public class CustodianEmailRequest : Dravonix.Models.OrionRequest
{
    public string CCExchangeID { get; set; }
    public string ExchangeID { get; set; }
    public string SegmentID { get; set; }
    public string Token { get; set; }
    public string SettlementNo { get; set; }
    public string SettlementType { get; set; }
    public string ScripCode { get; set; }
    public string BuySellIndicator { get; set; }
}
