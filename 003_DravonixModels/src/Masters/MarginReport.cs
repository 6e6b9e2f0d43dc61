/*
 * One account's margin report row, running from financial balance, FDR and pledges through margin
 * total and deposits to peak and short/excess figures. Every figure is a string, so callers format
 * or parse the amounts themselves. Totals such as MarginTotal are not summed here.
 */
namespace Dravonix.Models.Masters
{
    public class MarginReport
    {
        public string FirmID { get; set; }
        public string AccountID { get; set; }
        public string Financial { get; set; }
        public string FDR { get; set; }
        public string BMC { get; set; }
        public string EPayinBalance { get; set; }
        public string PledgeTotal { get; set; }
        public string Holding { get; set; }
        public string DPHolding { get; set; }
        public string PoolMargin { get; set; }
        public string TDayPayment { get; set; }
        public string T1Credit { get; set; }
        public string T2Credit { get; set; }
        public string PayoutOBLICr { get; set; }
        public string PayinOBLICr { get; set; }
        public string MarginTotal { get; set; }
        public string TDeposit { get; set; }
        /// <summary>
        /// The peak values sit beside the ordinary ones as separate strings, and no link between
        /// them is enforced.
        /// </summary>
        public string PeakMargin { get; set; }
        public string PeakTDeposit { get; set; }
        public string ShortExcess { get; set; }
        public string PeakShort { get; set; }
    }
}
