/*
 * Holds one client's state in a single exchange segment, carrying FirmID, ClientCode, ExchangeID
 * and SegmentID, with active and inactive dates, a trading flag and UCC export tracking. Every
 * value except the three nullable dates is a string. Unset dates read as null, and the type does
 * not check that InactiveDate follows ActiveDate.
 */
using Dravonix.Models.MastersValidator;
using System;

namespace Dravonix.Models.ClientMasterOnline
{
    public class ClientSegmentMasterOnline
    {
        #region [ ClientSegmentMasterOnline Class Properties ]
        public string FirmID { get; set; }
        public string ClientCode { get; set; }
        public string ExchangeID { get; set; }
        public string ExchangeName { get; set; }
        public string SegmentID { get; set; }
        public string SegmentName { get; set; }
        public DateTime? ActiveDate { get; set; }
        public DateTime? InactiveDate { get; set; }
        public string TradingAllow { get; set; }
        public string Remarks { get; set; }
        public string Chnage { get; set; }
        public string CPCode { get; set; }
        public string CMID { get; set; }
        public string UCCExported { get; set; }
        public DateTime? UCCExportDate { get; set; }
        public string UCCExportBy { get; set; }
        public string UCCSuccess { get; set; }
        public string UCCClassification { get; set; }
        #endregion
    }
}
