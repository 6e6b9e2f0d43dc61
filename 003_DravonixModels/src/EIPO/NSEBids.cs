/*
 * One bid line in an NSE application.
 */
using System.Web;

namespace Dravonix.Models.EIPO
{
    public class NSEBids
    {
        public string activityType { get; set; }
        public string bidReferenceNumber { get; set; }
        public string series { get; set; }
        /// <summary>
        /// quantity is a nullable int, unlike the double in the response, and atCutOff is a
        /// non-nullable bool, so an unset value means false.
        /// </summary>
        public int? quantity { get; set; }
        public bool atCutOff { get; set; }
        public double? price { get; set; }
        public double? amount { get; set; }
        public string remark { get; set; }
    }
}
