/*
 * Holds the result lists of a bank reconciliation report in one object, and adds a firm id and a
 * nullable reconciliation date to the partial ChequeIssused class, which is declared with the
 * property-change notification interfaces.
 */
using System;
using System.Collections.Generic;

namespace Dravonix.Models.Reports
{
    public class BankReco
    {
        /// <summary>
        /// Creates every list empty, so callers can add rows or serialize at once without null
        /// checks; the public setters can still replace a list with null.
        /// </summary>
        public BankReco()
        {
            issused = new List<ChequeIssused>();
            deposited = new List<ChequeDeposited>();
            credit = new List<ChequeCredit>();
            debited = new List<ChequeDebited>();
            pending = new List<PendingEntries>();
            reconciliations = new List<BankReconciliation>();
        }
        public List<ChequeIssused> issused { get; set; }
        public List<ChequeDeposited> deposited { get; set; }

        public List<ChequeCredit> credit { get; set; }
        public List<ChequeDebited> debited { get; set; }
        public List<PendingEntries> pending { get; set; }
        public List<BankReconciliation> reconciliations { get; set; }
    }
    public partial class ChequeIssused : System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged
    {
        public string FirmId { get; set; }

        public DateTime? RecoDate { get; set; }
    }
}
