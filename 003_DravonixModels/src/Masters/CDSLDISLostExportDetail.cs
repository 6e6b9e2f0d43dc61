/*
 * A book of slips on the lost export, with its slip range, account and the lost batch number, date
 * and user.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class CDSLDISLostExportDetail
    {
        public string RowDetail { get; set; }
        public string FirmID { get; set; }
        public string BookType { get; set; }
        public double? BookNo { get; set; }
        public string Prefix { get; set; }
        public double? FromSlipNo { get; set; }
        public double? ToSlipNo { get; set; }
        public string AccountID { get; set; }
        public string ClientName { get; set; }
        /// <summary>
        /// Nullable, so a row can carry no lost batch number at all.
        /// </summary>
        public double? LostBatchNo { get; set; }
        public DateTime? LostExportDate { get; set; }
        public string LostExportBy { get; set; }
        public string Select { get; set; }
    }
}
