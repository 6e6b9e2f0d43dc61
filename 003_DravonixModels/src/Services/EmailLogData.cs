/*
 * A log row for one sent document request: the account and its branch and city, document type,
 * name and period, sender and recipient, subject, status, user, send mode, message token, update
 * time and the exchange UCC. Every date is nullable, so a missing value stays null.
 */
using System;

namespace Dravonix.Models.Services
{
    public class EmailLogData
    {
        public string FirmID { get; set; }

        public string Branch { get; set; }
        public string SubBranch { get; set; }
        public string City { get; set; }
        public string AccountID { get; set; }

        public string AccountName { get; set; }
        public DateTime? RequestDate { get; set; }
        public string RequestID { get; set; }
        public string DocumentType { get; set; }
        public string DocumentName { get; set; }
        public DateTime? DocumentFromDate { get; set; }
        public DateTime? DocumentToDate { get; set; }
        public string FromID { get; set; }
        public string ToID { get; set; }
        public string Subject { get; set; }
        public string Status { get; set; }

        public string UserName { get; set; }

        public string SentMode { get; set; }

        public string MessageToken { get; set; }
        public DateTime? UpdateDate { get; set; }

        public string ExchangeUCC { get; set; }
    }
}
