/*
 * Search parameters: the shared DravonixRequest fields plus the scrip code to look for.
 */
namespace Dravonix.Models.Reports
{
    public class StockSearchReportParam : DravonixRequest
    {

        public string ScripCode { get; set; }

    }
}
