/*
 * Request and response shapes for a holding upload service: a login request, two upload requests
 * with identical fields, and a per-record response with a status and a list of codes. The two
 * upload request classes share no base type, so a field added to one must also be added to the
 * other. The dates are strings, so their format is set by the caller.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;

namespace Dravonix.Models.MSEAPI
{
    public class MSEAPIHoldingUploadRequest
    {
        public string memberPan { get; set; }
        public string filePeriodDate { get; set; }
        public string date { get; set; }

        public List<MSEAPIHoldingUploadData> holdingData { get; set; }
    }

    public class MSEAPIHoldingUploadUATRequest
    {
        public string memberPan { get; set; }
        public string filePeriodDate { get; set; }
        public string date { get; set; }

        public List<MSEAPIHoldingUploadData> holdingData { get; set; }
    }

    public class MSEAPILoginRequest
    {
        public string memberCode { get; set; }
        public string loginId { get; set; }
        public string Password { get; set; }

        public static String Encrypt(string text, string Key)
        {
            return text;
        }
    }

    public class MSEAPIHoldingResponseData
    {
        public string recId { get; set; }
        /// <summary>
        /// A list that no constructor creates, so it is null when the response leaves it out.
        /// </summary>
        public List<string> code { get; set; }
        public string status { get; set; }
    }
}
