/*
 * Inputs for the equity long/short report: a main date range, a separate derivative date range, a
 * rate date, a client code and string flags.
 */
using System;

namespace Dravonix.Models.Reports.Trade
{
    public class EquityLongShortRequest : OrionRequest
    {
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public DateTime? DerivativeFromDate { get; set; }
        public DateTime? DerivativeToDate { get; set; }
        public DateTime? RateDate { get; set; }
        /// <summary>
        /// OnMarketRate, DateRangeFlag and CombinedExcelFlag are strings, not booleans.
        /// </summary>
        public string OnMarketRate { get; set; }
        public string ClientCode { get; set; }
        public string DateRangeFlag { get; set; }
        public string CombinedExcelFlag { get; set; }
    }
}
