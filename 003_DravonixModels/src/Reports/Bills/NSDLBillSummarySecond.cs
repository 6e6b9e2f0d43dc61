/*
 * Holds totals for one bill type with no firm, account or cycle fields: the base amount, the GST
 * components and the total.
 */
namespace Dravonix.Models.Reports.Bills
{
    public class NSDLBillSummarySecond
    {
        public string BillType { get; set; }
        public string BillName { get; set; }
        /// <summary>
        /// All amounts are nullable, so null marks a missing figure as distinct from zero.
        /// </summary>
        public double? Amount { get; set; }
        public double? CGST { get; set; }
        public double? SGST { get; set; }
        public double? IGST { get; set; }
        public double? UGST { get; set; }
        public double? TotalAmount { get; set; }
    }
}
