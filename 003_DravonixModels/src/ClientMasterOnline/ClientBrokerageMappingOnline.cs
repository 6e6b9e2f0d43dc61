/*
 * Maps a client, per ExchangeID and SegmentID, to buy and sell slab identifiers with a start date
 * and rounding settings, placed on top of DravonixRequest. There is no logic.
 */
using System;

namespace Dravonix.Models.ClientMasterOnline
{
    /// <summary>
    /// Brokerage slab mapping; it inherits request fields from DravonixRequest and adds its own
    /// ClientCode.
    /// </summary>
    public class ClientBrokerageMappingOnline : DravonixRequest
    {
        #region [ ClientBrokerageMappingOnline Class Properties ]
        public string ExchangeID { get; set; }
        public string SegmentID { get; set; }
        public string SlabID { get; set; }
        public DateTime? StartDate { get; set; }
        public double? UpToDec { get; set; }
        public string RoundTruncFlag { get; set; }
        public string OptionBrokMethod { get; set; }
        public string UpdateBy { get; set; }
        /// <summary>
        /// UpdateDate is a non-nullable DateTime, so if it is never assigned it holds
        /// DateTime.MinValue rather than null. Test for that value before treating it as a real
        /// update time.
        /// </summary>
        public DateTime UpdateDate { get; set; }
        public string Delete { get; set; }
        public string TradingAccountType { get; set; }
        public string SellSlabID { get; set; }
        public string ClientCode { get; set; }
        #endregion
    }
}
