/*
 * Request that adds a scrip code to the shared DravonixRequest fields.
 */
namespace Dravonix.Models.Reports
{
    public class BuyBackRequest : DravonixRequest
    {
        public string ScripCode { get; set; }
    }
}
