/*
 * Holds one obligation row of an import with the same fields as FOBG01, except that it has one
 * TradingMemberCode and seven fillers where FOBG01 has a clearing member code, a trading member
 * code and six fillers.
 */
using System;

namespace Dravonix.Models.Import
{
    public class FOBG02
    {
        public string SettlementType { get; set; }
        public string SettlementNo { get; set; }
        public string TradingMemberCode { get; set; }
        public string ClientCode { get; set; }
        public string Filler1 { get; set; }
        public string Filler2 { get; set; }
        public string SecuritySymbol { get; set; }
        public string SecuritySeries { get; set; }
        public string SecurityCode { get; set; }
        public DateTime? ObligationDate { get; set; }
        public string Filler3 { get; set; }
        public string Filler4 { get; set; }
        public string Filler5 { get; set; }
        public string Filler6 { get; set; }
        public string Filler7 { get; set; }
        /// <summary>
        /// BuyVolume, SellVolume, BuyAmount and SellAmount are strings, so any sum or comparison
        /// needs parsing first.
        /// </summary>
        public string BuyVolume { get; set; }
        public string SellVolume { get; set; }
        public string BuyAmount { get; set; }
        public string SellAmount { get; set; }
        public string FinalObligationFlag { get; set; }
    }
}
