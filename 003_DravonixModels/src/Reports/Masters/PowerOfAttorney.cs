/*
 * Holds one line per exchange, book type, settlement, scrip and client with OnMarket, Delivery,
 * Shortage, BenAllo and NSDLPool values. Every field is a string, so quantities must be parsed
 * before any sum.
 */
namespace Dravonix.Models.Reports.Masters
{
    public class PowerOfAttorney
    {
        public string Exchange { get; set; }
        public string BookType { get; set; }
        public string Settlement { get; set; }
        public string ScripCode { get; set; }
        public string ScripName { get; set; }
        public string ClientCode { get; set; }
        public string ClientName { get; set; }
        public string OnMarket { get; set; }
        public string Delivery { get; set; }
        public string Shortage { get; set; }
        public string BenAllo { get; set; }
        public string NSDLPool { get; set; }

    }
}
