using System;

namespace Dravonix.Models.Reports
{
    /// <summary>
    /// One row of a deposited cheque for bank reconciliation. Every value may be null, so readers
    /// must allow for missing dates and amounts.
    /// </summary>
    public class ChequeDeposited
    {
        public string FirmId { get; set; }
        public string FinYear { get; set; }
        public System.Nullable<System.DateTime> FinDate { get; set; }
        public System.Nullable<System.DateTime> VouDate { get; set; }
        public string VouNo { get; set; }
        public string BankCode { get; set; }
        public string ClientCode { get; set; }
        public string BankRefNo { get; set; }
        /// <summary>
        /// Nullable, so a row with no amount stays distinct from a zero amount.
        /// </summary>
        public double? Amount { get; set; }
        public string Cr { get; set; }
        /// <summary>
        /// Null while the entry has not been reconciled.
        /// </summary>
        public System.Nullable<System.DateTime> RecoDate { get; set; }
        public string Status { get; set; }
    }
}
