/*
 * Holds per-bill-code totals for one CDSL billing cycle: transaction counts, the base amount, its
 * four GST components and a total.
 */
namespace Dravonix.Models.Reports.Bills
{
    public class CDSLBillStatistics
    {
        public string FirmID { get; set; }
        public string CycleNo { get; set; }
        public string BillCode { get; set; }
        public string BillName { get; set; }
        /// <summary>
        /// The counts are nullable doubles, so null marks a missing figure as distinct from zero.
        /// </summary>
        public double? TotalTransaction { get; set; }
        public double? BilledTransaction { get; set; }
        public double? Amount { get; set; }
        public double? CGST { get; set; }
        public double? SGST { get; set; }
        public double? IGST { get; set; }
        public double? UGST { get; set; }
        public double? Total { get; set; }
    }
}
