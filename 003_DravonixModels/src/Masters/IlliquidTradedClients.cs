/*
 * One client's trades in a scrip on a trade date and exchange, with buy, sell and total quantity
 * and value.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class IlliquidTradedClients
    {
        public string FirmID { get; set; }
        public DateTime? TradeDate { get; set; }
        public string AccountID { get; set; }
        public string AccountName { get; set; }
        public string ExchangeID { get; set; }
        public string BOScrip { get; set; }
        public string ShortName { get; set; }
        public double? BuyQTY { get; set; }
        public double? BuyValue { get; set; }
        public double? SellQTY { get; set; }
        public double? SellValue { get; set; }
        /// <summary>
        /// Totals are stored as given; nothing here derives them from the buy and sell fields.
        /// </summary>
        public double? TotalQTY { get; set; }
        public double? TotalValue { get; set; }
        public string ISIN { get; set; }
    }
}
