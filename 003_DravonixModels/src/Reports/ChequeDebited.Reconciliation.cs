/*
 * Adds firm, dates, amount, status and reconciliation date to the partial ChequeDebited. These are
 * auto-properties, so setting them raises no PropertyChanging or PropertyChanged event.
 */
using System;

namespace Dravonix.Models.Reports
{
    public partial class ChequeDebited : System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged
    {
        public string FirmId { get; set; }
        public System.Nullable<System.DateTime> EntryDate { get; set; }
        public System.Nullable<System.DateTime> ValueDate { get; set; }

        public double? Amount { get; set; }
        public string Status { get; set; }
        public System.Nullable<System.DateTime> RecoDate { get; set; }
    }
}
