/*
 * Plain record of one invoice's type, number, date, value, state, rates, taxable value and cess.
 * It has no logic, and every member may be null.
 */
using System;

namespace Dravonix.Models.GST
{
    public class CDSLGSTCNR
    {
        public string Type { get; set; }
        public string InvoiceNo { get; set; }
        public DateTime? FDate { get; set; }
        /// <summary>
        /// Stored as text, unlike the numeric InvoiceValue in CDSLGSTDNR.
        /// </summary>
        public string InvoiceValue { get; set; }
        public string GSTState { get; set; }
        public double? AppPerTaxRate { get; set; }
        public double? Rate { get; set; }
        public double? GSTTaxableValue { get; set; }
        public double? CessAmount { get; set; }
        public string ECommGST { get; set; }
    }
}
