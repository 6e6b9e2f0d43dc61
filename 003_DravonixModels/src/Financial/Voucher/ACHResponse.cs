/*
 * Holds one ACH result as settable properties; SettlementDate and Amount are nullable, so null
 * marks a value that was not supplied.
 */
using System;

namespace Dravonix.Models.Financial.Voucher
{
    public class ACHResponse
    {
        public string FirmID { get; set; }
        public DateTime? SettlementDate { get; set; }
        public string ACHNo { get; set; }
        public double? Amount { get; set; }
        public string Token { get; set; }
        public string Status { get; set; }
        public string RejectReason { get; set; }
    }
}
