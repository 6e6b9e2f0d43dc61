/*
 * An e-form as returned, with the same fields as the e-form request plus the assigned
 * applicationNumber. This type has no status or reason fields; those sit on the query response.
 */
using System.Collections.Generic;
using System.Web;

namespace Dravonix.Models.EIPO
{
    public class NSEEFormResponse
    {
        public string symbol { get; set; }
        /// <summary>
        /// This field is present here but not in the request, so the application number is known
        /// only once a response is read.
        /// </summary>
        public string applicationNumber { get; set; }
        public string depository { get; set; }
        public string dpId { get; set; }
        public string clientBenId { get; set; }
        public string Pan { get; set; }
        public string category { get; set; }
        public string bankReferenceNo { get; set; }
        public string bankAccountNo { get; set; }
        public string bankNameBranch { get; set; }
        public string clientName { get; set; }
        public string clientAddress { get; set; }
        public string clientEmail { get; set; }
        public string clientTelephone { get; set; }
        public string formType { get; set; }
        public string paymentType { get; set; }
        public string upiFlag { get; set; }
        public string Upi { get; set; }
        public string bankCode { get; set; }
        public string locationCode { get; set; }
        public string chequeNumber { get; set; }
        public bool? nonASBA { get; set; }
        public string syndMemCode { get; set; }
        public string brokerCode { get; set; }
        public string subBrokerCode { get; set; }
        /// <summary>
        /// Bids reuse the request's NSEEFormBids type, so a bid here carries no per-bid status.
        /// </summary>
        public List<NSEEFormBids> Bids { get; set; }
    }
}
