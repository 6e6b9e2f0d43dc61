/*
 * Request parameters for a derivatives trade on top of OrionRequest. The contract is identified by
 * instrument, symbol, expiry, strike and option type, and the trade by side, quantity, price and
 * terminal, with trade, order and session numbers.
 */
using FluentValidation;
using System;
using System.ComponentModel.DataAnnotations;

namespace Dravonix.Models.Process
{
    public class FOTradeRequest : OrionRequest
    {
        public string ExchangeID { get; set; }
        public string SegmentID { get; set; }
        public string Instrument { get; set; }
        public string Symbol { get; set; }
        public DateTime? ExpiryDate { get; set; }
        public string QuantityInLot { get; set; }
        public string ErrorCodeOnly { get; set; }
        public string ContractName { get; set; }
        public double? StrikPrice { get; set; }
        public string OptionType { get; set; }
        public string BuySellInd { get; set; }
        public double? Quantity { get; set; }
        public double? TradePrice { get; set; }
        public string CTCLID { get; set; }

        public string UserID { get; set; }

        public string DeliveryFlag { get; set; }

        /// <summary>
        /// The _n fields sit beside Instrument, Symbol and ExpiryDate as a second contract identity
        /// in the same request, and the class does not link the two sets.
        /// </summary>
        public string Instrument_n { get; set; }

        public string Symbol_n { get; set; }

        public DateTime? ExpiryDate_n { get; set; }

        public string TradeNo { get; set; }

        public string OrderNo { get; set; }

        public string SessionNo { get; set; }
    }
}
