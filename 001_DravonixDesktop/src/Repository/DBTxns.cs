/*
 * Fetches and writes CDSL and NSDL depository master data, and fetches several mapping and
 * template lists, through the API. Reads build a query string, block on a GET and deserialize the
 * body, throwing APIException on any status other than 200 OK; two of them reduce the list to its
 * first element. The two write methods post one record with the action in the ORION_ACTION header
 * and show the returned count in a message box. On failure they display the server's
 * ExceptionModel before throwing. Every call creates its own ApiService and runs synchronously.
 */
using Dravonix.Desktop.API;
using Dravonix.Models.Masters;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using Dravonix.Models;
using Dravonix.Models.CDSL.Masters;
using Dravonix.Models.NSDL;
using Dravonix.Utility;

namespace Dravonix.Desktop.Repository
{
    public partial class DB
    {
        /// <summary>
        /// The server answers with a list, and only its first element is returned. Both arguments
        /// go into the query string as given.
        /// </summary>
        public static CDSLDPMaster GetCDSLDPMaster(string clientID, string DPType)
        {
            var resp = new ApiService();
            var RetValue = resp.GetResponse("CDSL/CDSLDPMaster/Get?clientID=" + clientID + "&DPType=" + DPType);
            if (RetValue.StatusCode == HttpStatusCode.OK)
            {
                var holdings = RetValue.Content.ReadAsAsync<List<CDSLDPMaster>>();
                holdings.Wait();
                // FirstOrDefault keeps an empty result from throwing: an empty list gives null, so
                // callers must null-check the returned master.
                return holdings.Result.FirstOrDefault();
            }
            else
                throw new APIException("Error in fetching CDSL DP Master.", RetValue);
        }

        /// <summary>
        /// The insert/update wording shows only for exactly lowercase "iu"; any other ActionType
        /// shows the delete wording with the count, for example "1 Record Deleted Successfully.".
        /// </summary>
        public static HttpResponseMessage CDSLDPInsertUpdateDelete(string ActionType, CDSLDPMaster data)
        {
            HttpResponseMessage RetValue;
            var resp = new ApiService();
            resp.Client.DefaultRequestHeaders.Add("ORION_ACTION", ActionType);
            RetValue = resp.PostResponse("CDSL/CDSLDPMaster/Post", data);

            Task<decimal> resp1;
            if (RetValue.StatusCode == HttpStatusCode.OK)
            {
                resp1 = RetValue.Content.ReadAsAsync<decimal>();
                resp1.Wait();
                if (ActionType.Equals("iu"))
                {
                    OrionMessageBox.Show(Convert.ToInt32(resp1.Result) + " Record Inserted Or Updated Successfully.");

                }
                else
                {
                    OrionMessageBox.Show(Convert.ToInt32(resp1.Result) + " Record Deleted Successfully.");

                }
            }
            else
            {
                // ex.Result blocks until the error body is parsed; the error is shown before the
                // exception is thrown.
                var ex = RetValue.Content.ReadAsAsync<ExceptionModel>();

                G.ShowError(ex.Result);
                throw new Exception("Request Not Successfull With Error " + ex.Result.ExceptionMessage);
            }
            return RetValue;
        }

        /// <summary>
        /// Unlike the CDSL fetch, this returns the whole list, and clientID is URL-encoded through
        /// Util.OrionUrlEncode before it joins the query.
        /// </summary>
        public static List<NSDLDPMaster> GetNSDLMaster(string clientID)
        {
            var resp = new ApiService();
            var RetValue = resp.GetResponse("NSDL/NSDLMaster/Get?clientID=" + Util.OrionUrlEncode(clientID));
            if (RetValue.StatusCode == HttpStatusCode.OK)
            {
                var holdings = RetValue.Content.ReadAsAsync<List<NSDLDPMaster>>();
                holdings.Wait();
                return holdings.Result;
            }
            else
                throw new APIException("Error in fetching NSDL Master.", RetValue);
        }

        /// <summary>
        /// NSDL counterpart of CDSLDPInsertUpdateDelete: one record, the ORION_ACTION header, a
        /// case-sensitive lowercase "iu" check and the count shown on success.
        /// </summary>
        public static HttpResponseMessage NSDLInsertUpdateDelete(string ActionType, NSDLDPMaster data)
        {
            HttpResponseMessage RetValue;
            var resp = new ApiService();
            resp.Client.DefaultRequestHeaders.Add("ORION_ACTION", ActionType);
            RetValue = resp.PostResponse("NSDL/NSDLMaster/Post", data);

            Task<decimal> resp1;
            if (RetValue.StatusCode == HttpStatusCode.OK)
            {
                resp1 = RetValue.Content.ReadAsAsync<decimal>();
                resp1.Wait();
                if (ActionType.Equals("iu"))
                {
                    OrionMessageBox.Show(Convert.ToInt32(resp1.Result) + " Record Inserted Or Updated Successfully.");

                }
                else
                {
                    OrionMessageBox.Show(Convert.ToInt32(resp1.Result) + " Record Deleted Successfully.");

                }
            }
            else
            {
                var ex = RetValue.Content.ReadAsAsync<ExceptionModel>();

                G.ShowError(ex.Result);
                throw new Exception("Request Not Successfull With Error " + ex.Result.ExceptionMessage);
            }
            return RetValue;
        }

