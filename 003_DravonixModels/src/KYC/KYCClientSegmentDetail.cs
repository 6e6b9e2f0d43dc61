/*
 * Records which exchange segment a client may trade in. ActiveDate and InactiveDate are left null
 * when unknown, and TradingAllow is held as free text.
 */
using System;

namespace Dravonix.Models.KYC
{
    public class KYCClientSegmentDetail
    {
        public string FirmID { get; set; }
        public string RegistrationNo { get; set; }
        public string ClientCode { get; set; }
        public string ExchangeID { get; set; }
        public string ExchangeName { get; set; }
        public string SegmentID { get; set; }
        public string SegmentName { get; set; }
        public DateTime? ActiveDate { get; set; }
        public DateTime? InactiveDate { get; set; }
        public string TradingAllow { get; set; }
        public string Remarks { get; set; }
    }
}
