/*
 * Margin pledge request and success parts in camelCase. MarginPledgeRequestDetail joins an order
 * block (broker order number, exchange, segment, security count and list of securities) with a
 * pledge block naming the pledgor and pledgee accounts, UCC, TM and CM ids and execution date. The
 * success form of the order block lists MarginPledgeSecurityDetailSuccess rows, which inherit
 * every security field and add pledge status, time, error code and reference number.
 */
using System.Collections.Generic;

namespace Dravonix.Models.OnlineRequest
{
   public class MarginPledgeDetail
    {
        public string pledgorDpId { get; set; }
        public string pledgorClientId { get; set; }
        public string pledgorUCC { get; set; }
        public string pledgeeDpId { get; set; }
        public string pledgeeClientId { get; set; }
        public string tmId { get; set; }
        public string cmId { get; set; }
        public string execDt { get; set; }
    }

    public class MarginPledgeOrderDetail
    {
        public string brokerOrderNo { get; set; }
        public string exchangeCd { get; set; }
        public string segment { get; set; }
        /// <summary>
        /// numOfSecurities is a separate nullable count, not tied to secDtls.Count here, so the
        /// caller sets both.
        /// </summary>
        public  int? numOfSecurities { get; set; }
        public List<MarginPledgeSecurityDetail> secDtls { get; set; }
    }

    public class MarginPledgeRequestDetail
    {
        public MarginPledgeOrderDetail orderDtls { get; set; }
        public MarginPledgeDetail pledgeDtls { get; set; }
    }
    // Success Response Model
    public class MarginPledgeOrderDetailSuccess
    {
        public string brokerOrderNo { get; set; }
        public string exchangeCd { get; set; }
        public string segment { get; set; }
        public int? numOfSecurities { get; set; }
        public List<MarginPledgeSecurityDetailSuccess> secDtls { get; set; }
    }
    public class MarginPledgeSecurityDetail
    {
        /// <summary>
        /// seqNo is a nullable int while quantity is text, so only the sequence number is numeric.
        /// </summary>
        public int? seqNo { get; set; }
        public string isin { get; set; }
        public string isinName { get; set; }
        public string quantity { get; set; }
        public string lockInReasonCode { get; set; }
        public string lockInReleaseDate { get; set; }
    }
    /// <summary>
    /// Because it inherits, a success row can be passed wherever a MarginPledgeSecurityDetail is
    /// expected.
    /// </summary>
    public class MarginPledgeSecurityDetailSuccess : MarginPledgeSecurityDetail
    {
        public string pledgeStatus { get; set; }
        public string pledgeTime { get; set; }
        public string pledgeErrorCd { get; set; }
        public string pledgeRefNo { get; set; }
        
    }

}
