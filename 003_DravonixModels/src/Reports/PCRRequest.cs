/*
 * A request type that adds nothing to OrionRequest. Its explicit empty constructor behaves like
 * the default one.
 */
namespace Dravonix.Models.Reports
{
    public class PCRRequest:OrionRequest
    {
        public PCRRequest()
        {
        }
    }
}
