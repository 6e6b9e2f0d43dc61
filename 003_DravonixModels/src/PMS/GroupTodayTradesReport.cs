/*
 * One row of today's trades per account and scrip, with buy, sell and net quantity and value and
 * AverageRate, all nullable doubles.
 */
namespace Dravonix.Models.PMS
{
    public class GroupTodayTradesReport
    {
        public string FirmID { get; set; }
        public string AccountID { get; set; }
        public string ScripCode { get; set; }
        public string SecurityName { get; set; }
        public double? NetQuantity { get; set; }
        public double? NetValue { get; set; }
        public double? AverageRate { get; set; }
        public double? BuyQuantity { get; set; }
        public double? BuyValue { get; set; }
        public double? SellQuantity { get; set; }
        public double? SellValue { get; set; }
    }
}
