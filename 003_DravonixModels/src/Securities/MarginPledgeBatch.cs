/*
 * Holds one pledge instruction line in a batch. It carries batch and execution data, the from and
 * to accounts with their depository identifiers, the security and quantity, and a set of member
 * and client codes. NSDLMPIRequest carries a list of these rows as its data.
 */
using System;

namespace Dravonix.Models.Securities
{
    public class MarginPledgeBatch
    {
        public string FirmID { get; set; }
        public string FirmName { get; set; }
        public string BrokerID { get; set; }
        public string BatchType { get; set; }
        public string Exchange { get; set; }
        public string Segment { get; set; }
        public DateTime? ExecutionDate { get; set; }
        public string BatchNo { get; set; }
        public string DPType { get; set; }
        public string FromAccount { get; set; }
        public string FromDPID { get; set; }
        public string FromClientID { get; set; }
        public string ToAccount { get; set; }
        public string ToDPID { get; set; }
        public string ToClientID { get; set; }
        public string ISIN { get; set; }
        public string SecurityName { get; set; }
        public string ExportFlag { get; set; }
        /// <summary>
        /// Quantity is a nullable double and QuantityInWords is a separate string; nothing here
        /// keeps the two in step.
        /// </summary>
        public double? Quantity { get; set; }
        public string QuantityInWords { get; set; }
        public string PledgeRequestFormNo { get; set; }
        public DateTime? CloseDate { get; set; }
        public string PledgeType { get; set; }
        public string TMID { get; set; }
        public string CMID { get; set; }
        public string CCID { get; set; }
        public string UCC { get; set; }
        public string CPCode { get; set; }
        public string ChannelIndicator { get; set; }
        public string PSN { get; set; }
        public string UploadID { get; set; }
        public string RequestID { get; set; }
    }
}
