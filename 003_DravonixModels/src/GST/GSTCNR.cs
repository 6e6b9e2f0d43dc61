/*
 * Plain invoice record with type, number, date, value, state, rates, taxable value and cess. It
 * has the same members as CDSLGSTCNR and NSDLGSTCNR and no logic.
 */
using System;

namespace Dravonix.Models.GST
{
    public class GSTCNR
    {
        public string Type { get; set; }
        public string InvoiceNo { get; set; }
        public DateTime? FDate { get; set; }
        public string InvoiceValue { get; set; }
        public string GSTState { get; set; }
        public double? AppPerTaxRate { get; set; }
        public double? Rate { get; set; }
        public double? GSTTaxableValue { get; set; }
        public double? CessAmount { get; set; }
        public string ECommGST { get; set; }
    }
}
