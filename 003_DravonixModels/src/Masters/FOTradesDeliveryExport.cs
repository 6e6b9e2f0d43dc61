/*
 * One trade row for export: date, account, name, commodity, side, quantity, lots, price and value.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class FOTradesDeliveryExport
    {
        public DateTime? TradeDate { get; set; }
        public string AccountID { get; set; }
        public string Name { get; set; }
        public string Commodity { get; set; }
        public string BuySell { get; set; }
        public double? Qty { get; set; }
        public double? Lot { get; set; }
        public double? TradePrice { get; set; }
        /// <summary>
        /// Stored as given, not computed from Qty and TradePrice.
        /// </summary>
        public double? TotalValue { get; set; }

    }
}
