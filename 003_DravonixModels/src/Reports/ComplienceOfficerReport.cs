/*
 * Holds a firm's officer contact, with name, contact number and email, all as text.
 */
namespace Dravonix.Models.Reports
{
    public class ComplienceOfficerReport
    {
        public string FirmID { get; set; }
        public string Name { get; set; }
        public string ContactNo { get; set; }
        public string Email { get; set; }
    }
}
