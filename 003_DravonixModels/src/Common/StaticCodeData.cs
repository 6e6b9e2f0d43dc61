/*
 * Holds a Code, Name and Flag, each a string that may be null, with no checks.
 */
namespace Dravonix.Models.Common
{
    public class StaticCodeData
    {
        public string Code { get; set; }
        public string Name { get; set; }
        public string Flag { get; set; }
    }
}
