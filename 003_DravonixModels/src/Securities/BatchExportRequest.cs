/*
 * Parameters for a batch export; unlike the OrionRequest-based requests here, it derives from no
 * other class and so carries FirmID itself.
 */
using System;

namespace Dravonix.Models.Securities
{
    public class BatchExportRequest
    {
        public string FirmID { get; set; }
        public DateTime? TransactionDate { get; set; }
        public string BatchCategory { get; set; }
        public DateTime? ExecutionDate { get; set; }
        public string ExportFormat { get; set; }
        public string DISPrefix { get; set; }
        public string DISNo { get; set; }
        public string ExportType { get; set; }
        public string DPType { get; set; }
        public String BatchType { get; set; }
        /// <summary>
        /// BatchNo and RunningFileNo are double?, so a missing number is null, not 0.
        /// </summary>
        public double? BatchNo { get; set; }
        /// <summary>
        /// FileExport and ExportWithNewBatchNo are bool?, so each has three states: true, false and
        /// null for not given; tests such as == true treat null as false.
        /// </summary>
        public bool? FileExport { get; set; }
        public double? RunningFileNo { get; set; }
        public bool? ExportWithNewBatchNo { get; set; }
        public string TransferResaon { get; set; }
        public string EDIS { get; set; }
        public string BlockMachanismFlag { get; set; }
        public String POAType { get; set; }
        public String InstructionType { get; set; }
    }
}
