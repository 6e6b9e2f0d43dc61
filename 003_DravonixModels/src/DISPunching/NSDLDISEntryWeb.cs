//-------------------------------------------
//Class use for NSDL DIS Entry for web version.
//-------------------------------------------

using System;

namespace Dravonix.Models.DISPunching
{
    /// <summary>
    /// Extends NSDLDISEntry only with properties, so every base member behaves as in NSDLDISEntry
    /// and each added member starts null until a caller sets it.
    /// </summary>
    public class NSDLDISEntryWeb : NSDLDISEntry
    {
        public string DISType { get; set; }
        public string ToSettlementNo { get; set; }
        public string ToMarketType { get; set; }
        public string CMBPID { get; set; }
        public string CMBPName { get; set; }
        public string CCID { get; set; }
        public string CCName { get; set; }
        public string BlockIndicator { get; set; }
        public string TRTMID { get; set; }
        public string TRUCCCode { get; set; }
        public string TRExchangeID { get; set; }
        public string TRSegmentID { get; set; }
        public string TRPANNo { get; set; }
        public string CombineValue { get; set; }
        public string CombineDisplay { get; set; }
        /// <summary>
        /// PayinDate, PayoutDate and DeadLineDate are DateTime?, but DeadLineTime is a separate
        /// string. The deadline's time of day is therefore not kept in DeadLineDate, and the two
        /// are not combined here.
        /// </summary>
        public DateTime? PayinDate { get; set; }
        public DateTime? PayoutDate { get; set; }
        public DateTime? DeadLineDate { get; set; }
        public string DeadLineTime { get; set; }
    }
}
