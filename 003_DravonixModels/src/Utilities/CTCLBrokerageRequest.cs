/*
 * Carries the inputs for one brokerage request: the account, the contract's segment, instrument,
 * symbol, expiry, strike and option type, plus BSFlag, quantity and price.
 */
using System;

namespace Dravonix.Models.Utilities
{
    public class  CTCLBrokerageRequest
    {
        public string AccountID { get; set; }
        public string Segment { get; set; }
        public string Instrument { get; set; }
        public string Symbol { get; set; }
        public DateTime? ExpiryDate { get; set; }
        /// <summary>
        /// Strike, expiry, quantity and price are nullable, so any value left unset stays null.
        /// </summary>
        public double? StrikePrice { get; set; }
        public string OptionType { get; set; }
        public string BSFlag { get; set; }
        public double? Quantity { get; set; }
        public double? Price { get; set; }
    }
}
