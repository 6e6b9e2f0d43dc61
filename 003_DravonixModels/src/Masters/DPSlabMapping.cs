/*
 * Maps an account to a SlabID from StartDate, and to a second slab in SecSlabID from SecStartDate.
 * Both start dates are nullable.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class DPSlabMapping
    {
        public string FirmID { get; set; }
        public string AccountID { get; set; }
        public string AccountType { get; set; }
        public string SlabID { get; set; }
        public DateTime? StartDate { get; set; }
        public string PANNo { get; set; }
        public string SecSlabID { get; set; }
        public DateTime? SecStartDate { get; set; }
    }
}
