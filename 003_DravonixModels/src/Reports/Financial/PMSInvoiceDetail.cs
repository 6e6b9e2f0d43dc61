/*
 * Describes one PMS invoice for an account and product. It holds the invoice number and dates,
 * place of supply, branch and client GST states, HSNSAC, narration, the total in words, and the
 * taxable value, tax parts, invoice amount and total.
 */
using System;

namespace Dravonix.Models.Reports.Financial
{
    public class PMSInvoiceDetail
    {
        public string AccountID { get; set; }

        public string AccountName { get; set; }

        public string BranchID { get; set; }

        public string ProductID { get; set; }

        public string ProductName { get; set; }

        public string InvoiceNo { get; set; }

        public string PlaceOfSupply { get; set; }

        public DateTime? InvoiceDate { get; set; }

        public DateTime? InvoiceDueDate { get; set; }

        public string GSTBranchState { get; set; }

        public string GSTClientState { get; set; }

        public string HSNSAC { get; set; }

        public string Narration { get; set; }

        /// <summary>
        /// TotalAmountInWords is stored text and is not derived from TotalAmount here, so the two
        /// can differ if only one is set.
        /// </summary>
        public string TotalAmountInWords { get; set; }

        public DateTime? FDate { get; set; }

        public double? GSTTaxableValue { get; set; }

        public double? CGST { get; set; }

        public double? SGST { get; set; }

        public double? IGST { get; set; }

        public double? UGST { get; set; }

        public double? InvoiceAmount { get; set; }

        public double? TotalAmount { get; set; }

    }
}
