/*
 * Pairs a nullable trade date with a DayIndex held as a nullable double.
 */
using System;

namespace Dravonix.Models.Financial.Margin
{
    public class MarginTradeDates
    {
        public DateTime? TradeDate { get; set; }
        public double? DayIndex { get; set; }
    }
}
