/*
 * Carries a firm id, a template id and type, an API id, and an optional, nullable report date.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class SMSExportRequest
    {
        public string FirmID { get; set; }
        public string TemplateID { get; set; }
        public string TemplateType { get; set; }
        public DateTime? ReportDate { get; set; }
        public string APIID { get; set; }
    }
}
