/*
 * Request and response shapes for an NSE trade inquiry. The request's constructor pre-fills
 * version and data, so a caller usually sets only msgid. The response carries a status, a message
 * block with a code, and a data block with msgId and tradesInquiry.
 */
namespace Dravonix.Models.NSETrade
{
    public class NSETradeRequest
    {
        /// <summary>
        /// Defaults are version "1.0", dataformat "CSV:CSV" and tradesInquiry "0,ALL,,"; msgid
        /// stays null until assigned.
        /// </summary>
        public NSETradeRequest()
        {
            version = "1.0";
            data = new NSETradeRequestData()
            {
                dataformat = "CSV:CSV",
                tradesInquiry = "0,ALL,,"
            };
        }
        public string version { get; set; }
        public NSETradeRequestData data { get; set; }
    }

    public class NSETradeRequestData
    {
        public string msgid { get; set; }
        public string dataformat { get; set; }
        public string tradesInquiry { get; set; }
    }

    public class NSETradeResponse
    {
        public string status { get; set; }
        public NSETradeResponseMessage messages { get; set; }
        public NSETradeResponseData data { get; set; }

    }

    public class NSETradeResponseMessage
    {
        public string code { get; set; }
    }

    public class NSETradeResponseData
    {
        public string msgId { get; set; }
        public string tradesInquiry { get; set; }
    }
}
