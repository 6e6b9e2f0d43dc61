/*
 * One pay-in summary row per settlement, account and scrip: identifying text fields followed by
 * five nullable quantities for obligation, received, short, holding and pay-in.
 */
using Newtonsoft.Json;
using FluentValidation;

namespace Dravonix.Models.Securities
{
    public class PayinSummary
    {

        // FirmID | Exchange | Segement | SettlementType | SettlmentDescription | SettlementNo | AccountID | Name | ScripCode | ScripName | Product | Obligation | Received | Short | Holding | Payin
        public string FirmID { get; set; }
        public string Exchange { get; set; }
        public string Segment { get; set; }
        public string SettlementType { get; set; }
        public string SettlementDescription { get; set; }
        public string SettlementNo { get; set; }
        public string AccountID { get; set; }
        public string Name { get; set; }
        public string ScripCode { get; set; }
        public string ScripName { get; set; }
        public string Product { get; set; }
        /// <summary>
        /// The five quantities are independent nullable doubles; nothing here derives one from
        /// another, so each is read as supplied and may be null.
        /// </summary>
        public double? Obligation { get; set; }
        public double? Received { get; set; }
        public double? Short { get; set; }
        public double? Holding { get; set; }
        public double? Payin { get; set; }

    }
}
