/*
 * Declares two request types that add only an AsOnDate; they share a shape but, as distinct
 * classes, neither converts to the other.
 */
namespace Dravonix.Models.Reports.Financial
{
    public class NSDLFinancialBalanceRequest : OrionRequest
    {
        public System.DateTime? AsOnDate { get; set; }
    }

    public class CDSLFinancialBalanceRequest : OrionRequest
    {
        public System.DateTime? AsOnDate { get; set; }
    }

}
