/*
 * Carries the values for an export update request. It identifies an account by firm, exchange and
 * segment, and sets a status and row detail. The same object can also carry a date range filter.
 */
using System;

namespace Dravonix.Models.Masters.BatchDetail
{
    public class UpdateExportDetailPara
    {
        #region Post Parameter
        public string FirmID { get; set; }
        public string ExportType { get; set; }
        public string KYCType { get; set; }
        public string AccountID { get; set; }
        public string ExchangeID { get; set; }
        public string SegmentID { get; set; }
        public string Status { get; set; }
        public string RowDetail { get; set; }
        #endregion

        #region Get Parameter
        /// <summary>
        /// Both dates are nullable, so a request that only posts an update can leave them unset.
        /// </summary>
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        #endregion
    }
}
