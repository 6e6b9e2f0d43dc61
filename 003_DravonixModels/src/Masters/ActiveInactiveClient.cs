/*
 * Record of one account change: old and new values under a change tag, who updated it and when,
 * plus a flag and remark, as plain settable properties with no logic.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class ActiveInactiveClient
    {
        public string Flag { get; set; }
        public string FirmID { get; set; }
        public string AccountID { get; set; }
        public DateTime? ChangeDate { get; set; }
        public string ChangeTag { get; set; }
        public string OldValue { get; set; }
        public string NewValue { get; set; }
        public string UpdateBy { get; set; }
        public DateTime? UpdateDate { get; set; }
        public string Remark { get; set; }
        public string UCCCode { get; set; }

    }
}
