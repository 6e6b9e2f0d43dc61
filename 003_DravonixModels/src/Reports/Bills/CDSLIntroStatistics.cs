/*
 * Holds per-bill-code transaction count, amount and commission totals for one CDSL billing cycle.
 */
namespace Dravonix.Models.Reports.Bills
{
    public class CDSLIntroStatistics
    {
        public string FirmID { get; set; }
        public string CycleNo { get; set; }
        public string BillCode { get; set; }
        public string BillName { get; set; }
        /// <summary>
        /// The value is nullable, so a missing count stays null rather than becoming zero.
        /// </summary>
        public double? TotalTransaction { get; set; }
        public double? TotalAmount { get; set; }
        public double? TotalCommision { get; set; }
    }
}
