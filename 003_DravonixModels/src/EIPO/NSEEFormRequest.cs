/*
 * E-form application for an NSE issue: symbol, demat account, PAN, category, bank, client contact,
 * form and payment type, UPI details, broker codes and the list of bids.
 */
using System.Collections.Generic;
using System.Web;

namespace Dravonix.Models.EIPO
{
    public class NSEEFormRequest
    {
        public string symbol { get; set; }
        public string depository { get; set; }
        public string dpId { get; set; }
        public string clientBenId { get; set; }
        /// <summary>
        /// Pan and Upi are capitalised while the rest are camelCase, so renaming any property
        /// changes its name under name-based serialization.
        /// </summary>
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
        /// <summary>
        /// nonASBA is a nullable bool, so an unset value stays null, unlike the plain bool in
        /// NSETransaction, which defaults to false.
        /// </summary>
        public bool? nonASBA { get; set; }
        public string syndMemCode { get; set; }
        public string brokerCode { get; set; }
        public string subBrokerCode { get; set; }
        public List<NSEEFormBids> Bids { get; set; }
    }
}
