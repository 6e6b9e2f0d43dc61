/*
 * One extra email address for a request, tagged with its address type.
 */
namespace Dravonix.Models.Services
{
    public class EmailAddress
    {
        public string FirmID { get; set; }
        public string RequestID { get; set; }
        public string AddressType { get; set; }
        public string Address { get; set; }

    }
}
