/*
 * Requests MTF funded stock data, narrowed only by a ReportType string.
 */
namespace Dravonix.Models.Reports.Trade
{
  public class MTFFundedStockRequest :DravonixRequest
  {
    public string ReportType { get; set; }
  }
}
