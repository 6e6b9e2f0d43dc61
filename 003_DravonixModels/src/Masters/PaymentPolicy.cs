/*
 * Defines one payment policy of a firm by PolicyID and name: string switches for which balances,
 * margins, holdings, vouchers, future credits and debits, interest and exclusions count, and
 * nullable doubles for haircut, additional FO margin, minimum balance and percentages. Flags are
 * strings, so their accepted values are set by whatever fills and reads them.
 */
using System.Data.SqlClient;
using FluentValidation;


using System.Web;
using Dapper;




namespace Dravonix.Models.Masters
{
    /// <summary>
    /// PaymentPolicyValidation is referenced, but this file imports no
    /// Dravonix.Models.MastersValidator namespace, so that type must resolve from elsewhere in
    /// scope.
    /// </summary>
    public class PaymentPolicy
    {
        public string FirmID { get; set; }
        public string PolicyID { get; set; }
        public string PolicyName { get; set; }
        public string LedgerBalance { get; set; }
        public string FOMargin { get; set; }
        public string BenHoldinding { get; set; }
        /// <summary>
        /// Numeric settings are nullable, so an unset value is null rather than 0, and a HairCut of
        /// null and one of 0 are distinct states.
        /// </summary>
        public double? HairCut { get; set; }
        public string NegativeHolding { get; set; }
        public string UnreleaseVoucher { get; set; }
        public string FutureCredit { get; set; }
        public string FutureDebit { get; set; }
        public double? AdditionalFOMargin { get; set; }
        public string CAPMargin { get; set; }
        public double? MinBalance { get; set; }
        public double? CashMarginPercent { get; set; }
        public string IncludeDPDebit { get; set; }
        public string HigherDRVSMargin { get; set; }
        public double? MarginPerAsCash { get; set; }
        public string Interest { get; set; }
        public string ExcludeMTF { get; set; }
        public string ExcludeCashMarginBal { get; set; }
        public string CashMarginCashPleadge { get; set; }
    }
}
