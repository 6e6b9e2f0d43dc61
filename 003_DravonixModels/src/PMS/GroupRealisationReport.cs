/*
 * One realisation row per account and scrip, with buy and sell values, ProfitLoss split into
 * intraday, long and short term, and quantity splits by DP and MGN. All numbers are nullable.
 */
namespace Dravonix.Models.PMS
{
    public class GroupRealisationReport
    {
        public string FirmID { get; set; }
        public string AccountID { get; set; }
        public string BoScrip { get; set; }
        public string SecurityName { get; set; }
        public double? BuyQty { get; set; }
        public double? BuyValue { get; set; }
        public double? SellValue { get; set; }
        public double? ProfitLoss { get; set; }
        public double? IntraDay { get; set; }
        public double? LongTerm { get; set; }
        public double? ShortTerm { get; set; }
        public double? Qty { get; set; }
        public double? DPQty { get; set; }
        public double? MGNQty { get; set; }
        public double? LongTermIT { get; set; }
    }
}
