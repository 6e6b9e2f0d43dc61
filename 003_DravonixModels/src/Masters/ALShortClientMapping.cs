/*
 * Carries one firm-scoped row tying an account and account type to a SlabID and ExpCode.
 * StartDate, MarginType and UpdateDate are nullable, so null means the value was not set.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class ALShortClientMapping
    {
        public string FirmID { get; set; }
        public string ExpCode { get; set; }
        public string SlabID { get; set; }
        public string AccountType { get; set; }
        public string AccountID { get; set; }
        public DateTime? StartDate { get; set; }
        public double? MarginType { get; set; }
        public string UpdateBy { get; set; }
        public DateTime? UpdateDate { get; set; }
    }
}
