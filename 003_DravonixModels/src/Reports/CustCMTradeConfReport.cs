/*
 * Holds one trade confirmation row: identifying codes, quantity and market rate, then each charge
 * in its own nullable field, ending with NetAmount. No member adds up the charges. NetAmount is
 * whatever the source supplied, and it can be null even when the charges are set.
 */
namespace Dravonix.Models.Reports
{
    public class CustCMTradeConfReport
    {
        public string FrimID { get; set; }

        public string CPCode { get; set; }


        public string ClientCode { get; set; }


        public string Exchange { get; set; }


        public string ISINNo { get; set; }


        public string TransactionType { get; set; }


        public double? Quantity { get; set; }

        public double? MarketRate { get; set; }

        public double? Valuation { get; set; }

        public double? Brokerage { get; set; }

        public double? STT { get; set; }

        public double? StampDuty { get; set; }

        public double? SEBICharges { get; set; }

        public double? TurnoverTax { get; set; }

        public double? OtherCharges { get; set; }

        public double? GSTAmount { get; set; }

        public double? NetAmount { get; set; }


        public string ScripCode { get; set; }
    }
}
