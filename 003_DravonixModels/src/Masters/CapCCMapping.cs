/*
 * Maps a firm's exchange and settlement type to a CCID from a StartDate, which may be null.
 */
using System;
namespace Dravonix.Models.Masters
{
    public class CAPCCMapping
    {
        public string FirmID { get; set; }
        public string ExchangeID { get; set; }
        public string SettlementType { get; set; }
        public string CCID { get; set; }
        public DateTime? StartDate { get; set; }

    }
}
