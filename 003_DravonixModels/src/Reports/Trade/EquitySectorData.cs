/*
 * A per-firm sector P&L row: the sector name, TotalPL, and Ord held as a nullable double.
 */
using System;

namespace Dravonix.Models.Reports.Trade
{
    public class EquitySectorData
    {
        public string FirmID { get; set; }
        public Double? Ord { get; set; }
        public Double? TotalPL { get; set; }
        public string Sector { get; set; }
    }
}
