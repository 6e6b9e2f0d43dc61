/*
 * One e-form bid, where Price is capitalised and atCutOff is a nullable bool.
 */
using System.Web;

namespace Dravonix.Models.EIPO
{
    public class NSEEFormBids
    {
        public double? quantity { get; set; }
        public bool? atCutOff { get; set; }
        public double? Price { get; set; }
        public double? amount { get; set; }
    }
}
