/*
 * Holds one manual delivery marking line for a client and scrip in a settlement. Apart from
 * TransactionDate, every field, quantities included, is a string.
 */
using System;

namespace Dravonix.Models.Reports.Masters
{
    public class ManualDeliveryMarking
    {
        public string Exchnage { get; set; }
        public DateTime? TransactionDate { get; set; }
        public string  SettlementNo { get; set; }
        public string SettlementType { get; set; }
        public string ClientCode { get; set; }
        public string ClientName { get; set; }
        public string Type { get; set; }
        public string ScripCode { get; set; }
        public string PoolMargin { get; set; }
        public string DPTxnNo { get; set; }
        public string TotalQty { get; set; }
    }
}
