/*
 * Holds one derivative contract's rate for a firm, exchange, segment, date and session. Instrument
 * type, symbol, expiry, strike and option type describe the contract. Lot size, closing price and
 * underlying close are nullable doubles.
 */
using System;

namespace Dravonix.Models.Reports
{
    public class DerivativeRate
    {
        public string FirmID { get; set; }
        public string Exchange { get; set; }
        public string Segment { get; set; }
        public System.Nullable<System.DateTime> Date { get; set; }
        public string InstrumentType { get; set; }
        public string Symbol { get; set; }
        public Nullable<System.DateTime> ExpiryDate { get; set; }
        public Nullable<double> StrikePrice { get; set; }
        public string OptionType { get; set; }
        public Nullable<double> LotSize { get; set; }
        public Nullable<double> ClosingPrice { get; set; }
        public Nullable<double> UnderlyingClose { get; set; }
        public string SessionNo { get; set; }
    }
}
