/*
 * Holds one account row for a CKYC export listing. It has a batch number kept as text, a nullable
 * export date, the user who exported it and a modification type.
 */
using System;

namespace Dravonix.Models.Masters.BatchDetail
{
    public class CKYCExportDetail
    {
        public string FirmID { get; set; }
        public string Select { get; set; }
        public string AccountID { get; set; }
        public string AccountName { get; set; }
        public string CKYCBatchNo { get; set; }
        /// <summary>
        /// Null means the account has no recorded CKYC export date.
        /// </summary>
        public DateTime? CKYCExportDate { get; set; }
        public string CKYCExportBy { get; set; }
        public string TypeModification { get; set; }
    }
}
