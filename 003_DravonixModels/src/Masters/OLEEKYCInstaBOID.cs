/*
 * Holds a PANNo, TokenNo and EntryTag, all as plain strings.
 */
namespace Dravonix.Models.Masters
{
    public class OLEEKYCInstaBOID
    {
        public string PANNo { get; set; }
        public string TokenNo { get; set; }
        public string EntryTag { get; set; }
    }
}
