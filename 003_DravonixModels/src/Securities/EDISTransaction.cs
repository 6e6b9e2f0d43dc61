/*
 * Holds one transaction request record with account and depository identifiers, the security and
 * quantity, order and trade details, request and response timestamps, status fields and several
 * reference numbers.
 */
using System;

namespace Dravonix.Models.Securities
{
    public class EDISTransaction
    {
        public string FirmID { get; set; }
        /// <summary>
        /// RequestRefNo is a nullable double while the other reference numbers are strings, so it
        /// is numeric and null when unset.
        /// </summary>
        public double? RequestRefNo { get; set; }
        public string AccountID { get; set; }
        public string DPType { get; set; }
        public string DPID { get; set; }
        public string ClientID { get; set; }
        public string BOScrip { get; set; }
        public string ISIN { get; set; }
        public string ISINName { get; set; }
        public string RequestType { get; set; }
        public string TransactionMode { get; set; }
        public string OrderNo { get; set; }
        public double? QTY { get; set; }
        public DateTime? TradeDate { get; set; }
        public DateTime? ExecutionDate { get; set; }
        public string OrderChannel { get; set; }
        /// <summary>
        /// OrderTime is kept as a string, unlike RequestTime and ResponseTime, which are nullable
        /// DateTime values.
        /// </summary>
        public string OrderTime { get; set; }
        public DateTime? RequestTime { get; set; }
        public DateTime? ResponseTime { get; set; }
        public string Status { get; set; }
        public string StatusCode { get; set; }
        public string Remarks { get; set; }
        public string Product { get; set; }
        public string IPAddress { get; set; }
        public string TransactionRefNo { get; set; }
        public string EDISRefNo { get; set; }
        public string MemberID { get; set; }
        public string ExchangeID { get; set; }
        public string CMBPID { get; set; }
    }
}
