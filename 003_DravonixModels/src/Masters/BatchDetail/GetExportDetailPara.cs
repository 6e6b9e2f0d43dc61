/*
 * Holds the filter for a get request on export details. All six properties are strings or nullable
 * dates, so any of them can be left null.
 */
using System;

namespace Dravonix.Models.Masters.BatchDetail
{
    public class GetExportDetailPara
    {
        #region Get Parameter
        /// <summary>
        /// FromDate and ToDate bound the date range, and either one may be null.
        /// </summary>
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public string ExportType { get; set; }
        public string KYCType { get; set; }
        public string ExchangeID { get; set; }
        public string Status { get; set; }
        #endregion
    }
}
