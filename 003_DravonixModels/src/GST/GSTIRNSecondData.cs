/*
 * Holds two strings, data and iss, with no logic or checks.
 */
namespace Dravonix.Models.GST
{
    public class GSTIRNSecondData
    {
        public string data { get; set; }
        public string iss { get; set; }
    }
}
