/*
 * Asks for the e-forms of one symbol across a from-to range of application numbers.
 */
using System.Web;

namespace Dravonix.Models.EIPO
{
    public class NSEEFormQueryRequest
    {
        public string symbol { get; set; }
        public string fromApplicationNumber { get; set; }
        public string toApplicationNumber { get; set; }
    }
}
