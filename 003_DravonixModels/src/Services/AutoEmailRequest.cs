/*
 * Carries one automated email request on top of OrionRequest as plain settable members: addressing
 * and content strings, scheduling values, request tracking values, an attachment list and a
 * CustomEmailData payload, with no logic of its own.
 */
using System;
using System.Collections.Generic;

namespace Dravonix.Models.Services
{
    public class AutoEmailRequest : OrionRequest
    {
        public string FirmId { get; set; }
        public string EmailType { get; set; }
        public string EmailDesc { get; set; }
        public string FromEmail { get; set; }
        public string ToEmail { get; set; }
        public string CCEmail { get; set; }
        public string Subject { get; set; }
        public string EmailBody { get; set; }
        /// <summary>
        /// StartTime, Frequency and Interval are kept as text, while RunTime and RequestDate below
        /// are nullable DateTime values, so only those two can be compared as dates without
        /// parsing.
        /// </summary>
        public string StartTime { get; set; }
        public string Frequency { get; set; }
        /// <summary>
        /// Active, PasswordProtected and SignFlag are strings rather than bool, so this type does
        /// not limit what values they may hold.
        /// </summary>
        public string Active { get; set; }
        public string Interval { get; set; }
        public DateTime? RunTime { get; set; }
        public string RequestId { get; set; }
        public string RequestFor { get; set; }
        public string Status { get; set; }
        public string RequestResponse { get; set; }
        public string PasswordProtected { get; set; }
        public string SignFlag { get; set; }
        public string RequestPriority { get; set; }
        public DateTime? RequestDate { get; set; }

        /// <summary>
        /// Both attachments and data start null on a new instance, so readers must check or assign
        /// them before use.
        /// </summary>
        public List<EmailAttachment> attachments { get; set; }
        public CustomEmailData data{ get; set; }

    }
}
