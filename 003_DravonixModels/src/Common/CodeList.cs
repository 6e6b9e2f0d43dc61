/*
 * Carries FirmID, AccountID and RequestFrom as plain strings, with no checks on any of them.
 */
namespace Dravonix.Models.Common
{
    public class CodeList
    {
        public string FirmID { get; set; }

        public string AccountID { get; set; }

        public string RequestFrom { get; set; }
    }
}
