/*
 * Maps a firm's registration to a brokerage slab for each ExchangeID and SegmentID from StartDate;
 * every property is public and settable.
 */
using Dravonix.Models.MastersValidator;
using System;

namespace Dravonix.Models.KYC
{
    public class KYCClientBrokMappingMaster
    {
        public string FirmID { get; set; }
        public string RegistrationNo { get; set; }
        public string ExchangeID { get; set; }
        public string SegmentID { get; set; }
        public string SlabID { get; set; }
        public string AccountID { get; set; }
        public DateTime? StartDate { get; set; }

        /// <summary>
        /// Nullable double, so an unset value stays null instead of reading as zero.
        /// </summary>
        public double? BrokUpDec { get; set; }

        public string BrokRoundFlag { get; set; }
        public string OptionBrokMethod { get; set; }
    }
}
