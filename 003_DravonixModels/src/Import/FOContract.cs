/*
 * Represents one contract record of an import as a large flat set of auto-properties with no
 * behaviour. Identifiers, trading-status and eligibility flags, lot sizes and price ranges stay
 * raw strings. The calendar fields are nullable DateTime values, and StrikePrice is the only
 * nullable decimal. Any parsing or checking of these values happens in the code that reads the
 * object.
 */
using System;

namespace Dravonix.Models.Import
{
    public class FOContract
    {
        /// <summary>
        /// Token and AssetToken are kept as strings, so any numeric use of them needs parsing
        /// first.
        /// </summary>
        public string Token { get; set; }
        public string AssetToken { get; set; }
        public string InstrumentName { get; set; }
        public string Symbol { get; set; }
        public string Series { get; set; }
        public string Filler1 { get; set; }
        public DateTime ? ExpiryDate { get; set; }
        /// <summary>
        /// StrikePrice is a nullable decimal, so a contract without a strike can hold null instead
        /// of 0.
        /// </summary>
        public decimal ? StrikePrice { get; set; }
        public string OptionType { get; set; }
        public string SegmentType { get; set; }
        public string CALevel { get; set; }
        public string ReservedIdentifier { get; set; }
        public string AddmissionType { get; set; }
        public string IssueInfoRate { get; set; }
        /// <summary>
        /// Each market type (normal market, odd lot, spot and auction) has a pair of status and
        /// eligibility strings, with numbered fillers between the pairs.
        /// </summary>
        public string TradingStatusNormalMarket { get; set; }
        public string EligibilityNormalMarket { get; set; }
        public string Filler2 { get; set; }
        public string TradingStatusOddLot { get; set; }
        public string EligiblityOddLot { get; set; }
        public string Filler3 { get; set; }
        public string TradingStatusSpot { get; set; }
        public string EligiblitySpot { get; set; }
        public string Filler4 { get; set; }
        public string TradingStatusAuction { get; set; }
        public string EligiblityAuction { get; set; }
        public string Filler5 { get; set; }
        public DateTime? IssueInfoStartDate { get; set; }
        public string IssusInfoIPD { get; set; }
        public DateTime? IssueInfoMaturityDate { get; set; }
       
        /// <summary>
        /// Margin, lot, spread, capital and freeze quantities are stored as text, not as numbers.
        /// </summary>
        public string MarginPercent { get; set; }
        public string MinimumLotSize { get; set; }
        public string BoardLotQuantity { get; set; }
        public string MinSpread { get; set; }
        public string IssuedCapital { get; set; }
        public string VolumeFreezeQty { get; set; }
        public string WarningQtyOfOutstVolm { get; set; }
        public DateTime? DateTimeAdmission { get; set; }
        public DateTime? DateTimeExpulsion { get; set; }
        public DateTime? DateTimeReAdmission { get; set; }
        public DateTime? DateTimeRecordDate { get; set; }
        public DateTime? DateTimeNoDeliveryDateStart { get; set; }
        public DateTime? DateTimeNoDeliveryDateEnd { get; set; }
        /// <summary>
        /// The low and high price range bounds are both strings, so checking that low does not
        /// exceed high means parsing both of them.
        /// </summary>
        public string OperatingRangesLowPriceRange { get; set; }
        public string OperatingRangesHighPriceRange { get; set; }

        public DateTime? DateTimeExStart { get; set; }
        public DateTime? BookClosureDateStart { get; set; }
        public DateTime? StockBookClosureDateEnd { get; set; }
        public DateTime? StockRecordDate { get; set; }
        public DateTime? ExerciseStartDate { get; set; }
        public DateTime? ExerciseEndDate { get; set; }
        public string TickerSelection { get; set; }
        public string CaColdToken { get; set; }
        public string CreditRating { get; set; }
        public string StockName { get; set; }
        public string Egm_Agm { get; set; }
        public string InterestDividend { get; set; }
        public string RightsBonus { get; set; }
        public string MF_AON { get; set; }
        public string Remarks { get; set; }
        public string Ex_Style { get; set; }
        public string Ex_Allowed { get; set; }
        public string Ex_Rej_Allowed { get; set; }
        public string Pl_Allowed { get; set; }
        public string Filler6 { get; set; }
        public string Corp_Adj { get; set; }
        public string Asset_Symbol { get; set; }
        public string Filler7 { get; set; }
        /// <summary>
        /// BasePrice and DeleteFlag close the record as strings, and nothing in this class reads
        /// the flag.
        /// </summary>
        public string BasePrice { get; set; }
        public string DeleteFlag { get; set; }
    }
}
