/*
 * Pairs a symbol with its nullable Rate for a firm.
 */
namespace Dravonix.Models.PMS
{
    public class PMSLiveRate
    {
        public string FirmID { get; set; }
        public string Symbol { get; set; }
        public double? Rate { get; set; }
    }
}
