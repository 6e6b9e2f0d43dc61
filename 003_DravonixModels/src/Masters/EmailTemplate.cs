/*
 * Two template shapes for a firm's document e-mails. EmailTemplate holds a Subject and Body per
 * DocumentID. UserDefinedEmailTemplate adds an ActiveFlag, a Title and a Script alongside them.
 */
namespace Dravonix.Models.Masters
{
    public class EmailTemplate
    {
        public string FirmID { get; set; }
        public string DocumentID { get; set; }
        public string Subject { get; set; }
        public string Body { get; set; }
    }

    public class UserDefinedEmailTemplate
    {
        public string FirmID { get; set; }
        public string DocumentID { get; set; }
        public string ActiveFlag { get; set; }
        public string Title { get; set; }
        public string Script { get; set; }
        public string Subject { get; set; }
        public string Body { get; set; }
    }
}
