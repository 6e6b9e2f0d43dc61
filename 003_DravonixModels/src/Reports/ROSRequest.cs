/*
 * Declares one request class with no members and no base type.
 */
namespace Dravonix.Models.Reports
{
    public class ROSRequest
    {
    }
}
