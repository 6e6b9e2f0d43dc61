/*
 * Holds a PAN verification reply as string properties whose snake_case names are kept as-is, so
 * name-matching binding needs no extra mapping.
 */
namespace Dravonix.Models.EKYC
{
    public class DigioPANVerifyResponse
    {
        public string last_updated { get; set; }
        public string full_name { get; set; }
        public string aadhaar_seeding_status { get; set; }
        public string last_name { get; set; }
        public string pan { get; set; }
        public string category { get; set; }
        public string first_name { get; set; }
        public string status { get; set; }
    }
}
