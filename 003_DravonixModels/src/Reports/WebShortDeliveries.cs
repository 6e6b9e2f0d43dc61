/*
 * Row per account, settlement and security holding sell, received, buy and transfer quantities and
 * a Short figure.
 */
namespace Dravonix.Models.Reports
{
   public  class WebShortDeliveries
    {
        public string FirmID { get; set; }
        public string Exchange { get; set; }
        public string SettlementNo { get; set; }
        public string SettlementDescription { get; set; }
        public string AccountID { get; set; }
        public string AccountName { get; set; }
        public string ScripCode { get; set; }
        public string ISIN { get; set; }
        public string SecurityName { get; set; }
        public string DeliveryType { get; set; }
        public double? SellQuantity { get; set; }
        public double? ReceivedQuantity { get; set; }
        public double? BuyQuantity { get; set; }
        public double? TransferQuantity { get; set; }
        /// <summary>
        /// Short is a stored value; nothing here computes it from the other quantities.
        /// </summary>
        public double? Short { get; set; }
    }
}
