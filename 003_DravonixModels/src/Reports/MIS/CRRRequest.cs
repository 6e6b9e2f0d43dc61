using System;

namespace Dravonix.Models.Reports.MIS
{
    /// <summary>
    /// CRR report request
    /// </summary>
    public class CRRRequest : DravonixRequest
    {
        /// <summary>
        /// Gets or sets ReportDate
        /// </summary>
        public DateTime? ReportDate { get; set; }

        /// <summary>
        /// Gets or sets TempplateID
        /// </summary>
        public string TempplateID { get; set; }

        /// <summary>
        /// Gets or sets Report Type
        /// </summary>
        public string ReportType { get; set; }
    }
}
