/*
 * Carries the posted values for updating the export details of one account, together with a batch
 * number and an export date.
 */
using System;

namespace Dravonix.Models.Masters.BatchDetail
{
    public class CDSLUpdateExportDetailPara
    {
        #region Post Parameter
        public string FirmID { get; set; }
        public string AccountID { get; set; }
        public string RowDetail { get; set; }
        public string DISType { get; set; }
        /// <summary>
        /// BatchNo is a nullable double here, while the listing row types hold it as a string, so
        /// values passed between them need converting.
        /// </summary>
        public double? BatchNo { get; set; }
        public DateTime? ExportDate { get; set; }
        #endregion
    }
}
