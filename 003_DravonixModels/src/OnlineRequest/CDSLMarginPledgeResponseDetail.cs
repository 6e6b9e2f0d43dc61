/*
 * Declares two public classes, neither of them with members or a base type.
 */
namespace Dravonix.Models.OnlineRequest
{
    public class CDSLMarginPledgeResponseDetail
    {
    }

    public class CDSLMarginPledgeSecurityDetail
    {
    }
}
