using System;

namespace Dravonix.Models.Reports
{
    /// <summary>
    /// One debit entry on the bank side, mirroring ChequeCredit but with Dr in place of Cr and a
    /// nullable date for RecoDate.
    /// </summary>
    public class ChequeDebited
    {
        public string FirmId { get; set; }
        public string BankCode { get; set; }
        public string FinYear { get; set; }
        public string EntryStatus { get; set; }
        public System.Nullable<System.DateTime> EntryDate { get; set; }
        public System.Nullable<System.DateTime> ValueDate { get; set; }
        public string RefNo { get; set; }

        public double? Amount { get; set; }
        public string Dr { get; set; }
        public string TokenNo { get; set; }
        public string Status { get; set; }
        public System.Nullable<System.DateTime> RecoDate { get; set; }
    }
}
