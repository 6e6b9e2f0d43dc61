/*
 * Holds a client reactivation request with contact type and OTP send mode. The two OTP strings,
 * OTP and NEW_OTP, sit side by side, and this class never compares them.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class ClientReactivation
    {
        public string ClientCode { get; set; }

        public string ClientName { get; set; }

        public string RequestID { get; set; }

        public string ContactType { get; set; }

        public string OTPSendMode { get; set; }

        public string NEW_OTP { get; set; }

        public Nullable<DateTime> RequestDate { get; set; }

        public string OTP { get; set; }
    }
}
