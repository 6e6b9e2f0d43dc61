/*
 * Holds a firm, account and password for one family group mapping.
 */
namespace Dravonix.Models.Utilities
{
    public class FamilyGroupMapping
    {
        public string FirmID { get; set; }
        public string AccountID { get; set; }
        public string Password { get; set; }
    }
}
