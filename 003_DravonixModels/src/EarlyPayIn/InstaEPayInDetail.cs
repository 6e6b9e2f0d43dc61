/*
 * Flat record of one pay-in row for an account and scrip, combining exchange, settlement, DP and
 * upload fields. Dates and quantities are nullable, so null means the value was not supplied, and
 * the strings default to null as well. The type has no behaviour: any value set is stored as is,
 * and no property is derived from another.
 */
using System;

namespace Dravonix.Models.EarlyPayIn
{
    public class InstaEPayInDetail
    {
        public string FirmID { get; set; }
        public Nullable<DateTime> TradeDate { get; set; }
        public string AccountID { get; set; }
        public string BOScrip { get; set; }
        public string CCExchange { get; set; }
        public string SettlementNo { get; set; }
        public string SettlementType { get; set; }
        /// <summary>
        /// Quantities are nullable doubles, so check HasValue before doing arithmetic. Adding a
        /// null gives null rather than zero: for example, a RequestQty of 10 plus a null Holding
        /// gives null.
        /// </summary>
        public Nullable<double> RequestQty { get; set; }
        public Nullable<double> Holding { get; set; }
        public Nullable<double> EPNQty { get; set; }
        public string DPType { get; set; }
        public string DPID { get; set; }
        public string ClientID { get; set; }
        public string ISIN { get; set; }
        public Nullable<double> Rate { get; set; }
        public string DDPIPOAFlag { get; set; }
        public string DDPIPOAID { get; set; }
        /// <summary>
        /// TradeDate, TrxnDate and UploadDate are separate nullable dates, and none of them is
        /// filled from another.
        /// </summary>
        public Nullable<DateTime> TrxnDate { get; set; }
        public string TokenNo { get; set; }
        public string UploadFlag { get; set; }
        public Nullable<DateTime> UploadDate { get; set; }
        public string DPRefNo { get; set; }
        public string DPStatus { get; set; }
        public string ExchangeID { get; set; }
        public string SegmentID { get; set; }
        public string BOID { get; set; }
        public string TMID { get; set; }
        public string CMBPID { get; set; }
        /// <summary>
        /// CM_ID and CMID are two distinct properties, so setting one leaves the other unchanged.
        /// </summary>
        public string CM_ID { get; set; }
        public string CMID { get; set; }
        public string EPBoID { get; set; }
        public string MktType { get; set; }
        public string SettlementID { get; set; }
    }
}
