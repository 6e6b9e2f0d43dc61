/*
 * Holds one market type entry for an exchange, with DPType, CCCode, CCID, description and
 * settlement type, as seven plain strings.
 */
using System.Diagnostics.CodeAnalysis;

namespace Dravonix.Models.Masters
{
    public class MarketTypeMaster
    {
        public string ExchangeID { get; set; }
        public string DPType { get; set; }
        public string CCCode { get; set; }
        public string CCID { get; set; }
        public string MarketType { get; set; }
        public string Description { get; set; }
        public string SettlementType { get; set; }
    }
}
