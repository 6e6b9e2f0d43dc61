/*
 * Holds one client's pledged holding in one security on an exchange segment. TotalPledgeQty,
 * EligibleQty, HairCut, Price and Holding are stored exactly as given. Nothing here applies
 * HairCut to Price or Holding, and any of them may be null.
 */
namespace Dravonix.Models.Reports
{
    public class ExchangeRepledgeReport
    {
        public string FirmID { get; set; }

        public string Branch { get; set; }

        public string ClientID { get; set; }

        public string AccountName { get; set; }

        public string Exchange { get; set; }

        public string Segment { get; set; }

        public string BOScrip { get; set; }

        public string ISIN { get; set; }

        public string Symbol { get; set; }

        public string ScripCatg { get; set; }

        public string SecType { get; set; }

        public double? TotalPledgeQty { get; set; }

        public double? EligibleQty { get; set; }

        public double? HairCut { get; set; }

        public double? Price { get; set; }

        public double? Holding { get; set; }
    }
}
