/*
 * Describes one trade or transfer line as an OrionRequest, combining security and price fields
 * with export tracking and the from and to depository identifiers.
 */
using System;

namespace Dravonix.Models.Securities
{
    public class CapTradesOpen : OrionRequest
    {
        public string RwID { get; set; }
        public string ScripCode { get; set; }
        public string ScripName { get; set; }
        public double? Qty { get; set; }
        public double? TradePrice { get; set; }
        public string TrxnType { get; set; }
        public string ISIN { get; set; }
        public string EntryTrxnType { get; set; }
        public string ContraCode { get; set; }
        /// <summary>
        /// The Export fields only hold export state; nothing in this class sets them when a line is
        /// exported.
        /// </summary>
        public string ExportBatchNo { get; set; }
        public string ExportBy { get; set; }
        public DateTime? ExportDate { get; set; }
        public string ExportFlag { get; set; }
        public string ReasonCode { get; set; }
        public string FromClientID { get; set; }
        public string FromDPID { get; set; }
        public string ToDPID { get; set; }
        public string ToClientID { get; set; }
        public string FromDPType { get; set; }
    }
}
