/*
 * Holds one account's bill line within an NSDL billing cycle, pairing account and bill identity
 * with the base amount, GST parts and total.
 */
namespace Dravonix.Models.Reports.Bills
{
    public class NSDLBillSummary
    {
        public string FirmID { get; set; }
        public string AccountID { get; set; }
        public string AccountName { get; set; }
        /// <summary>
        /// CycleNo is a string here, matching the string CycleNo on NSDLBillSummaryRequestParam.
        /// </summary>
        public string CycleNo { get; set; }
        public string BillNo { get; set; }
        public string BillType { get; set; }
        public string BillName { get; set; }
        public double? Amount { get; set; }
        public double? CGST { get; set; }
        public double? SGST { get; set; }
        public double? IGST { get; set; }
        public double? UGST { get; set; }
        public double? TotalAmount { get; set; }
    }
}
