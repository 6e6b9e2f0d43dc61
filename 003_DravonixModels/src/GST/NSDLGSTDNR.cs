/*
 * Plain invoice record with the same members as GSTDNR and no logic. Its InvoiceValue and ECommGST
 * are nullable doubles, unlike the string versions in NSDLGSTCNR, so values moved between the two
 * need converting.
 */
using System;

namespace Dravonix.Models.GST
{
    public class NSDLGSTDNR
    {
        public string GSTRegNo { get; set; }
        public string NameOnGSTBill { get; set; }
        public string InvoiceNo { get; set; }
        public DateTime? FDate { get; set; }
        public double? InvoiceValue { get; set; }
        public string GSTState { get; set; }
        public string ReverseCharge { get; set; }
        public string Regular { get; set; }
        public string InvoiceType { get; set; }
        public double? ECommGST { get; set; }
        public double? Rate { get; set; }
        public double? GSTTaxableValue { get; set; }
        public double? CessAmount { get; set; }
    }
}
