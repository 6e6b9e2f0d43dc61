/*
 * Adds FirmId and a nullable RecoDate to partial ChequeDeposited as plain, non-notifying
 * auto-properties.
 */
using System;

namespace Dravonix.Models.Reports
{
    public partial class ChequeDeposited : System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged
    {
        public string FirmId { get; set; }
        public System.Nullable<System.DateTime> RecoDate { get; set; }
    }
}
