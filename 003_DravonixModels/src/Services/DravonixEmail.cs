/*
 * Bundles one email's data with its list of addresses and its list of attachments; no list is
 * created here.
 */
using System.Collections.Generic;

namespace Dravonix.Models.Services
{
    public class DravonixEmail
    {
        public DravonixEmailData EmailData { get; set; }
        public List<EmailAddress> Address { get; set; }
        public List<EmailAttachment> Attchement { get; set; }
        
    }
}
