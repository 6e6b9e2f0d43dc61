/*
 * Holds one CDSL transaction line for an account: the book date, the security, the settlement and
 * transaction references, and the debit, credit and running-balance figures.
 */
using System;

namespace Dravonix.Models.Reports.CDSL
{
    public class CDSLTransactionData
    {
        public string FirmID { get; set; }
        public string AccountID { get; set; }
        public double? TransactionFrequence { get; set; }
        public double? RecordType { get; set; }
        public DateTime? BookDate { get; set; }
        public string ISIN { get; set; }
        public string SecurityName { get; set; }
        public string SecurityType { get; set; }
        public string Narration { get; set; }
        public string SettlementID { get; set; }
        public string CounterSettlementID { get; set; }
        public string TransactionID { get; set; }
        public string DIS { get; set; }
        public double? Debit { get; set; }
        public double? Credit { get; set; }
        /// <summary>
        /// RunningBalance is stored as supplied; this class does not recompute it from Debit and
        /// Credit.
        /// </summary>
        public double? RunningBalance { get; set; }
    }
}
