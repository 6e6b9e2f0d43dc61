/*
 * Carries one CDSL settlement period: key strings plus nullable dates. No logic ties the dates
 * together or checks their order.
 */
using System;

namespace Dravonix.Models.DISPunching
{
    public class CDSLSettlementDetail
    {
        public string FirmID { get; set; }
        public string CCID { get; set; }
        public string MarketType { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public DateTime? DeadLineDate { get; set; }
        /// <summary>
        /// The deadline time is plain text kept apart from DeadLineDate, and nothing here parses or
        /// merges the two.
        /// </summary>
        public string DeadLineTime { get; set; }
        public DateTime? PayInDate { get; set; }
        public DateTime? PayOutDate { get; set; }
        public DateTime? SettStartDate { get; set; }
        public DateTime? SettEndDate { get; set; }
    }
}
