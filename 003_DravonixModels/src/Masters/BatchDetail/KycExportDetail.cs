/*
 * Holds one account row for a KYC export listing. It has a batch number kept as text, a nullable
 * export date, the user who exported it and a modification type.
 */
using System;

namespace Dravonix.Models.Masters.BatchDetail
{
    public class KYCExportDetail
    {
        public string FirmID { get; set; }
        public string Select { get; set; }
        public string AccountID { get; set; }
        public string AccountName { get; set; }
        public string KYCBatchNo { get; set; }
        /// <summary>
        /// Null means the account has no recorded KYC export date.
        /// </summary>
        public DateTime? KYCExportDate { get; set; }
        public string KYCExportBy { get; set; }
        public string TypeModification { get; set; }
    }
}
