/*
 * One NSE bid as returned: the sent bid fields with quantity widened to a nullable double, plus
 * status, reasonCode and reason for that bid.
 */
using System.Web;

namespace Dravonix.Models.EIPO
{
    public class NSEBidsResponse
    {
        public string activityType { get; set; }
        public string bidReferenceNumber { get; set; }
        public string series { get; set; }
        public double? quantity { get; set; }
        public bool atCutOff { get; set; }
        public double? price { get; set; }
        public double? amount { get; set; }
        public string remark { get; set; }
        public string status { get; set; }
        public string reasonCode { get; set; }
        public string reason { get; set; }
    }
}
