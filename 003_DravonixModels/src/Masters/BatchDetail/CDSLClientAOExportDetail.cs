/*
 * Holds one account row for a client export listing. Its export date is nullable and its batch
 * number is kept as text.
 */
using System;

namespace Dravonix.Models.Masters.BatchDetail
{
    public class CDSLClientAOExportDetail
    {
        public string FirmID { get; set; }
        public string Select { get; set; }
        public string AccountID { get; set; }
        public string AccountName { get; set; }
        /// <summary>
        /// Null means no export date has been recorded for this row.
        /// </summary>
        public DateTime? ExportDate { get; set; }
        public string ExportBy { get; set; }
        public string BatchNo { get; set; }
    }
}
