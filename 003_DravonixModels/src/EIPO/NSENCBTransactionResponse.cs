/*
 * NCB order reply that echoes the order fields. It adds series, totalAmountPayable, order status
 * and rejection reason, entry details, verification and clearing statuses with reasons, the last
 * action time, and an overall status and reason.
 */
using System.Web;

namespace Dravonix.Models.EIPO
{
    public class NSENCBTransactionResponse
    {
        public string symbol { get; set; }
        public string orderNumber { get; set; }
        public string series { get; set; }
        public string applicationNumber { get; set; }
        public double? investmentValue { get; set; }
        public double? price { get; set; }
        /// <summary>
        /// totalAmountPayable is a supplied value, not computed here from investmentValue and
        /// price.
        /// </summary>
        public double? totalAmountPayable { get; set; }
        public string physicalDematFlag { get; set; }
        public string pan { get; set; }
        public string depository { get; set; }
        public string dpId { get; set; }
        public string clientBenId { get; set; }
        public string clientRefNumber { get; set; }
        public string orderStatus { get; set; }
        public string rejectionReason { get; set; }
        public string enteredBy { get; set; }
        public string entryTime { get; set; }
        public string verificationStatus { get; set; }
        public string verificationReason { get; set; }
        public string clearingStatus { get; set; }
        public string clearingReason { get; set; }
        /// <summary>
        /// LastActionTime starts with a capital, unlike its neighbours, which matters under
        /// name-based serialization.
        /// </summary>
        public string LastActionTime { get; set; }
        public string status { get; set; }
        public string reason { get; set; }
    }
}
