/*
 * Holds one invoice's figures twice, side by side: Own-prefixed properties and GST-prefixed
 * properties carry amount, taxable value and CGST/SGST/IGST columns so the two sets can be
 * compared row by row. Every money value is a nullable double, so a side with no figures can stay
 * null instead of reading as zero.
 */
using System;

namespace Dravonix.Models.GST
{
    public class GSTReconciliation
    {
        public string FirmID { get; set; }
        public string BranchState { get; set; }
        public string ClientState { get; set; }
        public DateTime? BillDate { get; set; }
        public string InvoiceNo { get; set; }
        public double? OwnAmount { get; set; }
        public double? OwnTaxableVal { get; set; }
        public double? OwnCGST { get; set; }
        public double? OwnSGST { get; set; }
        public double? OwnIGST { get; set; }
        public DateTime? OwnFDate { get; set; }
        public string OwnAccountID { get; set; }
        public string OwnAccountName { get; set; }
        public string OwnGSTRegistrationNo { get; set; }
        /// <summary>
        /// GSTAmmount keeps this spelling; any code that reads or maps it by name has to use it
        /// exactly as written.
        /// </summary>
        public double? GSTAmmount { get; set; }
        public double? GSTTaxableVal { get; set; }
        public double? GSTIGST { get; set; }
        public double? GSTCGST { get; set; }
        public double? GSTSGST { get; set; }
        public string FileMonth { get; set; }
        public string SupplierName { get; set; }
        public string HSNCode { get; set; }
    }
}
