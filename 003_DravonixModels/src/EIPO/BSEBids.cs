/*
 * Plain bid record: every field, quantity and rate included, is a string, so parsing falls to
 * callers.
 */
namespace Dravonix.Models.EIPO
{
    public class BSEBids
    {
        public string actioncode { get; set; }
        public string orderno { get; set; }
        public string bidid { get; set; }
        public string cuttoffflag { get; set; }
        public string quantity { get; set; }
        public string rate { get; set; }
    }
}
