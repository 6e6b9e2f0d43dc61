/*
 * Carries per-DIS detail for an account: token, POA link, loose-slip flag, receipt information and
 * several flags, each held as a string rather than a bool.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class CDSLUsedDISDetail
    {
        public string FirmID { get; set; }
        public string AccountID { get; set; }
        public string AccountName { get; set; }
        public string DISNo { get; set; }
        public string TokenNo { get; set; }
        public string POAFlag { get; set; }
        public string POAID { get; set; }
        public string LooseSlipFlag { get; set; }
        public string ReceiveBy { get; set; }
        /// <summary>
        /// Nullable, so a row can exist with no receive date; read code must check HasValue before
        /// using it.
        /// </summary>
        public DateTime? ReceiveDate { get; set; }
        public string ReceiveMode { get; set; }
        public string DormantFlag { get; set; }
        public string HighValueFlag { get; set; }
        public string ExportFlag { get; set; }
    }
}
