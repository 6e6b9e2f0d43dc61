/*
 * Has the same shape as CDSLManualBillingDeletion but is a separate type, so one cannot be passed
 * where the other is expected. The nullable fields default to null.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class NSDLManualBillingDeletion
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
