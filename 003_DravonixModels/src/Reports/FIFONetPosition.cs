/*
 * Extends OrionRequest with one position row. The row identifies the contract by Instrument,
 * Symbol, ExpiryDate, StrikePrice and OptionType. It then carries brought-forward, buy, sell and
 * open quantities and values, realised and unrealised profit and loss, each charge separately, and
 * a Days count. The date range and segment fields share the class with these results. Every
 * numeric is double?, so a null charge makes any lifted sum that includes it null.
 */
using System;
using Newtonsoft.Json;

namespace Dravonix.Models.Reports
{
    public class FIFONetPosition : OrionRequest
    {
        public string SegmentID { get; set; }

        public DateTime? FromDate { get; set; }

        public DateTime? ToDate { get; set; }

        public string Instrument { get; set; }

        public string Symbol { get; set; }

        public DateTime? ExpiryDate { get; set; }

        public DateTime? BuyDate { get; set; }

        public DateTime? SellDate { get; set; }

        public double? StrikePrice { get; set; }

        public string OptionType { get; set; }

        public double? BFQty { get; set; }

        public double? BFValue { get; set; }

        public double? Quantity { get; set; }

        public double? BuyQty { get; set; }

        public double? BuyValue { get; set; }

        public double? SellQty { get; set; }

        public double? SellValue { get; set; }

        public double? OpenQty { get; set; }

        public double? OpenValue { get; set; }

        public double? RealPL { get; set; }

        public double? Close { get; set; }

        public double? UnrealPL { get; set; }

        public double? Brokerage { get; set; }

        public double? TrxCharges { get; set; }

        public double? ClgCharges { get; set; }

        public double? SebiCharges { get; set; }

        public double? StampDuty { get; set; }

        public double? SttCharges { get; set; }

        public double? GST { get; set; }

        public double? CloseValue { get; set; }

        public double? BFAvgRate { get; set; }

        public double? BuyAvgRate { get; set; }

        public double? BuyRate { get; set; }

        public double? SellRate { get; set; }

        public double? SellAvgRate { get; set; }

        public double? NetPL { get; set; }

        public double? TurnOver { get; set; }

        public double? ProfitLoss { get; set; }

        /// <summary>
        /// Days is a double? rather than an integer. A consumer that needs a whole day count must
        /// convert it and decide how to treat null.
        /// </summary>
        public double? Days { get; set; }        
    }
}
