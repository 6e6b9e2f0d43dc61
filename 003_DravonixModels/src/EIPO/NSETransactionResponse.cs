/*
 * An NSE application as returned: the sent fields plus the DP verification flag, fail code and
 * reason, UPI payment status and blocked amount, an overall status, reasonCode and reason, and
 * bids as NSEBidsResponse.
 */
using System.Collections.Generic;
using System.Web;

namespace Dravonix.Models.EIPO
{
    public class NSETransactionResponse
    {
        public string symbol { get; set; }
        public string applicationNumber { get; set; }
        public string category { get; set; }
        public string clientName { get; set; }
        public string depository { get; set; }
        public string dpId { get; set; }
        public string clientBenId { get; set; }
        public bool nonASBA { get; set; }
        public string chequeNumber { get; set; }
        public string pan { get; set; }
        public string referenceNumber { get; set; }
        public string allotmentMode { get; set; }
        public string upiFlag { get; set; }
        public string upi { get; set; }
        public string bankCode { get; set; }
        public string locationCode { get; set; }
        public string bankAccount { get; set; }
        public string ifsc { get; set; }
        public string subBrokerCode { get; set; }
        public string timestamp { get; set; }
        /// <summary>
        /// Verification, UPI payment and overall status are separate fields, so each outcome is
        /// read on its own, and each bid can also carry its own status.
        /// </summary>
        public string dpVerStatusFlag { get; set; }
        public string dpVerFailCode { get; set; }
        public string dpVerReason { get; set; }
        public string upiPaymentStatusFlag { get; set; }
        /// <summary>
        /// upiAmtBlocked is a nullable double, so null means no amount was reported.
        /// </summary>
        public double? upiAmtBlocked { get; set; }
        public string status { get; set; }
        public string reasonCode { get; set; }
        public string reason { get; set; }
        public List<NSEBidsResponse> bids { get; set; }
    }
}
