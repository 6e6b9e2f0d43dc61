/*
 * Declares one public class that has no members or base type.
 */
namespace Dravonix.Models.Services
{
    public class BulkRequestData
    {
    }
}
