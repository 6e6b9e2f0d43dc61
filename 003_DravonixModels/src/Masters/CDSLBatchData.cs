/*
 * One export batch record: firm, export type, a nullable date and a batch number kept as a string.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class CDSLBatchData
    {
        public string FirmID { get; set; }
        public string ExportType { get; set; }
        public DateTime? ExportDate { get; set; }
        public string BatchNo { get; set; }
    }
}
