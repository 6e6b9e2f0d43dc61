/*
 * Declares EquityBilling with no members, so it carries no data.
 */
namespace Dravonix.Models.OrionTasks
{
    public class EquityBilling
    {
    }
}
