/*
 * Wraps GST register rows with firm master rows in one report type for NSDL and one for CDSL. It
 * also defines matching requests that add a date range and a ReportType string to OrionRequest.
 * The lists start null, and nothing here checks that FromDate comes before ToDate.
 */
using System.Collections.Generic;

namespace Dravonix.Models.Reports.Financial
{
    public class NSDLGSTRegisterReport
    {
        public List<NSDLGSTRegisterData> Data { get; set; }
        public List<FirmMasterReport> FirmMaster { get; set; }
    }

    public class CDSLGSTRegisterReport
    {
        public List<CDSLGSTRegisterData> Data { get; set; }
        public List<FirmMasterReport> FirmMaster { get; set; }
    }

    public class NSDLGSTRegisterRequest : OrionRequest
    {
        public System.DateTime? FromDate { get; set; }
        public System.DateTime? ToDate { get; set; }
        public string ReportType { get; set; }
    }

    public class CDSLGSTRegisterRequest : OrionRequest
    {
        public System.DateTime? FromDate { get; set; }
        public System.DateTime? ToDate { get; set; }
        public string ReportType { get; set; }
    }
}
