/*
 * Record of one exported batch, keyed by FirmID and BatchToken, with settlement, execution and
 * export dates all nullable.
 */
using System;

namespace Dravonix.Models.Securities
{
    public class BatchExportSummaryHistory
    {
        public string FirmID { get; set; }
        public string BatchToken { get; set; }
        public DateTime? SettDate { get; set; }
        public string DPType { get; set; }
        public string ExportType { get; set; }
        public DateTime? ExecutionDate { get; set; }
        public string BatchCategory { get; set; }
        public String BatchType { get; set; }
        /// <summary>
        /// OldBatchNo and BatchNo are separate nullable values; nothing here ties one to the other.
        /// </summary>
        public Double? OldBatchNo { get; set; }
        public Double? BatchNo { get; set; }
        public Double? NoOfTransaction { get; set; }
        public string ExportFormat { get; set; }
        public DateTime? ExportDate { get; set; }
        public string ExportBy { get; set; }
    }

}
