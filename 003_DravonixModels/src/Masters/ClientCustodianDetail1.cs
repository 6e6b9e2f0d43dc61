/*
 * An account's contract settings for one exchange and segment: RateDec, RateRT and the rounding
 * type, a string setting per charge, and stamp and STT options for STP. There is no logic.
 */
using Dravonix.Models.MastersValidator;

namespace Dravonix.Models.Masters
{
    public class ClientCustodianDetail1
    {
        public string RowDetail { get; set; }
        public string FirmID { get; set; }
        public string ExchangeID { get; set; }
        public string SegmentID { get; set; }
        public string AccountID { get; set; }
        public string ContType { get; set; }
        /// <summary>
        /// Nullable, so an unset decimal count stays null; STTRateDecimal below works the same way.
        /// </summary>
        public double? RateDec { get; set; }

        public string RateRT { get; set; }

        public string RateRoundType { get; set; }

        /// <summary>
        /// Each charge field from here on holds text, not an amount, so no arithmetic is done with
        /// it in this class.
        /// </summary>
        public string STTCharges { get; set; }

        public string GSTCharges { get; set; }

        public string StampDuty { get; set; }

        public string TransactionCharges { get; set; }

        public string SEBICharges { get; set; }

        public string ClgCharges { get; set; }

        public string IPFCharges { get; set; }

        public string StampDutyRoundFlag { get; set; }

        public double? STTRateDecimal { get; set; }

        public string AccountName { get; set; }

        public string StampInSTP { get; set; }

        public string STTInSTP { get; set; }

        public string TotalBrokSetting { get; set; }


    }
}
