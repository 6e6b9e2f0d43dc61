/*
 * Carries one NSDL settlement period. Unlike CDSLSettlementDetail, it has trade-date bounds in
 * place of pay-in, pay-out and settlement dates, and it keeps DeadLineTime as a string.
 */
using System;

namespace Dravonix.Models.DISPunching
{
    public class NSDLSettlementDetail
    {
        public string FirmID { get; set; }
        public string CCID { get; set; }
        public string MarketType { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public DateTime? DeadLineDate { get; set; }
        public string DeadLineTime { get; set; }
        public DateTime? FromTradeDate { get; set; }
        public DateTime? ToTradeDate { get; set; }
    }
}
