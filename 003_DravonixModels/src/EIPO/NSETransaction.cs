/*
 * An NSE application: symbol, application number, category, client and demat account, PAN,
 * reference, allotment mode, UPI or bank details, sub-broker, timestamp and bids.
 */
using System.Collections.Generic;
using System.Web;

namespace Dravonix.Models.EIPO
{
    public class NSETransaction
    {
        public string symbol { get; set; }
        public string applicationNumber { get; set; }
        public string category { get; set; }
        public string clientName { get; set; }
        public string depository { get; set; }
        public string dpId { get; set; }
        public string clientBenId { get; set; }
        /// <summary>
        /// nonASBA is a plain bool, so leaving it unset reads as false.
        /// </summary>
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
        /// <summary>
        /// timestamp is free text, and its format is not fixed by this type.
        /// </summary>
        public string timestamp { get; set; }
        public List<NSEBids> bids { get; set; }
    }
}
