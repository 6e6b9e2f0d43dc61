/*
 * Mirrors the GST register wrappers for the plain GST rows: each report pairs a data list with
 * firm master rows, and each request adds FromDate, ToDate and ReportType. The two request classes
 * share fields but remain separate types.
 */
using System.Collections.Generic;

namespace Dravonix.Models.Reports.Financial
{
    public class NSDLGSTReport
    {
        public List<NSDLGSTData> Data { get; set; }
        public List<FirmMasterReport> FirmMaster { get; set; }
    }

    public class CDSLGSTReport
    {
        public List<CDSLGSTData> Data { get; set; }
        public List<FirmMasterReport> FirmMaster { get; set; }
    }

    public class NSDLGSTRequest : OrionRequest
    {
        public System.DateTime? FromDate { get; set; }
        public System.DateTime? ToDate { get; set; }
        public string ReportType { get; set; }
    }

    public class CDSLGSTRequest : OrionRequest
    {
        public System.DateTime? FromDate { get; set; }
        public System.DateTime? ToDate { get; set; }
        public string ReportType { get; set; }
    }
}
