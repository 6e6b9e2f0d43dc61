/*
 * Describes one BSE issue: its identity, bidding window, price band, bid limits and discount
 * terms, plus an errorcode and message returned alongside.
 */
using System.Web;

namespace Dravonix.Models.EIPO
{
    public class BSEIPOMaster
    {
        public string symbol { get; set; }
        public string name { get; set; }
        public string isin { get; set; }
        public string category { get; set; }
        public string issuetype { get; set; }
        /// <summary>
        /// The open and close date-times are strings, so they must be parsed before they can be
        /// compared with a clock value.
        /// </summary>
        public string opendatetime { get; set; }
        public string closedatetime { get; set; }
        /// <summary>
        /// The price band, tick, quantity and value limits are nullable doubles, so null means the
        /// value was not supplied, not zero.
        /// </summary>
        public double? floorprice { get; set; }
        public double? ceilingprice { get; set; }
        public double? cuttoff { get; set; }
        public double? tickprice { get; set; }
        public double? minbidqty { get; set; }
        public double? maxbidqty { get; set; }
        public double? tradinglot { get; set; }
        public double? minvalue { get; set; }
        public double? maxvalue { get; set; }
        public string discounttype { get; set; }
        public string discountvalue { get; set; }
        public string asbanonasba { get; set; }
        public string tplusmodificationfrom { get; set; }
        public string tplusmodificationto { get; set; }
        public string errorcode { get; set; }
        public string message { get; set; }
        public double? issuesize { get; set; }
    }
}
