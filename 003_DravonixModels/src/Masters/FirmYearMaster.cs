/*
 * Holds one financial year of a firm with nullable StartDate and EndDate, an ActiveYear flag and a
 * DatabaseKey string; no rule here orders the two dates.
 */
using Dravonix.Models.MastersValidator;
using System;
using System.Diagnostics.CodeAnalysis;


namespace Dravonix.Models.Masters
{
    public class FirmYearMaster
    {
        public string FirmID { get; set; }
        public string FinancialYear { get; set; }
        public Nullable<System.DateTime> StartDate { get; set; }
        public Nullable<System.DateTime> EndDate { get; set; }
        public string ActiveYear { get; set; }
		public string DatabaseKey { get; set; }
    }
}
