/*
 * Holds one record row keyed by firm, exchange, segment, delivery type and trade date, with
 * client, depository and bank identifiers and nullable QTY, Price and Amount. FileType and
 * PostingFlag are plain strings; BondPayingParameter carries the same firm, date, segment and
 * FileType members.
 */
using System;

namespace Dravonix.Models.Process
{
    public class BondPaying
    {
        public string RowDetail { get; set; }
        public string FirmID { get; set; }
        /// <summary>
        /// The member is spelled ExchnageID, so binders or mappers matched on property names need
        /// that exact spelling.
        /// </summary>
        public string ExchnageID { get; set; }
        public string SegmentID { get; set; }
        public string DelvType { get; set; }
        public DateTime? TradeDate { get; set; }
        public string MemberID { get; set; }
        public string BIDNo { get; set; }
        public string UCICode { get; set; }
        public string PANNo { get; set; }
        public string AccountID { get; set; }
        public string Symbol { get; set; }
        public string BOScrip { get; set; }
        public string DPType { get; set; }
        public string DPID { get; set; }
        public string ClientID { get; set; }
        public double? QTY { get; set; }
        public double? Price { get; set; }
        /// <summary>
        /// Amount is stored, not derived: QTY 10 at Price 5 does not force Amount to 50.
        /// </summary>
        public double? Amount { get; set; }
        public string InverstorID { get; set; }
        /// <summary>
        /// EntryTime and MidifieldTime are strings, unlike the nullable DateTime TradeDate.
        /// </summary>
        public string EntryTime { get; set; }
        public string MidifieldTime { get; set; }
        public string BankAccountNo { get; set; }
        public string BankIFSC { get; set; }
        public string Branch { get; set; }
        public string OrderStatus { get; set; }
        public string FileType { get; set; }
        public string PostingFlag { get; set; }
    }
}
