/*
 * One editable payout row per account and scrip, which PayoutEdit lists in ClientPayout next to
 * pool-level summaries. It carries a row PayoutQuantity and a TotalPayoutQuantity, holding, rate,
 * beneficiary and client quantities, and a PayoutMismatch figure, all stored as given with no
 * computation.
 */
namespace Dravonix.Models.Securities
{
    public class PayoutDetailEdit
    {
        public string FirmID { get; set; }
        public string Exchange { get; set; }
        public string Segment { get; set; }
        public string ProductID { get; set; }
        public System.DateTime? TradeDate { get; set; }
        public string SettlementType { get; set; }
        public string SettlementDescription { get; set; }
        public string SettlementNo { get; set; }
        public string AccountID { get; set; }
        public string AccountName { get; set; }
        public string ClientDPID { get; set; }
        public string ClientClientID { get; set; }
        public string ScripCode { get; set; }
        public string ScripName { get; set; }
        public string ISIN { get; set; }
        /// <summary>
        /// PayoutQuantity and TotalPayoutQuantity are separate double? values; the class does not
        /// sum rows into the total.
        /// </summary>
        public double? PayoutQuantity { get; set; }
        public double? TotalPayoutQuantity { get; set; }
        public double? Holding { get; set; }
        public double? Rate { get; set; }
        public double? Harecut { get; set; }
        public double? BeneficiaryQuantity { get; set; }
        public double? ClientQuantity { get; set; }
        public string BeneficiaryCode { get; set; }
        public string BeneficiaryDPID { get; set; }
        public string BeneficiaryClientID { get; set; }
        public System.DateTime? ExecutionDate { get; set; }
        public string RowID { get; set; }
        public double? FinancialBalance { get; set; }
        /// <summary>
        /// PayoutFlag and PayoutType are free text; PayoutType also appears on PayoutRequest, so
        /// the same string values may be compared across the two.
        /// </summary>
        public string PayoutFlag { get; set; }
        public double? InternalQuantity { get; set; }
        public string PledgeType { get; set; }
        public double? PayoutMismatch { get; set; }
        public string PayoutType { get; set; }
    }
}
