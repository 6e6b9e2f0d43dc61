/*
 * Maps an Instrument and Symbol on an exchange and segment to an AppliedInstrument and
 * AppliedSymbol, plus a CCExchange.
 */
namespace Dravonix.Models.Masters
{
    public class FOSymbolMapping
    {
        public string FirmID { get; set; }
        public string ExchangeID { get; set; }
        public string SegmentID { get; set; }
        public string Instrument { get; set; }
        public string Symbol { get; set; }
        public string AppliedSymbol { get; set; }
        public string AppliedInstrument { get; set; }
        public string CCExchange { get; set; }
    }
}
