/*
 * Holding row for one account and scrip: purchase, pending, available and sell quantities with a
 * rate, the account's branch and flags, and the scrip's codes and symbols for each exchange.
 */
using System;

namespace Dravonix.Models.Reports
{
   public  class T5Holding
    {
        public string FirmID { get; set; }
        public string AccountID { get; set; }
        public string AccountName { get; set; }
        public string MobileNo { get; set; }
        public string ScripCode { get; set; }
        public string ScripName { get; set; }
        public string ISINCode { get; set; }
        public DateTime? TrxnDate { get; set; }
        public string TrxnType { get; set; }
        /// <summary>
        /// Every quantity and the rate are nullable double, so a missing figure stays null and sums
        /// over rows must treat null as absent.
        /// </summary>
        public double? PurchaseQty { get; set; }
        public double? PendingPurchase { get; set; }
        public double? HoldingAvl { get; set; }
        public double? SellQty { get; set; }
        public double? Rate { get; set; }
        /// <summary>
        /// SellQty and QtySell are separate properties, and assigning one leaves the other
        /// unchanged.
        /// </summary>
        public double? QtySell { get; set; }
        public string Branch { get; set; }
        /// <summary>
        /// POAFlag, PrimaryFlag and Flag are plain strings with no allowed values checked here.
        /// </summary>
        public string POAFlag { get; set; }
        public string PrimaryFlag { get; set; }
        public string CCExchange { get; set; }
        public string Exchange { get; set; }
        public string BSESymbol { get; set; }
        public string ShortName { get; set; }
        public string NSESymbol { get; set; }
        public string NSESeries { get; set; }
        public string Flag { get; set; }
        public string TradingSoftType { get; set; }
    }
}
