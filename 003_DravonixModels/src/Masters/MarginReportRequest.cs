/*
 * Request parameters for margin reports: an optional date range, branch, report type and user
 * fields, derived from OrionRequest.
 */
using System;

namespace Dravonix.Models.Masters
{
  public  class MarginReportRequest:OrionRequest
    {
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public string BranchID { get; set; }
        public string ReportType { get; set; }
        public string UserType { get; set; }
        /// <summary>
        /// DateRange is a string separate from FromDate and ToDate; nothing here keeps them
        /// consistent.
        /// </summary>
        public string DateRange { get; set; }
        public string UserCode { get; set; }
        public string LogUser { get; set; }
    }
}
