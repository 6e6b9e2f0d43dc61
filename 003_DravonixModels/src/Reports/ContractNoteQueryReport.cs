/*
 * A row for a contract note query report. Only TradeDate is a DateTime, while SerialNo,
 * LastSerialNo and MailSentDate are held as strings.
 */
using System;

namespace Dravonix.Models.Reports
{
    public class ContractNoteQueryReport
    {
        public string FirmID { get; set; }

        public DateTime? TradeDate { get; set; }

        public string AccountID { get; set; }

        public string AccountName { get; set; }

        public string BranchID { get; set; }

        public string SubBranchID { get; set; }

        public string FamilyID { get; set; }

        public string RMTLID { get; set; }

        public string SerialNo { get; set; }

        public string ContractNo { get; set; }

        /// <summary>
        /// Being text, MailSentDate is neither parsed nor range-checked, and it sorts as
        /// characters, not as a date.
        /// </summary>
        public string MailSentDate { get; set; }

        public string ToEmail { get; set; }

        public string MailStatus { get; set; }

        public string LastSerialNo { get; set; }
    }
}
