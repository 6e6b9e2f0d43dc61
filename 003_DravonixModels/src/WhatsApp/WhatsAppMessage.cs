/*
 * Pairs a message wrapper, whose Message is an untyped object, with a response that collects text
 * lines in Message and links in Url. GetText joins those lines into one string.
 */
using System.Collections.Generic;

namespace Dravonix.Models.WhatsApp
{
    public class WhatsAppMessage
    {
        public string MessageType { get; set; }
        public object Message { get; set; }
    }

    public class WhatsAppMessageResponse
    {
        public WhatsAppMessageResponse()
        {
            Message = new List<string>();
            Url = new Dictionary<string, string>();
        }

        /// <summary>
        /// Puts CRLF between lines, never before the first, so ["a","b"] gives "a\r\nb" and an
        /// empty list gives "". An empty first line leaves text empty, so ["","b"] gives "b".
        /// </summary>
        public string GetText()
        {
            string text = string.Empty;
            foreach (string s in Message)
            {
                if (string.IsNullOrEmpty(text))
                {
                    text = s;
                }
                else
                {
                    text += "\r\n" + s;
                }
            }

            return text;
        }
        public string MessageID { get; set; }
        public string FromNo { get; set; }
        public string ToNo { get; set; }
        public string MessageText { get; set; }
        public List<string> Message { get; set; }
        public Dictionary<string, string> Url { get; set; }
    }
}
