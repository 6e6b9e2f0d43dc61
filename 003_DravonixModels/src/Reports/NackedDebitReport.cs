/*
 * Holds one client's Debit alongside the CUSA, PLEDGE and DPM columns, with NetShort and the
 * pending buy and sell amounts. NetShort is stored as given and is not derived here.
 */
namespace Dravonix.Models.Reports
{
    public class NackedDebitReport
    {
        public string Branch { get; set; }

        public string Client { get; set; }

        public string Name { get; set; }

        public double? Debit { get; set; }

        public double? CUSA { get; set; }

        public double? PLEDGE { get; set; }

        public double? DPM { get; set; }

        public double? NetShort { get; set; }

        public string IntroCode { get; set; }

        public string PostCode { get; set; }

        public double? PendingBuy { get; set; }

        public double? PendingSell { get; set; }
    }
}
