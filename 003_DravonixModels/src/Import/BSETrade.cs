/*
 * Represents one trade record from an import and mixes typed and raw fields. QTY is a non-nullable
 * int and Rate stays a string, while the times are nullable TimeSpans kept apart from the nullable
 * Date.
 */
using System;

namespace Dravonix.Models.Import
{
    public class BSETrade
    {
        public string MemberID { get; set; }
        public string TradeID { get; set; }
        public string ScripCode { get; set; }
        public string ScripID { get; set; }
        public string Rate { get; set; }
        /// <summary>
        /// QTY is not nullable, so an object built without it reads 0 rather than a missing value.
        /// </summary>
        public int QTY { get; set; }
        public string TradeStatus { get; set; }
        public string Filler { get; set; }
        public TimeSpan? Time { get; set; }
        public DateTime? Date { get; set; }
        public string ClientId { get; set; }
        public string OrderID { get; set; }
        public string OrderType { get; set; }
        public string Buy_Sell { get; set; }
        public string ClientType { get; set; }
        public string ISIN { get; set; }
        public string ScripGroup { get; set; }
        public string SettNo { get; set; }
        public TimeSpan? OrderTimestamp { get; set; }
        public string AO_POFlag { get; set; }
        public string LocationID { get; set; }
        public TimeSpan? TradeModificationTime { get; set; }
    }
}
