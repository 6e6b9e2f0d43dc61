/*
 * Holds the filter for a get request: an optional from-to date range and an export type.
 */
using System;

namespace Dravonix.Models.Masters.BatchDetail
{
    public class CDSLExportDetailPara
    {
        #region Get Parameter
        /// <summary>
        /// Either date may be null, so the range can be open at one end or at both ends.
        /// </summary>
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public string ExportType { get; set; }
        #endregion
    }
}
