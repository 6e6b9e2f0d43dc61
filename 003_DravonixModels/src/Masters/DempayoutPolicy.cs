/*
 * Names one payout policy for a firm and holds a string setting for each item, such as
 * LedgerBalance, IncludeMargin, BeneficiaryHolding, Hairecut, NegativeHolding, UnreleaseVoucher,
 * FutureDebit and FutureCredit. Only LedDebitMultiplier and IgnoreLedgerBal are numeric, and both
 * are nullable doubles.
 */
namespace Dravonix.Models.Masters
{
    public class DempayoutPolicy
    {
        public string FirmID { get; set; }
        public string PolicyID { get; set; }
        public string PolicyName { get; set; }
        public string LedgerBalance { get; set; }
        public string IncludeMargin { get; set; }
        public string BeneficiaryHolding { get; set; }
        public string Hairecut { get; set; }
        public string NegativeHolding { get; set; }
        public string UnreleaseVoucher { get; set; }
        public string FutureDebit { get; set; }
        public string FutureCredit { get; set; }
        public string CashMargin { get; set; }
        public double? LedDebitMultiplier { get; set; }
        public double? IgnoreLedgerBal { get; set; }
        public string FullStopDRBal { get; set; }
        public string BTSTPayoutTrf { get; set; }
    }
}
