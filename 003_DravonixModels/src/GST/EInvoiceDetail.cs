/*
 * Flat record of one invoice line. It pairs branch-side and client-side fields (GST number, state,
 * code, contact and address) with the tax split, quantity, unit price, and the IRN and
 * acknowledgement fields. It holds data only: no member is derived from another, so totals and tax
 * parts stay exactly as set by whoever fills them.
 */
using System;

namespace Dravonix.Models.GST
{
    public class EInvoiceDetail
    {
        public string Selection { get; set; }
        public string FirmID { get; set; }
        public string SupType { get; set; }
        public string BranchGSTNo { get; set; }
        public string BranchGSTState { get; set; }
        public string BranchStateName { get; set; } 
        public string InvoiceNo { get; set; }
        public string VouType { get; set; }
        public string ExID { get; set; }
        public string SegID { get; set; }
        /// <summary>
        /// FDate and VDate are separate nullable dates, and neither is defaulted from the other.
        /// </summary>
        public DateTime? FDate { get; set; }
        public DateTime? VDate { get; set; }
        public string ClientGSTNo { get; set; }
        public string ClientGSTState { get; set; }
        public double? GSTTaxableValue { get; set; }
        /// <summary>
        /// IGST, CGST, SGST and UGST are stored independently of TotalGST, and nothing here checks
        /// that they add up.
        /// </summary>
        public double? IGST { get; set; }
        public double? CGST { get; set; }
        public double? SGST { get; set; }
        public double? UGST { get; set; }
        public double? TotalGST { get; set; }
        public double? TotalItemAmount { get; set; }
        public string ClientAccountID { get; set; }
        public string ClientName { get; set; }
        public string ClientContactNo { get; set; }
        public string ClientEmailID { get; set; }
        public string BranchAccountID { get; set; }
        public string BranchName { get; set; }
        public string BranchContactNo { get; set; }
        public string BranchEmailID { get; set; }
        public string ClientAddLine1 { get; set; }
        public string ClientAddLine2 { get; set; }
        public string ClientCity { get; set; }
        public string ClientPincode { get; set; }
        public string BranchAddLine1 { get; set; }
        public string BranchAddLine2 { get; set; }
        public string BranchCity { get; set; }
        public string BranchPincode { get; set; }
        public string HSNCode { get; set; }
        public string BranchGSTCode { get; set; }
        public string ClientGSTCode { get; set; }
        public string LegalName { get; set; }
        /// <summary>
        /// IRN, AcknowledgementNo and both their dates are nullable, so a record can exist before
        /// any of them is set.
        /// </summary>
        public string IRN { get; set; }
        public string AcknowledgementNo { get; set; }
        public DateTime? AcknowledgementDate { get; set; }
        public DateTime? IRNDate { get; set; }
        public string Narration { get;set; }
        /// <summary>
        /// Qty, UnitPrice and TotalItemAmount are not linked. A line of 2 at 50 keeps whatever
        /// TotalItemAmount was stored, not 100.
        /// </summary>
        public double? Qty { get; set; }
        public string Unit { get; set; }
        public double? UnitPrice { get; set; }
}
}
