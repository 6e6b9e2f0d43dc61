/*
 * Filter by firm, exchange and optional trade date; Delete is a free-text flag.
 */
namespace Dravonix.Models.Securities
{
    public class EarlyPayinMarginRequest
    {
        public string FirmID { get; set; }
        public string Exchange { get; set; }
        public System.DateTime? TradeDate { get; set; }
        public string Delete { get; set; }
    }
}
