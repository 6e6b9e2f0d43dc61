/*
 * NSDL form of the book-and-slip record: book identity and slip range, checker and verify state,
 * and issue, loss, export and dispatch fields. It is a plain property bag with no behaviour.
 * Compared with CDSLDIS it adds PrintFlag, Selection and Type and lacks POAID, LostCodeUdiff and
 * LostInitByUdiff.
 */
using System;
using Dravonix.Models.MastersValidator;

namespace Dravonix.Models.Masters
{
    /// <summary>
    /// Like CDSLDIS it derives from DravonixRequest, but neither class derives from the other, so
    /// code handling both must treat them as separate types.
    /// </summary>
    public class NSDLDIS : DravonixRequest
    {
        public string RowID { get; set; }

        public string BookType { get; set; }

        public double? BookNo { get; set; }

        public string Prefix { get; set; }

        public double? FromSlipNo { get; set; }

        public double? ToSlipNo { get; set; }

        public string Status { get; set; }
        /// <summary>
        /// Defaults to "N" exactly as in CDSLDIS.
        /// </summary>
        public string VerifyFlg { get; set; } = "N";
        public string Checker { get; set; }
        public DateTime? CheckerDate { get; set; }

        public DateTime? IssueDate { get; set; }

        public string DPID { get; set; }

        public string POAFlag { get; set; }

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

        /// <summary>
        /// NoOfBooks, like BookNo, is a nullable double, so a count of 0 and a missing count are
        /// distinct values.
        /// </summary>
        public double? NoOfBooks { get; set; }

        public string LostInitBy { get; set; }

        public double? LostBatchNo { get; set; }

        public DateTime? LostExportDate { get; set; }

        public string LostExportBy { get; set; }

        public string IsFree { get; set; }

        public string PrintFlag { get; set; }

        public string Selection { get; set; }
        public string Type { get; set; }

        public string IsCourierApply { get; set; }

        public DateTime? DispatchDate { get; set; }

        public string DispatchRefNo { get; set; }

        public string IssueType { get; set; }

        public string IssueTypeName { get; set; }

        public string Remark { get; set; }
        public string POATypeFlag { get; set; }

        public string RequestFrom { get; set; }
    }

}
