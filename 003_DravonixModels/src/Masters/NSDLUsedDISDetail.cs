/*
 * Records one slip use for an account: DISNo, token, POA data, receipt details and several flag
 * strings.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class NSDLUsedDISDetail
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
        /// ReceiveDate is the only typed value. Every flag, including DormantFlag and
        /// HighValueFlag, is a free string with no allowed values enforced here.
        /// </summary>
        public DateTime? ReceiveDate { get; set; }
        public string ReceiveMode { get; set; }
        public string DormantFlag { get; set; }
        public string HighValueFlag { get; set; }
        public string ExportFlag { get; set; }
    }
}
