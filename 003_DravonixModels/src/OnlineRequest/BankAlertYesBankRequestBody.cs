/*
 * Declares one public class that has no members or base type.
 */
namespace Dravonix.Models.OnlineRequest
{
    public class BankAlertYesBankRequestBody
    {
    }
}
