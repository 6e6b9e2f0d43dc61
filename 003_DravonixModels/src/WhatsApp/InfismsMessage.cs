/*
 * Models the JSON shapes for a WhatsApp message gateway. An incoming request is a list of
 * messages, each with from, id, timestamp, type and a text body. Outgoing responses share a base
 * with to, type and recipient_type, and two subclasses add either a text or a document body. The
 * lowercase property names are kept as they stand, so name-based binding depends on them.
 */
using System.Collections.Generic;
using System.Linq;

namespace Dravonix.Models.WhatsApp
{
    public class InfismsRequestMessage
    {
        public List<InfismsIncommingMessage> messages { get; set; }
    }

    public class InfismsIncommingMessage 
    {
        public string from { get; set; }
        public string id { get; set; }
        public string timestamp { get; set; }
        public string type { get; set; }
        public InfismsTextBody text { get; set; }
    }

    public class InfismsTextBody
    {
        public string body { get; set; }
    }
    public class InfismsDocumentBody
    {
        public string link { get; set; }
        public string filename { get; set; }
    }

    public class InfismsResponse
    {
        public string to { get; set; }
        public string type { get; set; }
        public string recipient_type { get; set; }
    }

    public class InfismsResponseText : InfismsResponse
    {
        public InfismsTextBody text { get; set; }
    }

    public class InfismsResponseDocument : InfismsResponse
    {
        public InfismsDocumentBody document { get; set; }
    }
}
