/*
 * Plain record of one invoice with the party's registration number and bill name, state, charge
 * and type flags, value, rate and tax amounts. It has no logic, and each member may be null.
 */
using System;

namespace Dravonix.Models.GST
{
    public class CDSLGSTDNR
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
        /// <summary>
        /// This is a double? here, while ECommGST in CDSLGSTCNR is a string.
        /// </summary>
        public double? ECommGST { get; set; }
        public double? Rate { get; set; }
        public double? GSTTaxableValue { get; set; }
        public double? CessAmount { get; set; }
    }
}
