/*
 * Request parameters for capital-market trade processing on top of OrionRequest. The first group
 * gives exchange, segment and scrip, followed by settlement type and number pairs for source,
 * auction, inter-settlement and delivery, and then auction purpose and STT rate. The second group
 * identifies a single trade by trade and order numbers, price, side and quantity, with an optional
 * FromDate/ToDate range.
 */
using FluentValidation;
using System;
using System.ComponentModel.DataAnnotations;

namespace Dravonix.Models.Process
{
    public class CAPTradeRequest : OrionRequest
    {
        public string ExchangeID { get; set; }
        public string SegmentID { get; set; }
        public string ScripCode { get; set; }
        public string SettlementType { get; set; }
        public string SettlementNo { get; set; }
        public string ErrorCodeOnly { get; set; }
        public string SourceSettlementType { get; set; }
        public string CCSettlementNo { get; set; }
        public string AucSettlementType { get; set; }
        public string InSettlementType { get; set; }
        public string AucSettlementNo { get; set; }
        public string InSettlementNo { get; set; }
        public string ActionType { get; set; }
        public string RequestedAPI { get; set; }
        public string UCICode { get; set; }
        public string TMCode { get; set; }
        public string CTCLID { get; set; }
        public string CCExchange { get; set; }
        public string AuctionPurpose { get; set; }
        public string DeliverySettlementNo { get; set; }
        public string CTOC { get; set; }
        public string AuctionSTTRate { get; set; }

        public string UserID { get; set; }
        public string DeliveryFlag { get; set; }
        public string TradeNo { get; set; }
        public string OrderNo { get; set; }
        /// <summary>
        /// TradePrice and Quantity are strings here, unlike the double? fields in FOTradeRequest,
        /// so any numeric check falls to the code that reads them.
        /// </summary>
        public string TradePrice { get; set; }
        public string BuySellInd { get; set; }
        public string Quantity { get; set; }
        public string ProductID { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public string PMSRequestType { get; set; }



    }
}
