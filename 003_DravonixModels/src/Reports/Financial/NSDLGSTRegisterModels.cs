/*
 * Declares GST register rows for NSDL and CDSL as two classes with the same fields. Each row
 * carries parties, state and registration identifiers, invoice and bill references, a voucher type
 * and nullable tax amounts. No logic ties the amounts together, so TotalGST and its parts agree
 * only if the producer keeps them consistent.
 */
using System;

namespace Dravonix.Models.Reports.Financial
{
    public class NSDLGSTRegisterData
    {
        public string FirmID { get; set; }
        public string AccountID { get; set; }
        public string AccountName{ get; set; }
        public string ExpenseName{ get; set; }
        public DateTime? GSTDate { get; set; }
        /// <summary>
        /// BranchState and ClientState are free strings with no validation here, so differences in
        /// casing or spacing survive as they arrive.
        /// </summary>
        public string BranchState{ get; set; }
        public string ClientState{ get; set; }
        public string GSTRegistrationNo{ get; set; }
        public string ClientGSTRegistrationNo{ get; set; }
        public string InvoiceNo { get; set; }
        public string BillNo{ get; set; }
        public string VoucherType{ get; set; }
        public double? TaxableAmount{ get; set; }
        public double? CGST { get; set; }
        public double? SGST { get; set; }
        public double? IGST { get; set; }
        public double? UGST { get; set; }
        public double? TotalGST { get; set; }
    }

    public class CDSLGSTRegisterData
    {
        public string FirmID { get; set; }
        public string AccountID { get; set; }
        public string AccountName{ get; set; }
        public string ExpenseName{ get; set; }
        public DateTime? GSTDate { get; set; }
        public string BranchState{ get; set; }
        public string ClientState{ get; set; }
        public string GSTRegistrationNo{ get; set; }
        public string ClientGSTRegistrationNo{ get; set; }
        public string InvoiceNo { get; set; }
        public string BillNo{ get; set; }
        public string VoucherType{ get; set; }
        public double? TaxableAmount{ get; set; }
        public double? CGST { get; set; }
        public double? SGST { get; set; }
        public double? IGST { get; set; }
        public double? UGST { get; set; }
        public double? TotalGST { get; set; }
    }
}
