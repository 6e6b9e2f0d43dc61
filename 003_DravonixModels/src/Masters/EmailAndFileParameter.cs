/*
 * Options for delivering one output: the sender, whether it is e-mailed, request and mail
 * priority, digital signing, password protection, and background processing with its token.
 */
using System.Net.Mail;
namespace Dravonix.Models.Masters
{
    public class EmailAndFileParameter
    {
        /// <summary>
        /// Sets each flag to false and EmailPriority to Normal. FromID and BackgroundProcessToken
        /// stay null until assigned.
        /// </summary>
        public EmailAndFileParameter()
        {
            IsEmailRequest = false;
            HighRequestPriority = false;
            EmailPriority = MailPriority.Normal;
            DigitalSign = false;
            PasswordProtected = false;
            IsBackgroundProcess = false;
        }

        public string FromID { get; set; }
        public bool IsEmailRequest { get; set; }
        public bool HighRequestPriority { get; set; }
        public MailPriority EmailPriority { get; set; }
        public bool DigitalSign { get; set; }
        public bool PasswordProtected { get; set; }
        public bool IsBackgroundProcess { get; set; }
        public string BackgroundProcessToken { get; set; }
    }
}
