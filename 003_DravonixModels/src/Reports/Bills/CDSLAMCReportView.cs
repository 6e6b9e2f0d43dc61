/*
 * Holds one bill line of a CDSL AMC report view: the bill's identity and dates, and an amount
 * split into GST components, all nullable.
 */
using System;

namespace Dravonix.Models.Reports.Bills
{
    public class CDSLAMCReportView
    {
        public string FirmID { get; set; }
        public string FYID { get; set; }
        public DateTime? FDate { get; set; }
        public DateTime? VDate { get; set; }
        public string BillNo { get; set; }
        public string AccountID { get; set; }
        /// <summary>
        /// TotalAmount is stored as supplied and is not recomputed from Amount and the GST parts.
        /// </summary>
        public double? TotalAmount { get; set; }
        public string BillType { get; set; }
        public double? Amount { get; set; }
        public double? IGST { get; set; }
        public double? CGST { get; set; }
        public double? SGST { get; set; }
        public double? UGST { get; set; }
    }
}
