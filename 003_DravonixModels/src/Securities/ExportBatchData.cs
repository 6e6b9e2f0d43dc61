/*
 * One export row describing a transfer from a source side (From fields: account, DPID, client ID,
 * settlement type and number) to a target side (matching To fields), with ISIN, security name,
 * quantity and the many identifiers a batch format may need. Several fields come in pairs, such as
 * an NSDL market type and its Udiff variant, or ExecutionDate and ExecutionDateNew, held as
 * independent values the class does not reconcile. Only plain properties appear, so all strings
 * and nullable numbers and dates start null.
 */
using System;

namespace Dravonix.Models.Securities
{
    public class ExportBatchData
    {

        public string FirmID { get; set; }
        public string BatchToken { get; set; }
        public string BatchType { get; set; }
        public string Exchange { get; set; }
        public String Segment { get; set; }
        public DateTime? ExecutionDate { get; set; }
        public Double? BatchNo { get; set; }
        public string DPType { get; set; }
        public string FromAccount { get; set; }
        public string FromDPID { get; set; }
        public string FromClientID { get; set; }
        public string CUSAFlag { get; set; }
        public string FromSettlementType { get; set; }
        public string FromSettlementNo { get; set; }
        /// <summary>
        /// FromCDSLSettlementNo and FromNSDLMarketType sit beside FromSettlementNo, so one row can
        /// carry the settlement in more than one form; nothing here keeps them in step.
        /// </summary>
        public string FromCDSLSettlementNo { get; set; }
        public string FromNSDLMarketType { get; set; }
        /// <summary>
        /// Udiff variants are separate strings from the plain ones; setting one leaves the other
        /// null.
        /// </summary>
        public string UdiffFromNSDLMarketType { get; set; }
        public string ToAccount { get; set; }
        public string ToDPID { get; set; }
        public string ToClientID { get; set; }
        public string ToSettlementType { get; set; }
        public string ToSettlementNo { get; set; }
        public string ToCDSLSettlementNo { get; set; }
        public string ToNSDLMarketType { get; set; }
        public string UdiffToNSDLMarketType { get; set; }
        public string CMBPID { get; set; }
        public string CDSLCMID { get; set; }
        public DateTime? CloseDate { get; set; }
        public string PledgeRequestFormNo { get; set; }
        public string POAID { get; set; }
        public string PledgeType { get; set; }
        public string ISIN { get; set; }
        public string SecurityName { get; set; }
        public string ExportFlag { get; set; }
        /// <summary>
        /// Quantity is double? while QuantityInWords is text; neither is derived from the other
        /// here, so a change to one needs the other updated by the caller.
        /// </summary>
        public double? Quantity { get; set; }
        public string QuantityInWords { get; set; }
        public string PSN { get; set; }
        public string TMID { get; set; }
        public string CMID { get; set; }
        public string CCID { get; set; }
        public string UCC { get; set; }
        public string CPCode { get; set; }
        public string ChannelIndicator { get; set; }
        public string UploadID { get; set; }
        public string RequestID { get; set; }
        public string CMBPIDSpeedE { get; set; }
        public string PoolClientID { get; set; }
        public string CDSLCUSACMBPID { get; set; }
        public string PledgeInd { get; set; }
        public string EntityID { get; set; }
        public string ExchangeID { get; set; }
        public string UdiffExchangeID { get; set; }
        public string SegmentID { get; set; }
        public string UdiffSegmentID { get; set; }
        public string EasiestID { get; set; }
        public string BatchFormat { get; set; }
        public string Symbol { get; set; }
        public double? PlgValue { get; set; }
        public string BseSymbol { get; set; }
        public string POAType { get; set; }
        public string CMIDMapping { get; set; }
        public DateTime? ExecutionDateNew { get; set; }
        public string PANNo { get; set; }
        public string CuspaFlag { get; set; }
        public string CuspaDPID { get; set; }
        public string CuspaClientID { get; set; }
        public string EDISRefno { get; set; }
        public string PoolAccountID { get; set; }
        public string PoolSettlementNo { get; set; }
        public string InstrumentType { get; set; }
        /// <summary>
        /// TransactionValue and PlgValue are both double? and stored as given.
        /// </summary>
        public double? TransactionValue { get; set; }
    }
}
