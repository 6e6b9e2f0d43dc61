/*
 * Holds one settlement master record: clearing house and exchange identifiers with their names,
 * the settlement ID and type, the schedule dates, and auction settlement fields. Dates are
 * nullable DateTime and numeric codes are nullable doubles, so any of them can be absent.
 */
using System;

namespace Dravonix.Models.CDSL.Masters
{
    public class CDSLSettlementMaster
    {
        public string FirmID { get; set; }
        public double? CHID { get; set; }
        public string CHName { get; set; }
        public double? ExchangeID { get; set; }
        public string ExchangeName { get; set; }
        public string SettlementID { get; set; }
        public double? SettlementType { get; set; }
        public DateTime? SettlementStartDate { get; set; }
        public DateTime? EarmarkDate { get; set; }
        public DateTime? SettlmentDate { get; set; }
        public DateTime? StartTradeDate { get; set; }
        public DateTime? EndTradeDate { get; set; }
        public double? AuctionSettlementIDRecCnt { get; set; }
        public string AuctionSettlementID { get; set; }
    }
}
