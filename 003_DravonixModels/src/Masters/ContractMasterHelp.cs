/*
 * A shorter contract record for a firm, with Exchange, Segment, Instrument, Symbol and ExpiryDate,
 * plus MarketLot, SettlementType and two multipliers as nullable values.
 */
using System;
namespace Dravonix.Models.Masters
{
    public class ContractMasterHelp
    {
        public string FirmID { get; set; }
        public string Exchange { get; set; }
        public string Segment { get; set; }
        public string Instrument { get; set; }
        public string Symbol { get; set; }
        public DateTime? ExpiryDate { get; set; }
        public double? MarketLot { get; set; }
        public string SettlementType { get; set; }
        public double? GeneralMultiplier { get; set; }
        public double? PriceMultiplier { get; set; }
    }
}
