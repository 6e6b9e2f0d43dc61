/*
 * Describes one NCB issue series: lot, price band, bidding and T+1 windows, ISIN, sizes, maximum
 * quantity and allotment date.
 */
using System.Web;

namespace Dravonix.Models.EIPO
{
    public class NSENCBMaster
    {
        public string symbol { get; set; }
        public string series { get; set; }
        public string name { get; set; }
        /// <summary>
        /// Every field here is a string, numeric ones included, unlike NSEIPOMaster's nullable
        /// doubles. Lot size, prices and sizes must therefore be parsed before arithmetic, and
        /// parsing can fail on bad text.
        /// </summary>
        public string lotSize { get; set; }
        public string faceValue { get; set; }
        public string minBidQuantity { get; set; }
        public string minPrice { get; set; }
        public string maxPrice { get; set; }
        public string tickSize { get; set; }
        public string cutoffPrice { get; set; }
        public string biddingStartDate { get; set; }
        public string biddingEndDate { get; set; }
        public string dailyStartTime { get; set; }
        public string dailyEndTime { get; set; }
        public string t1ModStartDate { get; set; }
        public string t1ModEndDate { get; set; }
        public string t1ModStartTime { get; set; }
        public string t1ModEndTime { get; set; }
        public string isin { get; set; }
        public string issueSize { get; set; }
        public string issueValueSize { get; set; }
        public string maxQuantity { get; set; }
        public string allotmentDate { get; set; }
        /// <summary>
        /// lastDayBiddingEndTime is held apart from dailyEndTime, so the last day's close can
        /// differ from the other days.
        /// </summary>
        public string lastDayBiddingEndTime { get; set; }
    }
}
