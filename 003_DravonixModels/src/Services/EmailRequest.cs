/*
 * Describes one email to send for an account: document type and period, sender, recipient and CC,
 * subject and body with its body type, email and request priorities, and status, plus any extra
 * addresses and attachments.
 */
using System;
using System.Collections.Generic;

namespace Dravonix.Models.Services
{
    public class EmailRequest
    {

        /// <summary>
        /// Creates both lists empty so callers can add attachments or addresses without a null
        /// check; all other members start null.
        /// </summary>
        public EmailRequest()
        {
            Attachment = new List<EmailAttachment>();
            OtherAddress = new List<EmailAddress>();
        }

        public string FirmID { get; set; }
        public string FinancialYear { get; set; }
        public DateTime? RequestDate { get; set; }
        public string RequestID { get; set; }
        public string DocumentType { get; set; }
        public DateTime? DocumentDateFrom { get; set; }
        public DateTime? DocumentDateTo { get; set; }
        public string AccountID { get; set; }
        public string RequestName { get; set; }
        public string UserID { get; set; }
        public string ToEmailID { get; set; }
        public string Subject { get; set; }
        public string Body { get; set; }
        public string BodyType { get; set; }
        public string RequestStatus { get; set; }
        public string FromEmailID { get; set; }
        public string EmailPriority { get; set; }
        public string RequestPriority { get; set; }
        /// <summary>
        /// CCEmail is a single string, while further addresses go in OtherAddress, each with its
        /// own type.
        /// </summary>
        public string CCEmail { get; set; }
        public List<EmailAddress> OtherAddress { get; set; }
        public List<EmailAttachment> Attachment { get; set; }
        public string EmailAddressType { get; set; }
    }
}
