/*
 * Carries one bill record plus a Flag string, with no logic. BillDate, TokenNo and Amount are
 * nullable and read as null until assigned.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class CDSLManualBillingDeletion
    {
        public string Flag { get; set; }
        public string FirmID { get; set; }
        public string AccountID { get; set; }
        public string AccountName { get; set; }
        public DateTime? BillDate { get; set; }
        public string BillNo { get; set; }
        public double? TokenNo { get; set; }
        public double? Amount { get; set; }
    }


}
