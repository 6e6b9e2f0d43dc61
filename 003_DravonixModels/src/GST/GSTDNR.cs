/*
 * Plain invoice record with registration number, bill name, value, state, charge and type flags,
 * rate and tax amounts. Its members match CDSLGSTDNR and NSDLGSTDNR, and every one may be null.
 */
using System;

namespace Dravonix.Models.GST
{
    public class GSTDNR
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
