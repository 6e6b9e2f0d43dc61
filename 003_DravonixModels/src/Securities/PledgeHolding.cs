/*
 * One pledge transaction row with pledge identifiers, date, account, scrip, UCC code and quantity,
 * plus DPID and client ID for each side; String and string name the same type.
 */
using System;

namespace Dravonix.Models.Securities
{
    public class PledgeHolding
    {
        public string FirmID { get; set; }
        public String Exchange { get; set; }
        public String Segment { get; set; }
        public String PledgeID { get; set; }
        public string PSNNo { get; set; }
        public String TransactionType { get; set; }
        public DateTime? PledgeDate { get; set; }
        public String AccountID { get; set; }
        public string AccountName { get; set; }
        public String ScripCode { get; set; }
        public string ScripName { get; set; }
        public String UCCCode { get; set; }
        public Double? Quantity { get; set; }
        public String DPID { get; set; }
        public string ClientID { get; set; }
        public String CounterDPID { get; set; }
        /// <summary>
        /// The counterparty client ID is named CouneterClientID next to CounterDPID, so name-based
        /// mapping from a CounterClientID member will not pair them.
        /// </summary>
        public string CouneterClientID { get; set; }
        public string DPTransactionNo { get; set; }
    }

}
