namespace Dravonix.Models.Masters
{
    /// <summary>
    /// Data holder mapping a client code to a contra code and TM code for a given firm, exchange,
    /// segment and trade basis.
    /// </summary>
    public class TradeContraMapping
    {
        public string FirmID { get; set; }
        public string ExchangeID { get; set; }
        public string SegmentID { get; set; }
        public string TradeBasis { get; set; }
        public string ClientCode { get; set; }
        public string ContraCode { get; set; }
        public string TMCode { get; set; }
    }
}
