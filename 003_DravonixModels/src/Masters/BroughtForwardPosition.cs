/*
 * Data holder for one brought-forward position row of an account, with instrument fields (scrip
 * code, symbol, expiry, strike, series) and trade status, quantity, price and value as nullable
 * numbers. It also carries whatever OrionRequest holds.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class BroughtForwardPosition : OrionRequest
    {
        public string AccountId { get; set; }
        public string Name { get; set; }
        public string SegmentID { get; set; }
        public string scripcd { get; set; }
        public string Symbol { get; set; }
        public DateTime? ExpiryDate { get; set; }
        public double? StrikePrice { get; set; }
        public string Series { get; set; }
        public string TradeSTS { get; set; }
        public double? TradeQty { get; set; }
        public double? TradePrice { get; set; }
        public double? TradeValue { get; set; }
    }
}
