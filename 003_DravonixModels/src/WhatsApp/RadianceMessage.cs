/*
 * Models a WhatsApp gateway exchange. A request holds one incoming message plus an endPoint
 * string. A response lists recipient phone numbers with the content, content type, caption and
 * file name.
 */
using System.Collections.Generic;

namespace Dravonix.Models.WhatsApp
{
    public class RadianceRequestMessage
    {
        public RadianceIncommingMessage messages { get; set; }
        public string endPoint { get; set; }
    }
    public class RadianceIncommingMessage
    {
        public string messageId { get; set; }
        public string content { get; set; }
        public string contentType { get; set; }
        public string senderName { get; set; }
        public string phone { get; set; }
        public string time { get; set; } 
    }
    public class RadianceResponse
    {
        /// <summary>
        /// Starts phoneNumberList empty so numbers can be added at once without a null check. The
        /// public setter can still replace the list with null.
        /// </summary>
        public RadianceResponse()
        {
            phoneNumberList = new List<string>();
        }
        public List<string> phoneNumberList { get; set; }
        public string contentType { get; set; }
        public string content { get; set; }
        public string caption { get; set; }
        public string fileName { get; set; }
    }
}
