/*
 * An NCB order: symbol, investment value and price, application and order numbers, physical or
 * demat flag, PAN, demat account, client reference and activityType. It has no series field,
 * although the response carries one.
 */
using System.Web;

namespace Dravonix.Models.EIPO
{
    public class NSENCBTransaction
    {
        public string symbol { get; set; }
        public double? investmentValue { get; set; }
        public string applicationNumber { get; set; }
        public string orderNumber { get; set; }
        public double? price { get; set; }
        public string physicalDematFlag { get; set; }
        public string pan { get; set; }
        public string depository { get; set; }
        public string dpId { get; set; }
        public string clientBenId { get; set; }
        public string clientRefNumber { get; set; }
        public string activityType { get; set; }
    }
}
