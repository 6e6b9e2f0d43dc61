/*
 * Describes a client's exchange access in two shapes at once. One is an ExchangeID/SegmentID row
 * with its trade flag and category; the other is a flat set of per-exchange segment columns such
 * as NSECAP or MCXCOM. Every value is a string with no default, so an unset flag reads as null
 * rather than empty.
 */
namespace Dravonix.Models.EKYC
{
    public class OLEKYCClientExchangeDetail
    {
        public string TokenNo { get; set; }
        public string UniqueTokenID { get; set; }
        public string ExchangeID { get; set; }
        public string SegmentID { get; set; }
        public string TradeAllow { get; set; }
        public string ExchangeName { get; set; }
        public string CategoryCode { get; set; }
        public string CategoryName { get; set; }
        public string Remark { get; set; }
        public string ActiveFlag { get; set; }
        /// <summary>
        /// These four segment columns carry no exchange prefix and are set independently of the
        /// prefixed ones below; nothing keeps the two sets in step.
        /// </summary>
        public string FNO { get; set; }
        public string COM { get; set; }
        public string CUR { get; set; }
        public string CAP { get; set; }
        public string UCC { get; set; }
        public string NSECAP { get; set; }
        public string NSECOM { get; set; }
        public string NSECUR { get; set; }
        public string NSEFNO { get; set; }
        public string NSEMF { get; set; }
        public string NSESLB { get; set; }
        public string BSECAP { get; set; }
        public string BSECOM { get; set; }
        public string BSECUR { get; set; }
        public string BSEFNO { get; set; }
        public string BSESLB { get; set; }
        public string BSEMF { get; set; }
        public string MSECAP { get; set; }
        public string MSECUR { get; set; }
        public string MSEFNO { get; set; }
        public string MCXCOM { get; set; }
        public string NCDEXCOM { get; set; }
        public string EXSEGFlag { get; set; }
    }
}
