/*
 * Carries only a ScripCode and an AccountID, with no OrionRequest base.
 */
namespace Dravonix.Models.Reports
{
    public class StockReportRequest 
    {
        public string ScripCode { get; set; }

        public string AccountID { get; set; }
    }
}
