/*
 * Holds one balance-transfer row for an account. It pairs FirmID with CapitalFirmID and Amount
 * with OtherFirmAmount, and adds TrfBalance, transfer date and type, branch, and several string
 * flags.
 */
using System;

namespace Dravonix.Models.Utilities
{
    public class DPTransferBalance
    {
        public string FirmID { get; set; }
        public string CapitalFirmID { get; set; }
        public string AccountID { get; set; }
        public string Name { get; set; }
        public DateTime? TransferDate { get; set; }
        public string TradingCode { get; set; }
        /// <summary>
        /// All three amounts are nullable doubles, so a missing figure stays null rather than zero.
        /// </summary>
        public double? Amount { get; set; }
        public double? OtherFirmAmount { get; set; }
        public string Selection { get; set; }
        public double? TrfBalance { get; set; }
        public string DPControl { get; set; }
        public string CapitalControl { get; set; }
        public string DeleteFlag { get; set; }
        public string BranchID { get; set; }
        public string TradedFlag { get; set; }
        public string TransferType { get; set; }
    }
}
