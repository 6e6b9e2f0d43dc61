/*
 * One export row per account, scrip and trade date for margin trading. It holds client identity
 * with PAN and security identifiers, then beginning-of-day, day-buy, day-sell, end-of-day and
 * adjusted quantities, each paired with a value, followed by VaR percentage, ELM, margin and close
 * rate. No field is computed here, so the quantities are not reconciled within the class.
 */
using FluentValidation;
using System;

namespace Dravonix.Models.Process
{
    public class MTFDateRangeExport
    {
        public string FirmID { get; set; }
        public DateTime? TradeDate { get; set; }
        public string AccountID { get; set; }
        public string Name { get; set; }
        public string PAN { get; set; }
        public string ScripCode { get; set; }
        public string SecurityName { get; set; }
        public string Symbol { get; set; }
        public string Series { get; set; }
        public double? BODQuantity { get; set; }
        public double? BODValue { get; set; }
        public double? DayBuyQuantity { get; set; }
        public double? DayBuyValue { get; set; }
        public double? DaySellQuantity { get; set; }
        public double? DaySellValue { get; set; }
        public double? EODQuantity { get; set; }
        public double? EODValue { get; set; }
        public double? AdjustedQuantity { get; set; }
        public double? AdjustedValue { get; set; }
        public double? VARPercent { get; set; }
        public double? ELM { get; set; }
        public double? Margin { get; set; }
        public double? CloseRate { get; set; }
    }
}
