/*
 * Adds nothing to OrionRequest; only its type distinguishes it.
 */
namespace Dravonix.Models.Reports
{
    public class CustCMTradeConfReportPara : OrionRequest
    {
    }
}
