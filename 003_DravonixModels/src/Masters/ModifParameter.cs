/*
 * Firm and account identifiers passed together as one parameter object.
 */
namespace Dravonix.Models.Masters
{
    public class ModifParameter

    {
        public string FirmID { get; set; }
        public string AccountID { get; set; }
    }
}
