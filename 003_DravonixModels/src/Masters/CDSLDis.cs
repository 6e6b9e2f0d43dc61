/*
 * Holds one book-and-slip record for the CDSL side: book identity, slip-number range, checker and
 * verify state, and issue, loss, export and dispatch details. Every member is a public settable
 * property with no logic, so callers fill and read it directly. It matches NSDLDIS except that it
 * carries POAID, LostCodeUdiff and LostInitByUdiff where NSDLDIS has PrintFlag, Selection and
 * Type.
 */
using System;
using Dravonix.Models.MastersValidator;

namespace Dravonix.Models.Masters
{
    /// <summary>
    /// Derives from DravonixRequest, so an instance can be passed wherever that base type is
    /// expected.
    /// </summary>
    public class CDSLDIS : DravonixRequest
    {
        public string RowID { get; set; }

        public string BookType { get; set; }

        public double? BookNo { get; set; }

        public string Prefix { get; set; }

        /// <summary>
        /// FromSlipNo and ToSlipNo are independent nullable doubles, and nothing here keeps them
        /// ordered: a pair such as 1025 and 1001 is stored as given. Whole numbers stay exact up to
        /// 2^53.
        /// </summary>
        public double? FromSlipNo { get; set; }

        public double? ToSlipNo { get; set; }

        public string Status { get; set; }
        /// <summary>
        /// Every new instance starts with "N". An object built through the default constructor
        /// keeps "N" until something assigns another value, and that value may be null.
        /// </summary>
        public string VerifyFlg { get; set; } = "N";
        public string Checker { get; set; }
        public DateTime? CheckerDate { get; set; }

        public DateTime? IssueDate { get; set; }

        public string DPID { get; set; }

        public string AccountName { get; set; }

        public DateTime? LostDate { get; set; }

        public string LostCode { get; set; }

        public string LostRemark { get; set; }

        public string NewFormat { get; set; }

        public DateTime? EntryDate { get; set; }

        public string EntryBy { get; set; }

        public double? BatchNo { get; set; }

        public DateTime? ExportDate { get; set; }

        public string ExportBy { get; set; }

        public double? NoOfBooks { get; set; }

        public string LostInitBy { get; set; }

        public double? LostBatchNo { get; set; }

        public DateTime? LostExportDate { get; set; }

        public string LostExportBy { get; set; }

        public string IsFree { get; set; }

        public string POAID { get; set; }

        public string POAFlag { get; set; }

        public string IsCourierApply { get; set; }

        public string DispatchRefNo { get; set; }

        public DateTime? DispatchDate { get; set; }

        public string IssueType { get; set; }

        public string IssueTypeName { get; set; }

        public string Remark { get; set; }

        public string LostCodeUdiff { get; set; }

        public string LostInitByUdiff { get; set; }

        public string RequestFrom { get; set; }
        public string POATypeFlag { get; set; }
    }
}
