/*
 * An application sent for a BSE issue, holding applicant, demat account, PAN, cheque, bank or UPI
 * payment details and a list of BSEBids entries.
 */
using System.Collections.Generic;
using System.Web;

namespace Dravonix.Models.EIPO
{
    public class BSETransaction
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
        /// chequeamount is a string here but a nullable double in the response type, so the value
        /// changes type between request and reply.
        /// </summary>
        public string chequeamount { get; set; }
        public string panno { get; set; }
        public string bankname { get; set; }
        public string location { get; set; }
        public string accountnumber_upiid { get; set; }
        public string ifsccode { get; set; }
        public string referenceno { get; set; }
        public string asba_upiid { get; set; }
        public List<BSEBids> bids { get; set; }
    }
}
