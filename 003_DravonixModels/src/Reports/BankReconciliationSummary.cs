/*
 * Holds one account's row of a bank reconciliation summary. It pairs a count with a balance for
 * payments, receipts and each DB-prefixed group, and adds a pending-entry total and the statement
 * balance, all as nullable doubles so absent figures stay null rather than zero.
 */
namespace Dravonix.Models.Reports
{
    public class BankReconciliationSummary
    {
        public string SerialNo { get; set; }
        public string FirmID { get; set; }
        public string AccountName { get; set; }
        public string AccountNo { get; set; }
        /// <summary>
        /// Unlike the other balance figures, this one is text, so any arithmetic with it needs
        /// parsing first.
        /// </summary>
        public string BalanceAsPerOther { get; set; }
        public double? PaymentCount { get; set; }
        public double? PaymentBalance { get; set; }
        public double? ReceiptCount { get; set; }
        public double? ReceiptBalance { get; set; }
        public double? DBDValueCount { get; set; }
        public double? DBDValueBalance { get; set; }
        public double? DBAAvaiableCrCount { get; set; }
        public double? DBAAvaiableCrBalance { get; set; }
        public double? DBPaymentCount { get; set; }
        public double? DBPaymentBalace { get; set; }
        public double? TotalPendingEntries { get; set; }
        public double? BalaceAsPerBankStatement { get; set; }
    }
}
