/*
 * Report row that compares exchange and own figures for one contract, identified by exchange,
 * segment, account, instrument, symbol, expiry, strike and option type; every measure comes as an
 * Ex column and an Own column, and SessionID tags the row as text.
 */
using System;
using System.Xml.Serialization;

namespace Dravonix.Models.Reports
{
    public class PositionReconcelationReport
    {
        public string ExchangeID { get; set; } // Varchar(5)
        public string SegmentID { get; set; } // Varchar(5)
        public string AccountID { get; set; } // Varchar(10)
        public string Instrument { get; set; } // Varchar(10)
        public string Symbol { get; set; } // Varchar(60)
        /// <summary>
        /// ExpiryDate and StrikePrice are nullable and OptionType is free text, so a row without
        /// them still binds.
        /// </summary>
        public DateTime? ExpiryDate { get; set; } // DateTime
        public double? StrikePrice { get; set; } // Numeric(18,4)
        public string OptionType { get; set; } // Varchar(10)
        /// <summary>
        /// Pairs share a suffix: Bf, Buy, DaySell, Ex, As, Net, Close, MTM, Premium and ExAsValue,
        /// and each Ex value is meant to sit against the Own value with the same suffix, e.g.
        /// ExNetQty 100 against OwnNetQty 90 leaves a gap of 10.
        /// </summary>
        public double? ExBfQty { get; set; } // Numeric(18,4)
        public double? OwnBfQty { get; set; } // Numeric(18,4)
        public double? ExBfValue { get; set; } // Numeric(18,4)
        public double? OwnBfValue { get; set; } // Numeric(18,4)
        /// <summary>
        /// In the buy pair the quantity names drop the Day part that the value names carry
        /// (ExBuyQty beside ExDayBuyValue), so a code that builds names from a pattern must follow
        /// each name as written.
        /// </summary>
        public double? ExBuyQty { get; set; } // Numeric(18,4)
        public double? OwnBuyQty { get; set; } // Numeric(18,4)
        public double? ExDayBuyValue { get; set; } // Numeric(18,4)
        public double? OwnDayBuyValue { get; set; } // Numeric(18,4)
        public double? ExDaySellQty { get; set; } // Numeric(18,4)
        public double? OwnDaySellQty { get; set; } // Numeric(18,4)
        public double? ExDaySellValue { get; set; } // Numeric(18,4)
        public double? OwnDaySellValue { get; set; } // Numeric(18,4)
        public double? ExExQty { get; set; } // Numeric(18,4)
        public double? OwnExQty { get; set; } // Numeric(18,4)
        public double? ExAsQty { get; set; } // Numeric(18,4)
        public double? OwnAsQty { get; set; } // Numeric(18,4)
        public double? ExNetQty { get; set; } // Numeric(18,4)
        public double? OwnNetQty { get; set; } // Numeric(18,4)
        public double? ExNetValue { get; set; } // Numeric(18,4)
        public double? OwnNetValue { get; set; } // Numeric(18,4)
        public double? ExClosePrice { get; set; } // Numeric(18,4)
        public double? OwnClosePrice { get; set; } // Numeric(18,4)
        public double? ExMTM { get; set; } // Numeric(18,4)
        public double? OwnMTM { get; set; } // Numeric(18,4)
        public double? ExPremium { get; set; } // Numeric(18,4)
        public double? OwnPremium { get; set; } // Numeric(18,4)
        public double? ExExAsValue { get; set; } // Numeric(18,4)
        public double? OwnExAsValue { get; set; } // Numeric(18,4)
        /// <summary>
        /// Holds the uniqueidentifier from its note as a string and is never parsed to a Guid here,
        /// so equality on it is plain text equality.
        /// </summary>
        public string SessionID { get; set; } // Uniqueidentifier
    }
}
