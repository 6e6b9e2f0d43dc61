/*
 * Extends OrionRequest with an income change request for a client. It holds the income code and a
 * nullable income date, two OTP strings, OTP and NEW_OTP, and the OTP send mode, client type and
 * cbox.
 */
using System;

namespace Dravonix.Models.WebModify
{
    public class IncomeWebParameter : OrionRequest
    {
        public string RequestID { get; set; }
        public string ClientCode { get; set; }
        public string IncomeCode { get; set; }
        public DateTime? IncomeDate { get; set; }
        public string OTP { get; set; }
        public string cbox { get; set; }
        public string NEW_OTP { get; set; }
        public string OtpSendMode { get; set; }
        public string ClientType { get; set; }
    }
}
