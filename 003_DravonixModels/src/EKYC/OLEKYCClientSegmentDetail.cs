/*
 * Stores one exchange segment of a client, with activation dates, trading permission, clearing
 * codes and UCC export state, each settable independently.
 */
using System;

namespace Dravonix.Models.EKYC
{
    public class OLEKYCClientSegmentDetail
    {
        public string TokenNo { get; set; }
        public string UniqueTokenID { get; set; }
        public string FirmID { get; set; }
        public string ExchangeID { get; set; }
        public string ExchangeName { get; set; }
        public string SegmentID { get; set; }
        public string SegmentName { get; set; }
        /// <summary>
        /// Both dates are nullable and unordered: nothing stops InactiveDate from preceding
        /// ActiveDate.
        /// </summary>
        public DateTime? ActiveDate { get; set; }
        public DateTime? InactiveDate { get; set; }
        public string TradingAllow { get; set; }
        public string Remarks { get; set; }
        public string Chnage { get; set; }
        public string CPCode { get; set; }
        public string CMID { get; set; }
        /// <summary>
        /// UCCExported, UCCExportDate, UCCExportBy and UCCSuccess are separate values, so setting
        /// one does not update the others.
        /// </summary>
        public string UCCExported { get; set; }
        public DateTime? UCCExportDate { get; set; }
        public string UCCExportBy { get; set; }
        public string UCCSuccess { get; set; }
        public string RequestFrom { get; set; }
        public string UCCClassification { get; set; }
        public string ExchangeVerification { get; set; }
    }
}
