/*
 * Extends its base request with the PAN, contact number, contact email, and the MOTP and EOTP
 * strings.
 */
using System.Web;

namespace Dravonix.Models.DravatroCDSL
{
    public class DravatroCDSLRequest : OrionRequest
    {
        public string PAN { get; set; }
        public string ContactNo { get; set; }
        public string ContactEmail { get; set; }
        public string MOTP { get; set; }
        public string EOTP { get; set; }
    }
}
