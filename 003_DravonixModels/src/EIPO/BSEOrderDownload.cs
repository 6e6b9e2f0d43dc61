/*
 * Declares a class with no members, so its instances carry no data.
 */
namespace Dravonix.Models.EIPO
{
    public class BSEOrderDownload
    {
    }
}
