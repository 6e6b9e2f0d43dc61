/*
 * One bid line returned for a BSE application, with a nullable quantity and rate, string flags and
 * order number, and an errorcode and message for that bid alone.
 */
using System.Web;

namespace Dravonix.Models.EIPO
{
    public class BSEBidsResponse
    {
        public string bidid { get; set; }
        public double? quantity { get; set; }
        public double? rate { get; set; }
        public string cuttoffflag { get; set; }
        public string orderno { get; set; }
        public string actioncode { get; set; }
        public string errorcode { get; set; }
        public string message { get; set; }
    }
}
