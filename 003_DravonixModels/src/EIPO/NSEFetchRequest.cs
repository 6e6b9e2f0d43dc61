/*
 * Names one application to fetch, by symbol and application number.
 */
using System.Web;

namespace Dravonix.Models.EIPO
{
    public class NSEFetchRequest
    {
        public string symbol { get; set; }
        public string applicationNumber { get; set; }
    }
}
