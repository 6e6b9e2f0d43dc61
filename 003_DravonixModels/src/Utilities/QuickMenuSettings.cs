/*
 * Holds a single Key string for one quick-menu setting and nothing else.
 */
namespace Dravonix.Models.Utilities
{
    public class QuickMenuSettings
    {
        public string Key { get; set; }
    }
}
