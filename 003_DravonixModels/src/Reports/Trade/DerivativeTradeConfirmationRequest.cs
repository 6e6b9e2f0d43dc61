/*
 * Filters for a derivative trade confirmation report, layered on OrionRequest: a nullable date
 * range, contract fields (exchange, segment, instrument, symbol, expiry, strike, option type) and
 * string report options.
 */
using Dravonix.Models.MastersValidator;
using System;

namespace Dravonix.Models.Reports.Trade
{
    public class DerivativeTradeConfirmationRequest : OrionRequest
    {
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public string Exchange { get; set; }
        public string Segment { get; set; }
        public string Instrument { get; set; }
        public string Symbol { get; set; }
        public DateTime? ExpiryDate { get; set; }
        /// <summary>
        /// A null strike means no strike was given, which is distinct from an explicit 0.
        /// </summary>
        public double? StrikePrice { get; set; }
        public string OptionType { get; set; }
        public string ReportType { get; set; }
        public string UserID { get; set; }
        public string CTCLID { get; set; }
        public string RateType { get; set; }
        /// <summary>
        /// QtyInLot is held as a string, not a number or boolean.
        /// </summary>
        public string QtyInLot { get; set; }
    }
}