        /// <summary>
        /// Returns the first exchange row the server sends back, or null when the list is empty.
        /// </summary>
        public static CDSLExchangeMaster GetCDSLExchangeMaster(string ExchangeID, string ExchangeType)
        {
            var resp = new ApiService();
            var RetValue = resp.GetResponse("CDSL/CDSLExchangeMaster/Get?ExchangeID=" + ExchangeID + "&ExchangeType=" + ExchangeType);
            if (RetValue.StatusCode == HttpStatusCode.OK)
            {
                var holdings = RetValue.Content.ReadAsAsync<List<CDSLExchangeMaster>>();
                holdings.Wait();
                return holdings.Result.FirstOrDefault();
            }
            else
                throw new APIException("Error in fetching CDSL Exchange Master.", RetValue);
        }

        /// <summary>
        /// The template ID is sent under the query parameter name TID.
        /// </summary>
        public static List<AgeingTemplateNew> GetAgeingTemplate(string TempID)
        {
            var resp = new ApiService();
            var RetValue = resp.GetResponse("Masters/AgeingTemplate/Get?TID=" + TempID);
            if (RetValue.StatusCode == HttpStatusCode.OK)
            {
                var holdings = RetValue.Content.ReadAsAsync<List<AgeingTemplateNew>>();
                holdings.Wait();
                return holdings.Result;
            }
            else
                throw new APIException("Error in fetching Ageing Template.", RetValue);
        }

        public static List<ClientCollateralDetail> GetClientCollateralDetail(DateTime? EDate, string ExchangeID, string SegID)
        {
            var resp = new ApiService();
            // On the wire the exchange and segment parameters are named ExID and SegID. EDate goes
            // through Util.ToISODateString even when it is null.
            var RetValue = resp.GetResponse("Masters/ClientCollateralDetail/Get?EDate=" + Util.ToISODateString(EDate) + "&ExID=" + ExchangeID + "&SegID=" + SegID);
            if (RetValue.StatusCode == HttpStatusCode.OK)
            {
                var holdings = RetValue.Content.ReadAsAsync<List<ClientCollateralDetail>>();
                holdings.Wait();
                return holdings.Result;
            }
            else
                throw new APIException("Error in fetching Client Collateral Detail.", RetValue);
        }
        /// <summary>
        /// Fetches mappings for one region, filtered on the server; RegionID is appended to the
        /// query as given.
        /// </summary>
        public static List<RegionBranchMapping> GetRegionBranchMapping(string RegionID)
        {
            var resp = new ApiService();
            var RetValue = resp.GetResponse("Masters/RegionBranchMapping/Get?RegionID=" + RegionID);
            if (RetValue.StatusCode == HttpStatusCode.OK)
            {
                var holdings = RetValue.Content.ReadAsAsync<List<RegionBranchMapping>>();
                holdings.Wait();
                return holdings.Result;
            }
            else
                throw new APIException("Error in fetching Region Branch Mapping.", RetValue);
        }
        /// <summary>
        /// The method shares its name with the PMSFamilyGroup type it returns; it fetches the
        /// groups for one GroupCode.
        /// </summary>
        public static List<PMSFamilyGroup> PMSFamilyGroup(string GroupCode)
        {
            var resp = new ApiService();
            var RetValue = resp.GetResponse("Masters/PMSFamilyGroup/Get?GroupCode=" + GroupCode);
            if (RetValue.StatusCode == HttpStatusCode.OK)
            {
                var holdings = RetValue.Content.ReadAsAsync<List<PMSFamilyGroup>>();
                holdings.Wait();
                return holdings.Result;
            }
            else
                throw new APIException("Error in fetching Region Branch Mapping.", RetValue);
        }

        /// <summary>
        /// Fetches mappings for one TLID. Like the other reads, a non-200 status throws
        /// APIException with the response attached.
        /// </summary>
        public static List<TLRMMapping> GetTLRMMapping(string TLID)
        {
            var resp = new ApiService();
            var RetValue = resp.GetResponse("Masters/TLRMMapping/Get?TLID=" + TLID);
            if (RetValue.StatusCode == HttpStatusCode.OK)
            {
                var holdings = RetValue.Content.ReadAsAsync<List<TLRMMapping>>();
                holdings.Wait();
                return holdings.Result;
            }
            else
                throw new APIException("Error in fetching TLRM Mapping.", RetValue);
        }
    }
}
