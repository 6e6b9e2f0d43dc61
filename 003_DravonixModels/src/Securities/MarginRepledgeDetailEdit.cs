/*
 * Holds one editable repledge line for an account and security. It carries settlement details,
 * client and beneficiary depository identifiers, holding, rate and haircut figures, and the
 * beneficiary and client quantities. MarginRepledgeEdit carries a list of these rows.
 */
using System;

namespace Dravonix.Models.Securities
{
    public class MarginRepledgeDetailEdit
    {
        public string FirmID { get; set; }
        public string Exchange { get; set; }
        public string Segment { get; set; }
        public string ProductID { get; set; }
        public DateTime? TradeDate { get; set; }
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
        public double? Holding { get; set; }
        public double? Rate { get; set; }
        public double? Harecut { get; set; }
        /// <summary>
        /// BeneficiaryQuantity and ClientQuantity are separate nullable doubles; this class does
        /// not check that they add up to Holding.
        /// </summary>
        public double? BeneficiaryQuantity { get; set; }
        public double? ClientQuantity { get; set; }
        public string BeneficiaryCode { get; set; }
        public string BeneficiaryDPID { get; set; }
        public string BeneficiaryClientID { get; set; }
        public DateTime? ExecutionDate { get; set; }
        public string RowID { get; set; }
        public double? FinancialBalance { get; set; }
        public string RepledgeSegment { get; set; }
        public string PSNNo { get; set; }
        /// <summary>
        /// Pledgeable, HoldingValueHaircut and MtfFlag are strings, matching the string form of the
        /// same filters in MarginRepladgeRequest.
        /// </summary>
        public string Pledgeable { get; set; }
        public string HoldingValueHaircut { get; set; }
        public string MtfFlag { get; set; }
    }
}
