/*
 * Pairs a ClientID with a ProductID, both strings.
 */
namespace Dravonix.Models.PMS
{
    public class PMSFIFOClientParam
    {
        public string ClientID { get; set; }
        public string ProductID { get; set; }
    }
}
