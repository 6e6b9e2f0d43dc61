/*
 * Reply to a BSE application that echoes the request's fields, adds statuscode, statusmessage,
 * errorcode and errormessage, and returns each bid as a BSEBidsResponse that has its own error
 * fields.
 */
using System.Collections.Generic;
using System.Web;

namespace Dravonix.Models.EIPO
{
    public class BSETransactionResponse
    {
        public string scripid { get; set; }
        public string applicationno { get; set; }
        public string category { get; set; }
        public string applicantname { get; set; }
        public string depository { get; set; }
        public string dpid { get; set; }
        public string clientbenfid { get; set; }
        public string chequereceivedflag { get; set; }
        /// <summary>
        /// Numeric here, unlike the string chequeamount in the request, so a missing amount reads
        /// as null.
        /// </summary>
        public double? chequeamount { get; set; }
        public string panno { get; set; }
        public string bankname { get; set; }
        public string location { get; set; }
        public string accountnumber_upiid { get; set; }
        public string ifsccode { get; set; }
        public string referenceno { get; set; }
        public string asba_upiid { get; set; }
        /// <summary>
        /// These application-level status and error fields sit apart from each bid's own errorcode,
        /// so both levels need checking.
        /// </summary>
        public string statuscode { get; set; }
        public string statusmessage { get; set; }
        public string errorcode { get; set; }
        public string errormessage { get; set; }
        public List<BSEBidsResponse> bids { get; set; }
    }
}
