/*
 * Serves both directions of a UCC export screen. The get group describes one account row for each
 * exchange and segment, along with its export state. The post group carries the values sent back
 * when that row is updated.
 */
using System;

namespace Dravonix.Models.Masters.BatchDetail
{
    public class UCCExportDetail
    {
        #region Get Parameter
        public string FirmID { get; set; }
        public string Select { get; set; }
        public string AccountID { get; set; }
        public string AccountName { get; set; }
        public string ExchangeID { get; set; }
        public string SegmentID { get; set; }
        public string UCCExport { get; set; }
        /// <summary>
        /// Null means no UCC export date has been recorded for this row.
        /// </summary>
        public DateTime? UCCExportDate { get; set; }
        public string UCCExportBy { get; set; }
        #endregion

        #region Post Parameter
        /// <summary>
        /// BatchNo is text here, unlike the nullable double BatchNo in the update parameter types.
        /// </summary>
        public string BatchNo { get; set; }
        public string RowDetail { get; set; }
        public string TypeModification { get; set; }
        #endregion
    }
}
