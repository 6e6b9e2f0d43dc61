/*
 * Holds one record of a scrip master import as plain auto-properties with no validation or logic.
 * Numeric-looking columns such as FaceValue, MarketLot and TickSize are kept as unparsed strings.
 */
using System;

namespace Dravonix.Models.Import
{
    public class BSEScripMasterImport
    {
        public string ScripCode { get; set; }
        public string ExchangeCode { get; set; }
        public string ScripID { get; set; }
        public string ScripName { get; set; }
        public string PartitionID { get; set; }
        public string InstrumentType { get; set; }
        public string GroupName { get; set; }
        public string ScripType { get; set; }
        public string FaceValue { get; set; }
        public string MarketLot { get; set; }
        public string TickSize { get; set; }
        public string BSEExclusive { get; set; }
        public string Status { get; set; }
        /// <summary>
        /// Only the date columns are typed, as nullable DateTime, so a record can leave any of them
        /// out. Converting the string columns is left to whatever code reads this object.
        /// </summary>
        public DateTime? ExDivDate { get; set; }
        public DateTime? NoDelEndDate { get; set; }
        public DateTime? NoDelStartDate { get; set; }
        public string Filler1 { get; set; }
        public string ISINCode { get; set; }
        public string CallAuctionIndicator { get; set; }
        public DateTime? BCStartDate { get; set; }
        public DateTime? ExBounceDate { get; set; }
        public DateTime? ExRightDate { get; set; }
        public string Filler2 { get; set; }
        public string Filler3 { get; set; }
        public DateTime? BCEndeDate { get; set; }
        public string Filler4 { get; set; }
    }
}
