/*
 * Plain invoice record with the same members as GSTCNR and no logic. InvoiceValue and ECommGST are
 * strings, while the rates and amounts are nullable doubles.
 */
using System;

namespace Dravonix.Models.GST
{
    public class NSDLGSTCNR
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
