/*
 * Declares one class with no members and no base type.
 */
namespace Dravonix.Models.NSEAPI
{
    public class NSEAPIHoldingUploadData
    {
    }
}
