/*
 * A slip transaction row for export, with its batch and export stamp and the maker and checker who
 * handled it, as plain settable properties.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class NSDLDISTransactionExportDetail
    {
        public string RowDetail { get; set; }
        public string FirmID { get; set; }
        public string BookType { get; set; }
        public string Prefix { get; set; }
        public string AccountID { get; set; }
        public string ClientName { get; set; }
        /// <summary>
        /// A nullable double, while DISNo and TokenNo are strings, so this is the only numeric
        /// field on the row.
        /// </summary>
        public double? BatchNo { get; set; }
        public DateTime? ExportDate { get; set; }
        public string ExportBy { get; set; }
        public string Select { get; set; }
        public string DISNo { get; set; }
        public string DISType { get; set; }
        public string TokenNo { get; set; }
        public string Maker { get; set; }
        public DateTime? MakerDate { get; set; }
        public string Checker { get; set; }
        public DateTime? CheckerDate { get; set; }
    }
}
