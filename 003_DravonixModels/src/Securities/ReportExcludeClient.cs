/*
 * Links an account to a report type for a firm; Delete and RowDetail ride along as plain strings.
 */
namespace Dravonix.Models.Securities
{
    public class ReportExcludeClient
    {
        public string Delete { get; set; }
        public string RowDetail { get; set; }
        public string FirmID { get; set; }
        public string ReportType { get; set; }
        public string AccountID { get; set; }
    }
}
