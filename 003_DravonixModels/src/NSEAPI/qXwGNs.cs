/*
 * Request and response shapes for uploading holding data and for logging in. The two upload
 * requests share memberPan and a holdingData list but name their date fields differently. All
 * dates are strings, so their format is set by the caller.
 */
using System.Collections.Generic;

namespace Dravonix.Models.NSEAPI
{
    public class NSEAPIHoldingResponseData
    {
        public string recId { get; set; }
        /// <summary>
        /// code is a list, so one record can return several codes next to a single status.
        /// </summary>
        public List<string> code { get; set; }
        public string status { get; set; }
    }
    
    public class NSEAPIHoldingUploadRequest
    {
        public string memberPan { get; set; }
        public string lastWeekDay { get; set; }
        public string weekDay { get; set; }
        public List<NSEAPIHoldingUploadData> holdingData { get; set; }
    }

    public class NSEAPIHoldingUploadUATRequest
    {
        public string memberPan { get; set; }
        public string filePeriodDate { get; set; }
        public string date { get; set; }
        public List<NSEAPIHoldingUploadData> holdingData { get; set; }
    }

    public class NSEAPILoginRequest
    {
        public string memberCode { get; set; }
        public string loginId { get; set; }
        public string Password { get; set; }
        public static string Encrypt(string text, string Key)
        {
            return text;
        }
    }
}
