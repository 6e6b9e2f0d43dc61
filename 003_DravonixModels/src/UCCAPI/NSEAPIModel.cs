/*
 * Holds the shapes for a token exchange, grouped by NSEAPIPayload, and a reply that lists a status
 * and message for each client code and segment.
 */
using System.Collections.Generic;

namespace Dravonix.Models.UCCAPI
{
    #region UCC API

    //** Begin token model
    public class NSEAPIPayload
    {
        public NSEAPIRequestPayload RequestPayload { get; set; }

        public NSEAPIResponsePayload ResponsePayload { get; set; }
    }

    public class NSEAPIRequestPayload
    {
        public string username { get; set; }
        public string password { get; set; }
        public string apiName { get; set; }
    }

    public class NSEAPIResponsePayload
    {
        public string token { get; set; }
    }
    //** End token model
    #endregion

    #region NEW UCC RESPONSE API
    public class NSEAPIResponse
    {
        /// <summary>
        /// Each detail covers one clientCode and segment pair with its own status, msgCode and
        /// msgDesc; the list is null when unset.
        /// </summary>
        public List<NSEAPIResponseDetail> response { get; set; }
    }
    public class NSEAPIResponseDetail
    {
        public string clientCode { get; set; }
        public string segment { get; set; }
        public string status { get; set; }
        public string msgCode { get; set; }
        public string msgDesc { get; set; }
    } 
    #endregion
}
