/*
 * Describes one export job as plain string settings: the file type, name and path to produce, the
 * data selectors and query text to use, its schedule and status, and a set of filter strings with
 * template values. Unlike the email request types, it does not derive from OrionRequest.
 */
using System;

namespace Dravonix.Models.Services
{
    public class AutoExportRequest
    {
        public string FirmId { get; set; }
        public string FileType { get; set; }
        public string FileName { get; set; }
        public string ExportPath { get; set; }
        public string DataFor { get; set; }
        public string DataId { get; set; }
        public string ExportFor { get; set; }
        public string ProcessType { get; set; }
        public string SQLText { get; set; }
        public string Active { get; set; }
        public string Schedule { get; set; }
        /// <summary>
        /// RunDate is the only typed member; every other value, including Schedule, is kept as text
        /// and is not checked here.
        /// </summary>
        public DateTime? RunDate { get; set; }
        public string RequestId { get; set; }
        public string Status { get; set; }
        public string Branch { get; set; }
        public string Client { get; set; }
        public string Zone { get; set; }
        public string Family { get; set; }
        public string Region { get; set; }
        public string SubBranch { get; set; }
        public string TemplateType { get; set; }
        public string TemplateID { get; set; }
    }
}
