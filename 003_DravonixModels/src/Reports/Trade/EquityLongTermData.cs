/*
 * A matched buy and sale row for the long-term list. It has the same fields as EquityShortTermData
 * plus GFRate, GFPL and GFNETPL.
 */
using System;

namespace Dravonix.Models.Reports.Trade
{
    public class EquityLongTermData
    {
        public string FirmID { get; set; }
        public string ClientCode { get; set; }
        public string ScripCode { get; set; }
        public string ScripName { get; set; }
        public string ISINCode { get; set; }
        public string InvestmentType { get; set; }
        public DateTime? BuyDate { get; set; }
        public DateTime? SaleDate { get; set; }
        public double? Quantity { get; set; }
        public double? BuyRate { get; set; }
        public double? BuyValue { get; set; }
        public double? SaleRate { get; set; }
        public double? SaleValue { get; set; }
        public double? PLPerShare { get; set; }
        public double? NetPL { get; set; }
        public double? Days { get; set; }
        /// <summary>
        /// The three GF values are nullable and independent of NetPL. A row can carry NetPL while
        /// leaving them null, so readers should not assume they are filled.
        /// </summary>
        public double? GFRate { get; set; }
        public double? GFPL { get; set; }
        public double? GFNETPL { get; set; }

    }
}
