/*
 * Extends OrionRequest with an optional date range plus TrxnType and CustRequestType filter
 * strings.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class CDSLCustomTrxnReportParam : OrionRequest
    {

        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public string TrxnType { get; set; }
        public string CustRequestType { get; set; }

    }




}
