/*
 * Describes one NSE issue: identity, lot and price band, tick and cutoff price, bidding and T+1
 * modification windows, ISIN, issue size, registrar, type, and its series and category lists.
 */
using System.Collections.Generic;
using System.Web;

namespace Dravonix.Models.EIPO
{
    public class NSEIPOMaster
    {
        public string symbol { get; set; }
        public string name { get; set; }
        public double? lotSize { get; set; }
        public double? minBidQuantity { get; set; }
        public double? faceValue { get; set; }
        public double? minPrice { get; set; }
        public double? maxPrice { get; set; }
        public double? tickSize { get; set; }
        public double? cutoffPrice { get; set; }
        /// <summary>
        /// Dates and times are strings in separate day and time-of-day fields, so a window is
        /// formed only by combining and parsing them.
        /// </summary>
        public string biddingStartDate { get; set; }
        public string biddingEndDate { get; set; }
        public string dailyStartTime { get; set; }
        public string dailyEndTime { get; set; }
        public string Isin { get; set; }
        public double? issueSize { get; set; }
        public string registrar { get; set; }
        public string t1ModStartDate { get; set; }
        public string t1ModEndDate { get; set; }
        public string t1ModStartTime { get; set; }
        public string t1ModEndTime { get; set; }
        public string issueType { get; set; }
        public List<NSESeries> seriesDetails { get; set; }
        public List<NSECategory> categoryDetails { get; set; }
    }
}
