/*
 * Holds one unpledge line with pledge and PSN numbers, both depository sides, member codes, the
 * security and its quantities, and a ReleaseFlag that every new instance sets to N.
 */
using System;

namespace Dravonix.Models.Securities
{
    public class UnpledgeEntry
    {
        /// <summary>
        /// Object initializers run after this constructor, so a caller can still set ReleaseFlag to
        /// another value.
        /// </summary>
        public UnpledgeEntry()
        {
            this.ReleaseFlag = "N";
        }

        public string FirmID { get; set; }
        public string TransactionType { get; set; }
        public string Exchange { get; set; }
        public string Segment { get; set; }
        public string PledgeID { get; set; }
        public string ParentPSN { get; set; }
        public string PSNNo { get; set; }
        public string UCCCode { get; set; }
        public string DPID { get; set; }
        public string ClientID { get; set; }
        public string CounterDPID { get; set; }
        public string CounterClientID { get; set; }
        public string TMID { get; set; }
        public string CMID { get; set; }
        public string CCID { get; set; }
        public DateTime? PledgeDate { get; set; }
        public string AccountID { get; set; }
        public string AccountName { get; set; }
        public string ScripCode { get; set; }
        public string SecurityName { get; set; }
        public string ISIN { get; set; }
        public double? Quantity { get; set; }
        /// <summary>
        /// RequestQuantity is kept apart from Quantity; nothing here limits it to Quantity.
        /// </summary>
        public double? RequestQuantity { get; set; }
        public DateTime? ExecutionDate { get; set; }
        public string SecurityType { get; set; }
        public string ReleaseFlag { get; set; }
    }
}
