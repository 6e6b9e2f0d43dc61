/*
 * Summary-level realized P&L row whose properties are identical in name and type to those of
 * EquityRealizedPLDetail.
 */
using System;

namespace Dravonix.Models.Reports.Trade
{
    public class EquityRealizedPLSummary
    {
        public string FirmID { get; set; }
        public string ScripName { get; set; }
        public string ISINCode { get; set; }
        public Double? Quantity { get; set; }
        public DateTime? BuyDate { get; set; }
        public Double? BuyRate { get; set; }
        public Double? BuyValue { get; set; }
        public DateTime? SaleDate { get; set; }
        public Double? SaleRate { get; set; }
        public Double? SaleValue { get; set; }
        public Double? LongTermPL { get; set; }
        public Double? ShortTermPL { get; set; }
        public Double? IntraDayPL { get; set; }
        /// <summary>
        /// As in the detail row, TotalPL is a stored value and is not derived from LongTermPL,
        /// ShortTermPL and IntraDayPL.
        /// </summary>
        public Double? TotalPL { get; set; }
    }
}
