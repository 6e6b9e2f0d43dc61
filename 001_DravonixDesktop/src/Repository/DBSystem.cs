/*
 * Reads and writes firm-level parameters as name/value OrionParameter rows through the
 * Masters/FirmParameters endpoint, and looks up a single value by name using the full fetch.
 */
using Dravonix.Desktop.API;
using Dravonix.Models;
using Dravonix.Models.Parameters;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;

namespace Dravonix.Desktop.Repository
{
    public partial class DB
    {
        public static List<OrionParameter> GetFirmParameters()
        {
            ApiService resp = new ApiService();
            var RetValue = resp.GetResponse("Masters/FirmParameters/Get");
            if (RetValue.StatusCode == HttpStatusCode.OK)
            {
                var holdings = RetValue.Content.ReadAsAsync<List<OrionParameter>>();
                holdings.Wait();
                return holdings.Result;
            }
            else
                throw new APIException("Error in fetching Firm Parameters.", RetValue);
        }

        public static string GetFirmParameter(string ParamName)
        {
            // Fetches the full list on every call and takes the first exact, case-sensitive name
            // match. A name absent from the list returns string.Empty rather than null, so callers
            // cannot tell a missing parameter from an empty value.
            OrionParameter param = DB.GetFirmParameters().Where(xx => xx.ParamName.Equals(ParamName)).FirstOrDefault();
            if (param == null)
            {
                return string.Empty;
            }
            else
            {
                return param.ParamValue;
            }
        }

        /// <summary>
        /// Posts the whole list in one request and returns the server's decimal result; any non-200
        /// status throws APIException.
        /// </summary>
        public static decimal UpdateFirmParameters(List<OrionParameter> lst)
        {
            ApiService resp = new ApiService();
            var RetValue = resp.PostResponse("Masters/FirmParameters/Post", lst);
            if (RetValue.StatusCode == HttpStatusCode.OK)
            {
                var holdings = RetValue.Content.ReadAsAsync<decimal>();
                holdings.Wait();
                return holdings.Result;
            }
            else
                throw new APIException("Error in Updating Firm Parameters.", RetValue);
        }

    }
}
