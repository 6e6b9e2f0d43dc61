/*
 * A trade row for custodian export: scrip, side, quantity, price, gross value, each charge, GST
 * and net amount. Nothing here computes one of these from another.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class CustodianExport
    {
        public string FirmID { get; set; }
        public string AccountID { get; set; }
        public string CPCode { get; set; }
        public string ExchangeID { get; set; }
        public string ISIN { get; set; }
        public string BuySelling { get; set; }
        public double? TradeQuanity { get; set; }
        public double? TradePrice { get; set; }
        public double? GrossValue { get; set; }
        public double? BOTradeBrok { get; set; }
        public double? STTCharges { get; set; }
        public double? StampCharges { get; set; }
        public double? SEBICharges { get; set; }
        public double? TransactionCharges { get; set; }
        public double? OtherCharges { get; set; }
        public double? GST { get; set; }
        /// <summary>
        /// Set on its own, apart from the charges, so if the caller never fills it, it stays null
        /// even when every charge is known.
        /// </summary>
        public double? NetAmount { get; set; }
        public string BOScrip { get; set; }
        public DateTime? TradeDate { get; set; }
    }
}
