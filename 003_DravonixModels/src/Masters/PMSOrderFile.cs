/*
 * One order line for an account's product: security identifiers, weightage, rate, quantity and
 * amounts, plus contact details and a buy/sell flag.
 */
namespace Dravonix.Models.Masters
{
    public class PMSOrderFile
    {
        public string FirmID { get; set; }
        public string AccountID { get; set; }
        public string ProductID { get; set; }
        public string ProductName { get; set; }
        public string ScripCode { get; set; }
        public string SecurityName { get; set; }
        public string Symbol { get; set; }
        public string Series { get; set; }
        public double? Weightage { get; set; }
        public double? Rate { get; set; }
        public double? Amount { get; set; }
        public double? Quantity { get; set; }
        public double? OrderAmount { get; set; }
        /// <summary>
        /// Computed on each read as Rate * Quantity, e.g. 250 and 4 give 1000; if either is null
        /// the lifted multiply gives null. The empty setter discards assigned values, so
        /// deserialized input cannot override it.
        /// </summary>
        public double? ProductAmount
        {
            get { return Rate * Quantity; }
            set { }
        }
        public string TokenNo { get; set; }
        public string SymbolToken { get; set; }
        public string MobileNo { get; set; }
        public string EmailID { get; set; }
        /// <summary>
        /// Defaults to "B" for new instances; a caller or deserializer can still overwrite it.
        /// </summary>
        public string BuySellFlag { get; set; } = "B";
    }
}
