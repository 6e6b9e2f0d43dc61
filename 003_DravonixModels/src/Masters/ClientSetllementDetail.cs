/*
 * Data holder for one settlement of an exchange: its number and description, a start date, and
 * nullable SecPayin and SecPayout dates.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class ClientSetllementDetail
    {
        public string ExchangeID { get; set; }
        public DateTime? StartDate { get; set; }
        public string SettlementDes { get; set; }
        public string SettlementNo { get; set; }
        public DateTime? SecPayinDate { get; set; }
        public DateTime? SecPayoutDate { get; set; }
    }
}
