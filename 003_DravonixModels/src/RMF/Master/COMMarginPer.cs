/*
 * Holds one row of commodity margin percentages for a firm, exchange, segment, instrument, symbol
 * and expiry, with no logic of its own.
 */
using System;

namespace Dravonix.Models.RMF.Master
{
    public class COMMarginPer
    {
        public string FirmID { get; set; }
        public string ExID { get; set; }
        public string SegID { get; set; }
        public string Instrument { get; set; }
        public string Symbol { get; set; }
        public Nullable<DateTime> ExpiryDate { get; set; }
        /// <summary>
        /// Every margin figure is a nullable double, so an absent value stays null and callers must
        /// handle that before doing arithmetic.
        /// </summary>
        public Nullable<double> InitialMgn { get; set; }
        public Nullable<double> Tender { get; set; }
        public Nullable<double> AddLong { get; set; }
        public Nullable<double> AddShort { get; set; }
        public Nullable<double> SPLLong { get; set; }
        public Nullable<double> SPLShort { get; set; }
        public Nullable<double> ELMLong { get; set; }
        public Nullable<double> ELMShort { get; set; }
        public Nullable<double> Delivery { get; set; }
        public Nullable<double> PerExpiry { get; set; }
        public Nullable<DateTime> FileDate { get; set; }
    }
}
