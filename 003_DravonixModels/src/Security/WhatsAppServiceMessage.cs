/*
 * Carries one WhatsApp message: an action, the message ID and text, the target mobile number and
 * the response returned.
 */
using System;

namespace Dravonix.Models.Security
{
    public class WhatsAppServiceMessage
    {
        public String Action { get; set; }
        public String MessageID { get; set; }
        public String MessageText { get; set; }
        public String MobileNo { get; set; }
        public String MessageResponse { get; set; }
    }
}
