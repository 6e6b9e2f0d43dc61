/*
 * Holds one advance pledge request row for a single account and security. The quantity, pledge
 * quantity and balance are kept side by side, and the class has no logic, so whoever fills it
 * keeps any relation between them.
 */
namespace Dravonix.Models.Securities
{
    public class AdvancePledgeRequest
    {
        public string FirmID { get; set; }
        public string ProductID { get; set; }
        public string ExchangeID { get; set; }
        public string SegmentID { get; set; }
        public string SettlementType { get; set; }
        public string SettlementNo { get; set; }
        public string AccountID { get; set; }
        public string BOScripCode { get; set; }
        public string ISIN { get; set; }
        public string SecurityName { get; set; }
        /// <summary>
        /// Quantities are nullable doubles, so an absent value stays null rather than zero, and
        /// arithmetic on a null operand yields null.
        /// </summary>
        public double? QTY { get; set; }
        public string DPType { get; set; }
        public string DPID { get; set; }
        public string ClientID { get; set; }
        public string PledgeRequestFlag { get; set; }
        public double? PledgeQTY { get; set; }
        public double? Balance { get; set; }
        public string PledgeStatus { get; set; }
    }
}
