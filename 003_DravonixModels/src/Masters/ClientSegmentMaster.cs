/*
 * Records one client's state in one exchange segment under a firm, including UCC export, trading
 * block and pledge fields, as plain settable properties. All five date properties are nullable, so
 * an absent date is null, and the flags are free strings that accept any value.
 */
using Dravonix.Models.MastersValidator;
using System;

namespace Dravonix.Models.Masters
{
    public class ClientSegmentMaster
    {
        public string FirmID { get; set; }
        public string ClientCode { get; set; }
        public string ExchangeID { get; set; }
        public string ExchangeName { get; set; }
        public string SegmentID { get; set; }
        public string SegmentName { get; set; }
        /// <summary>
        /// ActiveDate and InactiveDate are stored separately, and no rule here keeps one before the
        /// other.
        /// </summary>
        public Nullable<System.DateTime> ActiveDate { get; set; }
        public Nullable<System.DateTime> InactiveDate { get; set; }
        public string TradingAllow { get; set; }
        public string Remarks { get; set; }
        public string Chnage { get; set; }
        public string CPCode { get; set; }
        public string CMID { get; set; }
        public string UCCExported { get; set; }
        public Nullable<System.DateTime> UCCExportDate { get; set; }
        public string UCCExportBy { get; set; }
        public string UCCSuccess { get; set; }
        public string UCCClassification { get; set; }
        public string ExchangeVerification { get; set; }
        public string CPCodePledge { get; set; }
        public Nullable<System.DateTime> LastTradeDate { get; set; }
        public string PermitToTrade { get; set; }
        public string TradingBlock { get; set; }
        /// <summary>
        /// TradingBlockDate and TradingBlockBy are independent of TradingBlock, so setting one does
        /// not change the others.
        /// </summary>
        public Nullable<System.DateTime> TradingBlockDate { get; set; }
        public string TradingBlockBy { get; set; }
        public string ExcludeSegregation { get; set; }
    }
}
