/*
 * Describes one replace order that sells one scrip and buys another for an account. It holds sell
 * and buy quantities, prices and values, a rationale with optional file bytes, and symbol tokens
 * for both sides. JsonProperty attributes rename three properties in Newtonsoft JSON.
 */
using Newtonsoft.Json;
using System;

namespace Dravonix.Models.PMS
{
    public class ReplaceOrder
    {
        public string FirmID { get; set; }
        public string ProductID { get; set; }
        public string AccountID { get; set; }
        public string MobileNo { get; set; }
        public string EmailId { get; set; }
        public string AccountName { get; set; }
        /// <summary>
        /// With Newtonsoft, SellScripCode and SellScripName are read and written as "ScripCode" and
        /// "ScripName", so JSON using those names fills the sell side.
        /// </summary>
        [JsonProperty(PropertyName = "ScripCode")]
        public string SellScripCode { get; set; }
        [JsonProperty(PropertyName = "ScripName")]
        public string SellScripName { get; set; }
        /// <summary>
        /// OrderDate is a non-nullable DateTime, so when the JSON lacks it the value stays
        /// DateTime.MinValue instead of null.
        /// </summary>
        public DateTime OrderDate { get; set; }
        public string BuyScripCode { get; set; }
        public string BuyScripName { get; set; }
        /// <summary>
        /// AvailableQuantity maps to the JSON name "Quantity", which is kept apart from
        /// SellQuantity and BuyQuantity.
        /// </summary>
        [JsonProperty(PropertyName = "Quantity")]
        public double? AvailableQuantity { get; set; }
        public double? SellQuantity { get; set; }
        public double? SellPrice { get; set; }
        public double? SellValue { get; set; }
        public double? BuyQuantity { get; set; }
        public double? BuyValue { get; set; }
        public double? BuyPrice { get; set; }
        public string Rationale { get; set; }
        public string RationaleFilePath { get; set; }
        public byte[] RationaleFileData { set; get; }
        public string RationaleFileName { get; set; }
        public string SymbolToken { get; set; }
        public string BuySymbolToken { get; set; }
    }
}
