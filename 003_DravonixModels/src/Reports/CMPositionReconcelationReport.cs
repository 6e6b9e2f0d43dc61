/*
 * Report row that sets one scrip's figures from the exchange beside the firm's own figures, for
 * buy, sell and net, each as quantity and value.
 */
namespace Dravonix.Models.Reports
{
   public class CMPositionReconcelationReport
    {
        public string FirmID { get; set; }// Varchar(5)
        public string Exchange { get; set; }// Varchar(10)
        public string ScripCode { get; set; }// Varchar(15)
        public string ScripName { get; set; }// Varchar(60)
        /// <summary>
        /// Each Exchange column pairs with the Own column of the same measure; null means no figure
        /// was supplied, which differs from 0, so comparisons must handle null on either side.
        /// </summary>
        public double? ExchangeBuyQuantity { get; set; }// Numeric(18,4)
        public double? OwnBuyQuantity { get; set; }// Numeric(18,4)
        public double? ExchangeBuyValue { get; set; }// Numeric(18,4)
        public double? OwnBuyValue { get; set; }// Numeric(18,4)
        public double? ExchangeSellQuantity { get; set; }// Numeric(18,4)
        public double? OwnSellQuantity { get; set; }// Numeric(18,4)
        public double? ExchangeSellValue { get; set; }// Numeric(18,4)
        public double? OwnSellValue { get; set; }// Numeric(18,4)
        public double? ExchangeNetQuantity { get; set; }// Numeric(18,4)
        public double? OwnNetQuantity { get; set; }// Numeric(18,4)
        public double? ExchangeNetValue { get; set; }// Numeric(18,4)
        public double? OwnNetValue { get; set; }// Numeric(18,4)
    }
}
