/*
 * Holds one transfer line for an account. It carries the firm, exchange and segment scope, the
 * scrip and ISIN, quantity and date, settlement and reference details, and the source, destination
 * and counter accounts. Only the date and quantity are nullable value types, and everything else
 * is a string.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class AccountTrf
    {
        public  string FirmID { get; set; }
        public  string ExchangeID { get; set; }
        public  string SegmentID { get; set; }
        public  string AccountID { get; set; }
        public  string ScripCode { get; set; }
        public  string ScripName { get; set; }
        public  string ISIN { get; set; }
        public  string ISINName { get; set; }
        public  string Holding { get; set; }
        public  Nullable<DateTime> TransferDate { get; set; }
        /// <summary>
        /// A nullable double can hold a fractional quantity, and an unset quantity stays null
        /// rather than 0.
        /// </summary>
        public  Nullable<double> TransferQty { get; set; }
        public  string MarketType { get; set; }
        public  string RefrenceNo { get; set; }
        public  string VoucherType { get; set; }
        public  string SourceClientID { get; set; }
        public  string DestinationClientID { get; set; }
        public  string ClientDP { get; set; }
        public  string SettlementNo { get; set; }
        public  string TrxnType { get; set; }
        public  string TrfFlag { get; set; }
        public  string ProductID { get; set; }
        public  string FileType { get; set; }
        public  string AccType { get; set; }
        public  string CounterAccountID { get; set; }
    }
}
