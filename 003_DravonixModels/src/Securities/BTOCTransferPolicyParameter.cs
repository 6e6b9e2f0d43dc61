/*
 * Per-account balance, margin and debit figures with payout category and policy identifiers,
 * relatable to transfer rows only by equal FirmID and AccountID values.
 */
namespace Dravonix.Models.Securities
{
    public class BTOCTransferPolicyParameter
    {
        public string FirmID { get; set; }
        public string AccountID { get; set; }
        /// <summary>
        /// Each amount is double?, so null marks an absent figure, distinct from a zero balance.
        /// </summary>
        public double? ClearBalance { get; set; }
        public double? UnclearBalance { get; set; }
        public double? FutureBalance { get; set; }
        public double? FNOMargin { get; set; }
        public double? CashMargin { get; set; }
        public string PayoutCategory { get; set; }
        public string PayoutPolicyID { get; set; }
        public string POAFlag { get; set; }
        public double? OperationalDebit { get; set; }
        public double? AdjustedDebit { get; set; }
    }
}
