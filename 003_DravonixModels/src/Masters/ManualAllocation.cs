/*
 * Holds one manual allocation line for an account on a trade date. It has nullable money fields
 * such as FinancialBalance, Credit, Debit and Amount, a Reason, and exchange, segment, branch,
 * region and zone IDs.
 */
using Dravonix.Models.MastersValidator;
using System;
using System.ComponentModel.DataAnnotations;

namespace Dravonix.Models.Masters
{
    public class ManualAllocation
    {
        public DateTime? TradeDate { get; set; }
        public string FirmID { get; set; }
        public string AccountID { get; set; }
        /// <summary>
        /// All figures are nullable, so null means the value was not supplied, which is different
        /// from 0.
        /// </summary>
        public double? FinancialBalance { get; set; }
        public double? Credit { get; set; }
        public double? Debit { get; set; }
        public double? UnReco { get; set; }
        public double? CapObligationCredit { get; set; }
        public double? StockDiff { get; set; }
        public double? Amount { get; set; }
        public string Reason { get; set; }
        public string ExchangeID { get; set; }
        public string SegmentID { get; set; }
        public string AccountName { get; set; }
        public string BranchID { get; set; }
        public string RegionID { get; set; }
        public string ZoneID { get; set; }
    }
   
}
