/*
 * Per-firm dividend totals for payment, receipt and dividend, each nullable so a missing total
 * reads as null.
 */
using System;

namespace Dravonix.Models.Reports.Trade
{
    public class EquityDividendSummaryData
    {
        public string FirmID { get; set; }
        public Double? Payment { get; set; }
        public Double? Receipt { get; set; }
        public Double? Dividend { get; set; }
    }
}
