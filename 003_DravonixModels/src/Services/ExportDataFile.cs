/*
 * Describes one file to export for a firm and date: exchange and segment, module and file type,
 * member type, file name and path, export flag, status and timing, a failure count, a settings
 * string, a sequence number and an automation ID.
 */
using System;


namespace Dravonix.Models.Services
{
    public class ExportDataFile
    {
        public String FirmId { get; set; }
        public DateTime? FileDate { get; set; }
        public string ExchangeId { get; set; }
        public string SegmentId { get; set; }
        public String Exchange { get; set; }
        public string Segment { get; set; }
        public string ModuleType { get; set; }
        public string ModuleInd { get; set; }
        public string FileType { get; set; }
        public String MemberType { get; set; }
        public string FileName { get; set; }
        public string ExportPath { get; set; }
        public string FileID { get; set; }
        public string ExportFlag { get; set; }
        public DateTime? ExportDate { get; set; }
        public DateTime? StartDate { get; set; }
        public string ExportStatus { get; set; }
        /// <summary>
        /// FailedCount and SequenceNo are plain Int32, so they start at zero rather than null.
        /// </summary>
        public Int32 FailedCount { get; set; }
        public string Settings { get; set; }
        public Int32 SequenceNo { get; set; }
        public string AutomationId { get; set; }
    }
}
