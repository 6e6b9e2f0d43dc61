/*
 * Holds a firm's ScripCode and ScripName as plain strings.
 */
namespace Dravonix.Models.Masters
{
    public class PMProductScrip
    {
        public string FirmID { get; set; }
        public string ScripCode { get; set; }
        public string ScripName { get; set; }
    }
}
