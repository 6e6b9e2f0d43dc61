/*
 * Tracks an account reactivation request: who raised it and when, client and request status, the
 * OTP verification time, who changed the status and when, a flag and a remark.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class ClientReactivationRequest
    {
        public string FirmID { get; set; }

        public string UserID { get; set; }

        public Nullable<DateTime> RequestDate { get; set; }

        public string AccountID { get; set; }

        public string AccountName { get; set; }

        public string ClientStatus { get; set; }

        public string RequestStatus { get; set; }

        /// <summary>
        /// Nullable, so a request with no recorded verification keeps this date null.
        /// </summary>
        public Nullable<DateTime> OTPVerifyDate { get; set; }

        public string StatusChangeBy { get; set; }

        public Nullable<DateTime> StatusChangeDate { get; set; }

        public string Flag { get; set; }

        public string RequestID { get; set; }

        public string Remark { get; set; }

    }
}
