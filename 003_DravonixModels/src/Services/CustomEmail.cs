/*
 * Both request types derive from DravonixRequest. One carries attachments and per-account rows for
 * a custom email; the other carries a custom query with account-status and open-date filters.
 */
using System;
using System.Collections.Generic;

namespace Dravonix.Models.Services
{
    public class CustomEmail : DravonixRequest
    {
        public List<EmailAttachment> attachments { get; set; }
        public List<CustomEmailData> data { get; set; }
    }

    public class CustomEmailRequest : DravonixRequest
    {
        public string CustomQuery { get; set; }
        public string AccountStatus { get; set; }
        
        public DateTime? FromOpenDate { get; set; }
        public DateTime? ToOpenDate { get; set; }

    }
}
