/*
 * Mail-server settings for a firm: SMTP login, server, port and SSL value, bounce mailbox
 * credentials, POP server settings, and an active flag. Ports, SSL values and ActiveFlag are
 * nullable doubles, so they need converting before use as integers or booleans.
 */
namespace Dravonix.Models.Masters
{
    public class SMTPMaster
    {
        public string FirmID { get; set; }
        public string UserName { get; set; }
        public string EmailID { get; set; }
        public string Password { get; set; }
        public string SMTPServer { get; set; }
        public double? SMTPPort { get; set; }
        public double? SMTPSSL { get; set; }
        public string BounceEmailID { get; set; }
        public string BouncePassword { get; set; }
        public string POPServer { get; set; }
        public double? POPPort { get; set; }
        public double? POPSSL { get; set; }
        public double? ActiveFlag { get; set; }
    }
}
