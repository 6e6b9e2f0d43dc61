/*
 * Pairs a firm ID with a message text for report output.
 */
namespace Dravonix.Models.Reports
{
    public class ReportMessage
    {
        public string FirmID { get; set; }
        public string Message { get; set; }
    }
}
