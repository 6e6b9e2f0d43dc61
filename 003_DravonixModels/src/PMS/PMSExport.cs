/*
 * Extends OrionRequest with the fields of one executed order: scrip, type, ordered and executed
 * quantity and price, status, exchange, amounts, brokerage and GST.
 */
namespace Dravonix.Models.PMS
{
    public class PMSExport : OrionRequest
    {
        public string BrokerCode { get; set; }
        public string ReportType { get; set; }
        public string ScripCode { get; set; }
        public string OrderType { get; set; }
        public double? OrderQTY { get; set; }
        public double? OrderPrice { get; set; }
        public double? ExecPrice { get; set; }
        public string OrderStatus { get; set; }
        /// <summary>
        /// ExchangeDateTime and OrderDateTime are strings, not DateTime, so no date parsing happens
        /// at this level.
        /// </summary>
        public string ExchangeDateTime { get; set; }
        public string OrderDateTime { get; set; }
        public string ChannelUser { get; set; }
        public string OrderID { get; set; }
        public string Exchange { get; set; }
        public double? ExecQTY { get; set; }
        public double? NetAmount { get; set; }
        public double? Brokerage { get; set; }
        public double? GST { get; set; }
        public string ISIN { get; set; }
    }
}
