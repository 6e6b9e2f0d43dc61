/*
 * Carries one contract row (exchange, segment, instrument, symbol and expiry) with lot and
 * multiplier figures. The NSDL and CDSL classes declare the same members and no logic.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class NSDLContractMasterHelp
    {
        public string FirmID { get; set; }

        public string Exchange { get; set; }

        public string Segment { get; set; }

        public string Instrument { get; set; }

        public string Symbol { get; set; }

        public DateTime? ExpiryDate { get; set; }

        /// <summary>
        /// MarketLot and the two multipliers are nullable doubles, so a missing figure is null
        /// rather than 0. Under C# lifted arithmetic, MarketLot * PriceMultiplier yields null if
        /// either operand is null.
        /// </summary>
        public double? MarketLot { get; set; }

        public string SettlementType { get; set; }

        public double? GeneralMultiplier { get; set; }

        public double? PriceMultiplier { get; set; }
    }

    public class CDSLContractMasterHelp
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
