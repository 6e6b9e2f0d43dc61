/*
 * Row of a stock search result: one scrip held by one account, with buy rate, net quantity,
 * short-term and long-term quantities, net value, branch and family id.
 */
namespace Dravonix.Models.Reports
{
   public class StockSearchReport
    {
        public string ScripName { get; set; }
        public string ScripCode { get; set; }
        public string ISIN { get; set; }
        public string AccountID { get; set; }
        public string AccountName { get; set; }
        public double? BuyRate { get; set; }
        /// <summary>
        /// Nothing here enforces that ShortTermQty plus LongTermQty equals NetQty; each is stored
        /// as supplied.
        /// </summary>
        public double? NetQty { get; set; }
        public double? ShortTermQty { get; set; }
        public double? LongTermQty { get; set; }
        public double? NetValue { get; set; }
        public string Branch { get; set; }
        public string FamilyID { get; set; }
    }
}
