/*
 * Declares one public class with no members and no base type.
 */
namespace Dravonix.Models.Services
{
    public class CDSLIsinresdtl
    {
    }
}
