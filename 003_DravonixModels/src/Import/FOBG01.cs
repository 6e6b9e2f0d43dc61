/*
 * Holds one obligation row of an import as string properties plus one nullable ObligationDate. The
 * volumes and amounts stay text for later code to parse.
 */
using System;

namespace Dravonix.Models.Import
{
    public class FOBG01
    {
        public string SettlementType { get; set; }
        public string SettlementNo { get; set; }
        public string ClearingMemberCode { get; set; }
        public string TradingMemberCode_CPCode { get; set; }
        public string ClientCode { get; set; }
        /// <summary>
        /// The numbered Filler properties sit between the meaningful fields and have no typing or
        /// behaviour. FOBG02 has a close copy of this shape.
        /// </summary>
        public string Filler1 { get; set; }
        public string SecuritySymbol { get; set; }
        public string SecuritySeries { get; set; }
        public string SecurityCode { get; set; }
        public DateTime? ObligationDate { get; set; }
        public string Filler2 { get; set; }
        public string Filler3 { get; set; }
        public string Filler4 { get; set; }
        public string Filler5 { get; set; }
        public string Filler6 { get; set; }
        public string BuyVolume { get; set; }
        public string SellVolume { get; set; }
        public string BuyAmount { get; set; }
        public string SellAmount { get; set; }
        public string FinalObligationFlag { get; set; }

    }
}
