/*
 * Declares GST rows as two classes with identical fields, one prefixed NSDL and one CDSL. The same
 * shape does not make them interchangeable, because a list of one type cannot hold the other. Code
 * that handles both must copy fields or be written twice.
 */
using System;

namespace Dravonix.Models.Reports.Financial
{
    public class NSDLGSTData
    {
        public string FirmID { get; set; }
        public DateTime? TradeDate { get; set; }
        public string AccountID { get; set; }
        public string AccountName{ get; set; }
        public string Branch { get; set; }
        public string BranchName { get; set; }
        public string RmtlID { get; set; }
        public string FamilyID { get; set; }
        public string TransactionType { get; set; }
        public double? TaxableValue { get; set; }
        public double? CGST { get; set; }
        public double? SGST { get; set; }
        public double? IGST { get; set; }
        public double? UGST { get; set; }
        /// <summary>
        /// TotalGST is stored, not summed from CGST, SGST, IGST and UGST. Under lifted addition a
        /// single null part would make such a sum null; for example, 9 + 9 + null + null is null.
        /// </summary>
        public double? TotalGST { get; set; }
    }

    public class CDSLGSTData
    {
        public string FirmID { get; set; }
        public DateTime? TradeDate{ get; set; }
        public string AccountID { get; set; }
        public string AccountName { get; set; }
        public string Branch { get; set; }
        public string BranchName { get; set; }
        public string RmtlID { get; set; }
        public string FamilyID { get; set; }
        public string TransactionType { get; set; }
        public double? TaxableValue { get; set; }
        public double? CGST { get; set; }
        public double? SGST { get; set; }
        public double? IGST { get; set; }
        public double? UGST { get; set; }
        public double? TotalGST { get; set; }
    }
}
