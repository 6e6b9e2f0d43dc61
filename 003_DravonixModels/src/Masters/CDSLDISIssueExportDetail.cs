/*
 * A book of slips as exported, with its slip number range, account, batch and export stamp, as
 * plain settable properties.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class CDSLDISIssueExportDetail
    {
        public string RowDetail { get; set; }
        public string FirmID { get; set; }
        public string BookType { get; set; }
        public double? BookNo { get; set; }
        public string Prefix { get; set; }
        /// <summary>
        /// Nullable doubles; nothing here relates FromSlipNo to ToSlipNo, so any range rule lies
        /// with the caller.
        /// </summary>
        public double? FromSlipNo { get; set; }
        public double? ToSlipNo { get; set; }
        public string AccountID { get; set; }
        public string ClientName { get; set; }
        public double? BatchNo { get; set; }
        public DateTime? ExportDate { get; set; }
        public string ExportBy { get; set; }
        /// <summary>
        /// A string, so a row's selection mark is whatever text the caller stores.
        /// </summary>
        public string Select { get; set; }
    }
}
