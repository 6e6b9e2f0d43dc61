/*
 * Holds one redemption row of an import for an account and scheme. Sell and Payin are nullable
 * doubles that stay null when absent.
 */
using System;

namespace Dravonix.Models.Import
{
    public class RedemptionOrder
    {
        public string FirmID { get; set; }
        public DateTime? ImportDate { get; set; }
        public string AccountID { get; set; }
        public string SettlementType { get; set; }
        public string SettlementNo { get; set; }
        public string SchemeCode { get; set; }
        public string SchemeName { get; set; }
        public string ISIN { get; set; }
        public double ? Sell { get; set; }
        public double ? Payin { get; set; }

    }
}
