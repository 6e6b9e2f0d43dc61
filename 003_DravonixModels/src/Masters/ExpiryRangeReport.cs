/*
 * Holds one position row per account and security with net, buy and sell quantity, rate and amount
 * figures, plus close price and notional. All numeric fields are nullable doubles.
 */
namespace Dravonix.Models.Masters
{
    public class ExpiryRangeReport
    {
        public string FirmID { get; set; }
        public string ExchangeID { get; set; }
        public string SegmentID { get; set; }
        public string AccountID { get; set; }
        public string AccountName { get; set; }
        public string Security { get; set; }
        /// <summary>
        /// Net, buy and sell figures sit side by side. No property computes NetQty from BuyQty and
        /// SellQty.
        /// </summary>
        public double? NetRate { get; set; }
        public double? NetQty { get; set; }
        public double? NetValue { get; set; }
        public double? ClosePrice { get; set; }
        public double? Notional { get; set; }
        public double? BuyQty { get; set; }
        public double? BuyRate { get; set; }
        public double? BuyAmount { get; set; }
        public double? SellQty { get; set; }
        public double? SellRate { get; set; }
        public double? SellAmount { get; set; }
    }
}
