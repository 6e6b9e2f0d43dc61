/*
 * Declares two public classes, each with no members or base type.
 */
namespace Dravonix.Models.OnlineRequest
{
    public class RazorPayEntiry
    {
    }

    public class RazorPayPayReceiveAccount
    {
    }
}
