/*
 * Holds one editable row of a transfer listing as plain settable properties with no logic,
 * validation or defaults, so every reference member starts null until set. BTOCTransferEdit
 * gathers these rows in its ClientPayout list beside policy parameter rows.
 */
namespace Dravonix.Models.Securities
{
    public class BTOCTransferDetailEdit
    {
        public string FirmID { get; set; }
        public string Exchange { get; set; }
        public string Segment { get; set; }
        public string ProductID { get; set; }
        /// <summary>
        /// All four dates here are nullable, so a missing date reads as null, not
        /// DateTime.MinValue.
        /// </summary>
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
        /// Numeric fields use double?, so an unset value stays null rather than 0, and lifted
        /// arithmetic such as 5 + null yields null; call GetValueOrDefault() where 0 is wanted.
        /// </summary>
        public double? Holding { get; set; }
        public double? Rate { get; set; }
        public double? Haircut { get; set; }
        public double? BeneficiaryQuantity { get; set; }
        public double? ClientQuantity { get; set; }
        public string BeneficiaryCode { get; set; }
        public string BeneficiaryDPID { get; set; }
        public string BeneficiaryClientID { get; set; }
        public System.DateTime? ExecutionDate { get; set; }
        public string RowID { get; set; }
        public double? FinancialBalance { get; set; }
        public string ScripActive { get; set; }
        public double? PendingDays { get; set; }
        public string POAFlag { get; set; }
        public double? TrfValue { get; set; }
        public System.DateTime? PledgeDate { get; set; }
        public System.DateTime? PledgeExpiryDate { get; set; }
        public string PSNNo { get; set; }
        public string BranchID { get; set; }
        public string SubBranchID { get; set; }
    }
}
