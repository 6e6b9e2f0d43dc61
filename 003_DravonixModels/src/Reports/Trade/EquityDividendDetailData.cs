/*
 * A per-lot dividend row linking a client and scrip to buy and sale dates, rates, quantity and the
 * dividend amount.
 */
using System;

namespace Dravonix.Models.Reports.Trade
{
    public class EquityDividendDetailData
    {
        public string FirmID { get; set; }
        public string ClientCode { get; set; }
        public string ScripCode { get; set; }
        public string ScripName { get; set; }
        public string ISINCode { get; set; }
        public DateTime? BuyDate { get; set; }
        public DateTime? SaleDate { get; set; }
        public Double? Quantity { get; set; }
        public Double? BuyRate { get; set; }
        public Double? SaleRate { get; set; }
        /// <summary>
        /// Dividend and RatePer are nullable doubles, so null means no figure was supplied rather
        /// than zero.
        /// </summary>
        public Double? Dividend { get; set; }
        public Double? RatePer { get; set; }
    }
}
