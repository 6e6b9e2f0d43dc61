/*
 * Records one modification request on an account: who asked and when, the old and new values, and
 * who verified it and when, with type, transfer, row detail and cancel remark strings.
 */
using System;

namespace Dravonix.Models.Utilities
{
    public class ClientModifReq
    {
        public string Flag { get; set; }
        public string FirmID { get; set; }
        public string AccountID { get; set; }
        public string RequestBy { get; set; }
        /// <summary>
        /// RequestDate and RecordVerifiedDate are nullable, and each stays null until it is set.
        /// </summary>
        public DateTime? RequestDate { get; set; }
        public string OldValue { get; set; }
        public string NewValue { get; set; }
        public string RecordVerifiedBy { get; set; }
        public DateTime? RecordVerifiedDate { get; set; }
        public string RecordType { get; set; }
        public string RecordTrf { get; set; }
        public string RowDetail { get; set; }
        public string RecordVerfiy { get; set; }
        public string CancelRemark { get; set; }
    }
}
