/*
 * Fetches lookup lists and a tree-group report from a remote API for the desktop client, with one
 * static method per lookup. Each method builds a relative route with a query string and sends it
 * through a new ApiService via GetResponse. On HTTP 200 it reads the body into a typed list with
 * ReadAsAsync, blocks on Wait, and returns Result. Any other status throws an APIException that
 * carries the response. The methods share no state, so they can be called in any order, and on
 * success each call blocks its thread until the body has been deserialized.
 */
using Dravonix.Desktop.API;
using Dravonix.Models.Reports.Masters;
using Dravonix.Utility;
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Net.Http.Formatting;

namespace Dravonix.Desktop.Repository
{
    public partial class DB
    {
        #region TreeGroup
        /// <summary>
        /// Returns the tree-group rows for one account and group over a date range. Unlike the
        /// lookups below, it reads from the Masters/TreeGroup route rather than a Help route, and
        /// it is the only method here that takes dates.
        /// </summary>
        public static List<Dravonix.Models.PMS.TreeGroupReport> GetTreeGroupData(string AccountID, string GroupCode, DateTime FromDate, DateTime ToDate)
        {
            // A new ApiService is created on every call, and nothing is cached or reused between
            // lookups in this class, so two calls with the same arguments make two requests.
            ApiService objService = new ApiService();
            // Only GroupCode passes through Util.OrionUrlEncode. Both dates are rendered with
            // DateTime.ToString(), whose output follows the current culture's date and time
            // pattern, so the query text for the same DateTime differs between machines with
            // different regional settings.
            HttpResponseMessage response = objService.GetResponse("Masters/TreeGroup/Get?AccountID=" + AccountID + "&GroupCode=" + Util.OrionUrlEncode(GroupCode) + "&FromDate=" + FromDate.ToString() + "&ToDate=" + ToDate.ToString());
            // Only status 200 counts as success. A 201 Created or 204 No Content reply takes the
            // else branch and throws, even though it is a 2xx code.
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                // ReadAsAsync, from System.Net.Http.Formatting, picks a media-type formatter from
                // the response's content type and deserializes the body into the requested list
                // type.
                var responseTask = response.Content.ReadAsAsync<List<Dravonix.Models.PMS.TreeGroupReport>>();
                // Wait blocks until deserialization finishes. If the formatter fails, Wait throws
                // an AggregateException that wraps the error instead of an APIException, so a
                // caller that catches only APIException will not handle it.
                responseTask.Wait();
                // Once Wait has returned, the task is complete, so Result hands back the list
                // without blocking again.
                return responseTask.Result;
            }
            else
            {
                // The message and the whole response are passed together, so the caller can
                // inspect the status and body that caused the failure.
                throw new APIException("Error in fetching Tree Group Grid", response);
            }
        }
        #endregion

        #region ISINMaster
        /// <summary>
        /// Returns ScripMaster rows. Both arguments are encoded, so GetISINHelp("INF", "X1")
        /// requests Help/ISINHelp/Get?SearchString= followed by the encoded "INF", then
        /// &amp;ScripCode= followed by the encoded "X1".
        /// </summary>
        public static List<Dravonix.Models.Masters.ScripMaster> GetISINHelp(string SearchKey, string ScripCode)
        {
            ApiService objService = new ApiService();
            HttpResponseMessage response = objService.GetResponse("Help/ISINHelp/Get?SearchString=" + Util.OrionUrlEncode(SearchKey) + "&ScripCode=" + Util.OrionUrlEncode(ScripCode));
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var responseTask = response.Content.ReadAsAsync<List<Dravonix.Models.Masters.ScripMaster>>();
                responseTask.Wait();
                return responseTask.Result;
            }
            else
            {
                // GetCDSLISINHelp below uses this same message text, so when one of these two
                // lookups fails, the message alone does not show which one it was.
                throw new APIException("Error in fetching Scrip Master Help", response);
            }
        }

        /// <summary>
        /// The ScripCode argument goes out under the query name uniquecode, and the body is read as
        /// CDSLISINMasterHelp rather than ScripMaster. This method and GetISINHelp share parameter
        /// names but do not share a request or a result shape.
        /// </summary>
        public static List<Dravonix.Models.CDSL.Masters.CDSLISINMasterHelp> GetCDSLISINHelp(string SearchKey, string ScripCode)
        {
            ApiService objService = new ApiService();
            HttpResponseMessage response = objService.GetResponse("Help/CDSLISINHelp/Get?SearchString=" + Util.OrionUrlEncode(SearchKey) + "&uniquecode=" + Util.OrionUrlEncode(ScripCode));
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var responseTask = response.Content.ReadAsAsync<List<Dravonix.Models.CDSL.Masters.CDSLISINMasterHelp>>();
                responseTask.Wait();
                return responseTask.Result;
            }
            else
            {
                throw new APIException("Error in fetching Scrip Master Help", response);
            }
        }
        #endregion

        #region KYCRegistration

        /// <summary>
        /// Returns KYCRegistrationData rows. The second argument is sent as Regno, and both values
        /// are encoded before they are appended to the route.
        /// </summary>
        public static List<Dravonix.Models.KYC.KYCRegistrationData> GetKYCHelp(string SearchKey, string Regno)
        {
            ApiService objService = new ApiService();
            HttpResponseMessage response = objService.GetResponse("Help/KYCHelp/Get?SearchString=" + Util.OrionUrlEncode(SearchKey) + "&Regno=" + Util.OrionUrlEncode(Regno));
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var responseTask = response.Content.ReadAsAsync<List<Dravonix.Models.KYC.KYCRegistrationData>>();
                responseTask.Wait();
                return responseTask.Result;
            }
            else
            {
                throw new APIException("Error in fetching KYC Registration Help", response);
            }
        }
        #endregion


        #region CDSL Masters

        #region DP

        /// <summary>
        /// Queries the CDSL DP route and reads the body as CDSLDPMasterHelp. The dpid key is sent
        /// in lowercase, which matches the NSDL variant that follows.
        /// </summary>
        public static List<Dravonix.Models.CDSL.Masters.CDSLDPMasterHelp> GetCDSLDPHelp(string SearchKey, string dpid)
        {
            ApiService objService = new ApiService();
            HttpResponseMessage response = objService.GetResponse("Help/CDSLDPHelp/Get?SearchString=" + Util.OrionUrlEncode(SearchKey) + "&dpid=" + Util.OrionUrlEncode(dpid));
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var responseTask = response.Content.ReadAsAsync<List<Dravonix.Models.CDSL.Masters.CDSLDPMasterHelp>>();
                responseTask.Wait();
                return responseTask.Result;
            }
            else
            {
                throw new APIException("Error in fetching CDSL DP Help", response);
            }
        }

        /// <summary>
        /// Mirrors GetCDSLDPHelp with the NSDL route and the NSDLDPMasterHelp type. The two
        /// requests differ only in their route segment, so a renamed query key has to be changed in
        /// both.
        /// </summary>
        public static List<Dravonix.Models.NSDL.NSDLDPMasterHelp> GetNSDLDPHelp(string SearchKey, string dpid)
        {
            ApiService objService = new ApiService();
            HttpResponseMessage response = objService.GetResponse("Help/NSDLDPHelp/Get?SearchString=" + Util.OrionUrlEncode(SearchKey) + "&dpid=" + Util.OrionUrlEncode(dpid));
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var responseTask = response.Content.ReadAsAsync<List<Dravonix.Models.NSDL.NSDLDPMasterHelp>>();
                responseTask.Wait();
                return responseTask.Result;
            }
            else
            {
                throw new APIException("Error in fetching NSDL DP Help", response);
            }
        }

        #endregion

        #region BankMaster

        /// <summary>
        /// Reads the body as BankIFSCHelp, the same type GetCDSLBankIFSC uses. Rows from the two
        /// routes can therefore be bound to the same grid or list without conversion.
        /// </summary>
        public static List<Dravonix.Models.Masters.BankIFSCHelp> GetBankIFSC(string SearchKey, string ROWID)
        {
            ApiService objService = new ApiService();
            HttpResponseMessage response = objService.GetResponse("Help/BankIFSCHelp/Get?SearchString=" + Util.OrionUrlEncode(SearchKey) + "&ROWID=" + Util.OrionUrlEncode(ROWID));
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var responseTask = response.Content.ReadAsAsync<List<Dravonix.Models.Masters.BankIFSCHelp>>();
                responseTask.Wait();
                return responseTask.Result;
            }
            else
            {
                throw new APIException("Error in fetching Bank IFSC Help", response);
            }
        }

        /// <summary>
        /// Differs from GetBankIFSC only in the CDSLBankIFSCHelp route. The arguments, encoding,
        /// result type and error message are all identical.
        /// </summary>
        public static List<Dravonix.Models.Masters.BankIFSCHelp> GetCDSLBankIFSC(string SearchKey, string ROWID)
        {
            ApiService objService = new ApiService();
            HttpResponseMessage response = objService.GetResponse("Help/CDSLBankIFSCHelp/Get?SearchString=" + Util.OrionUrlEncode(SearchKey) + "&ROWID=" + Util.OrionUrlEncode(ROWID));
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var responseTask = response.Content.ReadAsAsync<List<Dravonix.Models.Masters.BankIFSCHelp>>();
                responseTask.Wait();
                return responseTask.Result;
            }
            else
            {
                throw new APIException("Error in fetching Bank IFSC Help", response);
            }
        }
        /// <summary>
        /// Unlike the two IFSC lookups above, this one deserializes into NSDLBankIFSCHelp, so its
        /// rows have a separate type even though the query has the same SearchString and ROWID
        /// shape.
        /// </summary>
        public static List<Dravonix.Models.Masters.NSDLBankIFSCHelp> GetNSDLBankIFSC(string SearchKey, string ROWID)
        {
            ApiService objService = new ApiService();
            HttpResponseMessage response = objService.GetResponse("Help/NSDLBankIFSCHelp/Get?SearchString=" + Util.OrionUrlEncode(SearchKey) + "&ROWID=" + Util.OrionUrlEncode(ROWID));
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var responseTask = response.Content.ReadAsAsync<List<Dravonix.Models.Masters.NSDLBankIFSCHelp>>();
                responseTask.Wait();
                return responseTask.Result;
            }
            else
            {
                throw new APIException("Error in fetching Bank IFSC Help", response);
            }
        }
        /// <summary>
        /// Returns CDSLBankMaster rows rather than IFSC help rows. Both values are concatenated
        /// into the query directly, and C# concatenation treats null as an empty string, so
        /// GetCDSLBank(null, "5") requests Help/CDSLBankMasterHelp/Get?SearchString=&amp;ROWID=5.
        /// </summary>
        public static List<Dravonix.Models.CDSL.Masters.CDSLBankMaster> GetCDSLBank(string SearchKey, string ROWID)
        {
            ApiService objService = new ApiService();
            HttpResponseMessage response = objService.GetResponse("Help/CDSLBankMasterHelp/Get?SearchString=" + SearchKey + "&ROWID=" + ROWID);
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var responseTask = response.Content.ReadAsAsync<List<Dravonix.Models.CDSL.Masters.CDSLBankMaster>>();
                responseTask.Wait();
                return responseTask.Result;
            }
            else
            {
                throw new APIException("Error in fetching KYC Registration Help", response);
            }
        }

        #endregion

        #region ISIN Master

        /// <summary>
        /// Reads NSDLISINMasterHelp rows. SearchKey and ISINCode are appended as given, so the
        /// request text contains the strings exactly as the caller passed them.
        /// </summary>
        public static List<Dravonix.Models.Masters.NSDLISINMasterHelp> GetNSDLISINHelp(string SearchKey, string ISINCode)
        {
            ApiService objService = new ApiService();
            HttpResponseMessage response = objService.GetResponse("Help/NSDLISINHelp/Get?SearchString=" + SearchKey + "&ISINCode=" + ISINCode);
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var responseTask = response.Content.ReadAsAsync<List<Dravonix.Models.Masters.NSDLISINMasterHelp>>();
                responseTask.Wait();
                return responseTask.Result;
            }
            else
            {
                throw new APIException("Error in fetching NSDL ISIN Help", response);
            }
        }

        /// <summary>
        /// Returns CDSLRTAMaster rows for the CDSL RTA route. It uses the RTAID key, and both
        /// values are concatenated without an encoding call.
        /// </summary>
        public static List<Dravonix.Models.CDSL.Masters.CDSLRTAMaster> GetCDSLRTAHelp(string SearchKey, string RTAID)
        {
            ApiService objService = new ApiService();
            HttpResponseMessage response = objService.GetResponse("Help/CDSLRTAHelp/Get?SearchString=" + SearchKey + "&RTAID=" + RTAID);
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var responseTask = response.Content.ReadAsAsync<List<Dravonix.Models.CDSL.Masters.CDSLRTAMaster>>();
                responseTask.Wait();
                return responseTask.Result;
            }
            else
            {
                throw new APIException("Error in fetching CDSL RTA Help", response);
            }
        }

        #endregion
        #region Settlement Master

        /// <summary>
        /// Sends the clearing-house value under the CHID key and reads CDSLSettlementMaster rows.
        /// This is the CDSL counterpart of GetNSDLSettlementHelp, which uses the CCID key instead.
        /// </summary>
        public static List<Dravonix.Models.CDSL.Masters.CDSLSettlementMaster> GetCDSLSettlementHelp(string SearchKey, string CHID)
        {
            ApiService objService = new ApiService();
            HttpResponseMessage response = objService.GetResponse("Help/CDSLSettlementHelp/Get?SearchString=" + SearchKey + "&CHID=" + CHID);
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var responseTask = response.Content.ReadAsAsync<List<Dravonix.Models.CDSL.Masters.CDSLSettlementMaster>>();
                responseTask.Wait();
                return responseTask.Result;
            }
            else
            {
                throw new APIException("Error in fetching CDSL Settlement Help", response);
            }
        }
        #endregion


        #region Exchange Master

        /// <summary>
        /// Looks up CDSL exchange entries by search text and ExchangeID and deserializes them into
        /// CDSLExchangeMaster.
        /// </summary>
        public static List<Dravonix.Models.CDSL.Masters.CDSLExchangeMaster> GetCDSLExchangeHelp(string SearchKey, string ExchangeID)
        {
            ApiService objService = new ApiService();
            HttpResponseMessage response = objService.GetResponse("Help/CDSLExchangeHelp/Get?SearchString=" + SearchKey + "&ExchangeID=" + ExchangeID);
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var responseTask = response.Content.ReadAsAsync<List<Dravonix.Models.CDSL.Masters.CDSLExchangeMaster>>();
                responseTask.Wait();
                return responseTask.Result;
            }
            else
            {
                throw new APIException("Error in fetching CDSL Exchange Help", response);
            }
        }

        #endregion

        #endregion

        #region NSDL Masters

        #region ACA Master

        /// <summary>
        /// Sends OrderNo as the second key and returns NSDLACAMaster rows. GetNSDLCAHelp below has
        /// the same query shape with a different route and type.
        /// </summary>
        public static List<Dravonix.Models.NSDL.NSDLACAMaster> GetNSDLACAHelp(string SearchKey, string OrderNo)
        {
            ApiService objService = new ApiService();
            HttpResponseMessage response = objService.GetResponse("Help/NSDLACAHelp/Get?SearchString=" + SearchKey + "&OrderNo=" + OrderNo);
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var responseTask = response.Content.ReadAsAsync<List<Dravonix.Models.NSDL.NSDLACAMaster>>();
                responseTask.Wait();
                return responseTask.Result;
            }
            else
            {
                throw new APIException("Error in fetching NSDL ACA Help", response);
            }
        }
        #endregion

        #region CA Master

        /// <summary>
        /// Identical in shape to GetNSDLACAHelp except for the NSDLCAHelp route and the
        /// NSDLCAMaster result type.
        /// </summary>
        public static List<Dravonix.Models.NSDL.NSDLCAMaster> GetNSDLCAHelp(string SearchKey, string OrderNo)
        {
            ApiService objService = new ApiService();
            HttpResponseMessage response = objService.GetResponse("Help/NSDLCAHelp/Get?SearchString=" + SearchKey + "&OrderNo=" + OrderNo);
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var responseTask = response.Content.ReadAsAsync<List<Dravonix.Models.NSDL.NSDLCAMaster>>();
                responseTask.Wait();
                return responseTask.Result;
            }
            else
            {
                throw new APIException("Error in fetching NSDL CA Help", response);
            }
        }
        #endregion

        #region CCCalander Master

        /// <summary>
        /// The route segment is spelled NSDLCCCalanderHelp, and it must match what the server
        /// exposes, while the result type is spelled NSDLCCCalendar. Renaming either spelling
        /// changes a different thing.
        /// </summary>
        public static List<Dravonix.Models.NSDL.NSDLCCCalendar> GetNSDLCCCalanderHelp(string SearchKey, string CCID)
        {
            ApiService objService = new ApiService();
            HttpResponseMessage response = objService.GetResponse("Help/NSDLCCCalanderHelp/Get?SearchString=" + SearchKey + "&CCID=" + CCID);
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var responseTask = response.Content.ReadAsAsync<List<Dravonix.Models.NSDL.NSDLCCCalendar>>();
                responseTask.Wait();
                return responseTask.Result;
            }
            else
            {
                throw new APIException("Error in fetching NSDL Calander Help", response);
            }
        }
        #endregion

        #region Settlement Master

        /// <summary>
        /// Uses the same Help/NSDLSettlementHelp/Get route as GetNSDLSettlHelp, but this method
        /// sends SearchString and CCID and reads NSDLSettlementMaster rows.
        /// </summary>
        public static List<Dravonix.Models.NSDL.NSDLSettlementMaster> GetNSDLSettlementHelp(string SearchKey, string CCID)
        {
            ApiService objService = new ApiService();
            HttpResponseMessage response = objService.GetResponse("Help/NSDLSettlementHelp/Get?SearchString=" + SearchKey + "&CCID=" + CCID);
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var responseTask = response.Content.ReadAsAsync<List<Dravonix.Models.NSDL.NSDLSettlementMaster>>();
                responseTask.Wait();
                return responseTask.Result;
            }
            else
            {
                throw new APIException("Error in fetching NSDL Settlement Help", response);
            }
        }
        #endregion

        /// <summary>
        /// Calls the same route as GetNSDLSettlementHelp with only a Role parameter and reads the
        /// body as NSDLSettlementHelp. The two methods differ only by query parameters and target
        /// type, so any change to that route's response affects both.
        /// </summary>
        public static List<Dravonix.Models.NSDL.NSDLSettlementHelp> GetNSDLSettlHelp(string Role)
        {
            ApiService objService = new ApiService();
            // Role is the single query value and is appended as given, so a null Role produces the
            // request Help/NSDLSettlementHelp/Get?Role= with nothing after the equals sign.
            HttpResponseMessage response = objService.GetResponse("Help/NSDLSettlementHelp/Get?Role=" + Role);
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var responseTask = response.Content.ReadAsAsync<List<Dravonix.Models.NSDL.NSDLSettlementHelp>>();
                responseTask.Wait();
                return responseTask.Result;
            }
            else
            {
                throw new APIException("Error in fetching NSDL Settlement Data", response);
            }
        }

        #endregion

        /// <summary>
        /// Names the text parameter SearchKey rather than SearchString. SearchKey and Symbol are
        /// encoded, while Segment is appended last as given, so a segment of "EQ" ends the query
        /// with &amp;Segment=EQ.
        /// </summary>
        public static List<Dravonix.Models.Reports.Masters.SymbolHelp> GetSymbolHelp(string SearchKey, string Symbol, string Segment)
        {
            ApiService objService = new ApiService();
            HttpResponseMessage response = objService.GetResponse("Help/SymbolHelp/Get?SearchKey=" + Util.OrionUrlEncode(SearchKey) + "&Symbol=" + Util.OrionUrlEncode(Symbol) + "&Segment=" + Segment);
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var responseTask = response.Content.ReadAsAsync<List<Dravonix.Models.Reports.Masters.SymbolHelp>>();
                responseTask.Wait();
                return responseTask.Result;
            }
            else
            {
                throw new APIException("Error in fetching Symbol Help", response);
            }
        }

        #region Branch Master

        /// <summary>
        /// Returns BranchMaster rows, with both values encoded. The CDSL and NSDL branch lookups
        /// below send the same BranchCode key to their own routes.
        /// </summary>
        public static List<Dravonix.Models.Masters.BranchMaster> GetBranchHelp(string SearchKey, string BranchCode)
        {
            ApiService objService = new ApiService();
            HttpResponseMessage response = objService.GetResponse("Help/BranchHelp/Get?SearchString=" + Util.OrionUrlEncode(SearchKey) + "&BranchCode=" + Util.OrionUrlEncode(BranchCode));
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var responseTask = response.Content.ReadAsAsync<List<Dravonix.Models.Masters.BranchMaster>>();
                responseTask.Wait();
                return responseTask.Result;
            }
            else
            {
                // The CDSL and NSDL branch lookups reuse this exact message, so the message text
                // alone cannot separate the three branch lookups.
                throw new APIException("Error in fetching Branch Master Help", response);
            }
        }

        /// <summary>
        /// Sends IntroCode as the key and reads IntroducerMasterHelp rows. Its query shape matches
        /// the branch lookup it sits beside.
        /// </summary>
        public static List<Dravonix.Models.Masters.IntroducerMasterHelp> GetIntroducerHelp(string SearchKey, string IntroCode)
        {
            ApiService objService = new ApiService();
            HttpResponseMessage response = objService.GetResponse("Help/IntroducerHelp/Get?SearchString=" + Util.OrionUrlEncode(SearchKey) + "&IntroCode=" + Util.OrionUrlEncode(IntroCode));
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var responseTask = response.Content.ReadAsAsync<List<Dravonix.Models.Masters.IntroducerMasterHelp>>();
                responseTask.Wait();
                return responseTask.Result;
            }
            else
            {
                throw new APIException("Error in fetching Introducer Master Help", response);
            }
        }

        /// <summary>
        /// Same arguments as GetBranchHelp, but it calls the CDSLBranchHelp route and reads
        /// CDSLBranchMaster, which is a separate type from BranchMaster.
        /// </summary>
        public static List<Dravonix.Models.Masters.CDSLBranchMaster> GetCDSLBranchHelp(string SearchKey, string BranchCode)
        {
            ApiService objService = new ApiService();
            HttpResponseMessage response = objService.GetResponse("Help/CDSLBranchHelp/Get?SearchString=" + Util.OrionUrlEncode(SearchKey) + "&BranchCode=" + Util.OrionUrlEncode(BranchCode));
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var responseTask = response.Content.ReadAsAsync<List<Dravonix.Models.Masters.CDSLBranchMaster>>();
                responseTask.Wait();
                return responseTask.Result;
            }
            else
            {
                throw new APIException("Error in fetching Branch Master Help", response);
            }
        }

        /// <summary>
        /// NSDL counterpart of GetCDSLBranchHelp, returning NSDLBranchMaster rows from the
        /// NSDLBranchHelp route.
        /// </summary>
        public static List<Dravonix.Models.Masters.NSDLBranchMaster> GetNSDLBranchHelp(string SearchKey, string BranchCode)
        {
            ApiService objService = new ApiService();
            HttpResponseMessage response = objService.GetResponse("Help/NSDLBranchHelp/Get?SearchString=" + Util.OrionUrlEncode(SearchKey) + "&BranchCode=" + Util.OrionUrlEncode(BranchCode));
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var responseTask = response.Content.ReadAsAsync<List<Dravonix.Models.Masters.NSDLBranchMaster>>();
                responseTask.Wait();
                return responseTask.Result;
            }
            else
            {
                throw new APIException("Error in fetching Branch Master Help", response);
            }
        }

        /// <summary>
        /// The parameter is named SlabID, but its value is sent under the query key
        /// CustomMappingCode. A caller passes the mapping code here, and the server sees it as
        /// CustomMappingCode.
        /// </summary>
        public static List<Dravonix.Models.Masters.CustomMapping> GetCustomMapping(string SearchKey, string SlabID)
        {
            ApiService objService = new ApiService();
            HttpResponseMessage response = objService.GetResponse("Help/CustomMappingHelp/Get?SearchString=" + Util.OrionUrlEncode(SearchKey)+"&CustomMappingCode="+ Util.OrionUrlEncode(SlabID));
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var responseTask = response.Content.ReadAsAsync<List<Dravonix.Models.Masters.CustomMapping>>();
                responseTask.Wait();
                return responseTask.Result;
            }
            else
            {
                throw new APIException("Error in fetching Custom Mapping Help", response);
            }
        }
        #endregion

        #region Help for Security PMS

        /// <summary>
        /// Reads PMProductMaster rows. The ProductID argument is encoded and sent under the same
        /// name.
        /// </summary>
        public static List<Dravonix.Models.Masters.PMProductMaster> GetProductID(string SearchKey, string ProductID)
        {
            ApiService objService = new ApiService();
            HttpResponseMessage response = objService.GetResponse("Help/PMProductIDHelp/Get?SearchString=" + Util.OrionUrlEncode(SearchKey) + "&ProductID=" + Util.OrionUrlEncode(ProductID));
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var responseTask = response.Content.ReadAsAsync<List<Dravonix.Models.Masters.PMProductMaster>>();
                responseTask.Wait();
                return responseTask.Result;
            }
            else
            {
                throw new APIException("Error in fetching Product ID Help", response);
            }
        }

        /// <summary>
        /// Takes three values, and MainCode comes first in both the signature and the query, before
        /// SearchString. The third argument is sent under the key ProductScripHelp, the same name
        /// as the parameter.
        /// </summary>
        public static List<Dravonix.Models.Masters.PMProductScrip> GetProductScripHelp(string MainCode, string SearchKey, string ProductScripHelp)
        {
            ApiService objService = new ApiService();
            HttpResponseMessage response = objService.GetResponse("Help/PMProductScripHelp/Get?MainCode=" + Util.OrionUrlEncode(MainCode) + "&SearchString=" + Util.OrionUrlEncode(SearchKey) + "&ProductScripHelp=" + Util.OrionUrlEncode(ProductScripHelp));
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var responseTask = response.Content.ReadAsAsync<List<Dravonix.Models.Masters.PMProductScrip>>();
                responseTask.Wait();
                return responseTask.Result;
            }
            else
            {
                // This message is shared with GetProductID, so a failure here reads as a Product
                // ID Help error.
                throw new APIException("Error in fetching Product ID Help", response);
            }
        }
        #endregion

        #region EXPENDITURE

        /// <summary>
        /// The only help lookup that filters by four values. SearchKey, SlabID and ExpCode are
        /// encoded, and Segment is appended last as given, so the query ends with &amp;ExpCode= and
        /// the encoded code, then &amp;Segment= and the raw segment.
        /// </summary>
        public static List<Dravonix.Models.Masters.ExpenditureSlabMaster> GetExpenditureSlabMasterHelp(string SearchKey, string SlabID,string ExpCode,string Segment)
        {
            ApiService objService = new ApiService();
            HttpResponseMessage response = objService.GetResponse("Help/ExpenditureSlabMasterHelp/Get?SearchString=" + Util.OrionUrlEncode(SearchKey) + "&SlabID="+ Util.OrionUrlEncode(SlabID) + "&ExpCode=" + Util.OrionUrlEncode(ExpCode) + "&Segment=" + Segment);
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var responseTask = response.Content.ReadAsAsync<List<Dravonix.Models.Masters.ExpenditureSlabMaster>>();
                responseTask.Wait();
                return responseTask.Result;
            }
            else
            {
                throw new APIException("Error in fetching Expenditure Slab Master Help", response);
            }
        }

        /// <summary>
        /// The CDSL variant drops ExpCode and Segment and keeps only SearchString and SlabID. Its
        /// rows deserialize into CDSLExpenditureSlabMaster.
        /// </summary>
        public static List<Dravonix.Models.Masters.CDSLExpenditureSlabMaster> GetCDSLExpenditureSlabMasterHelp(string SearchKey, string SlabID)
        {
            ApiService objService = new ApiService();
            HttpResponseMessage response = objService.GetResponse("Help/CDSLExpenditureSlabMasterHelp/Get?SearchString=" + Util.OrionUrlEncode(SearchKey) + "&SlabID=" + Util.OrionUrlEncode(SlabID));
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var responseTask = response.Content.ReadAsAsync<List<Dravonix.Models.Masters.CDSLExpenditureSlabMaster>>();
                responseTask.Wait();
                return responseTask.Result;
            }
            else
            {
                throw new APIException("Error in fetching Expenditure Slab Master Help", response);
            }
        }

        /// <summary>
        /// Same two-key query as the CDSL variant against the NSDL route, reading
        /// NSDLExpenditureSlabMaster rows.
        /// </summary>
        public static List<Dravonix.Models.Masters.NSDLExpenditureSlabMaster> GetNSDLExpenditureSlabMasterHelp(string SearchKey, string SlabID)
        {
            ApiService objService = new ApiService();
            HttpResponseMessage response = objService.GetResponse("Help/NSDLExpenditureSlabMasterHelp/Get?SearchString=" + Util.OrionUrlEncode(SearchKey) + "&SlabID=" + Util.OrionUrlEncode(SlabID));
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var responseTask = response.Content.ReadAsAsync<List<Dravonix.Models.Masters.NSDLExpenditureSlabMaster>>();
                responseTask.Wait();
                return responseTask.Result;
            }
            else
            {
                // All three expenditure slab lookups share this message, so the message text alone
                // does not show which route failed.
                throw new APIException("Error in fetching Expenditure Slab Master Help", response);
            }
        }

        #endregion

        /// <summary>
        /// Like GetSymbolHelp, this lookup names its text parameter SearchKey rather than
        /// SearchString, and it sends DealerID encoded as the second key.
        /// </summary>
        public static List<Dravonix.Models.Masters.DealerMaster> GetDealerHelp(string SearchKey, string DealerID)
        {
            ApiService objService = new ApiService();
            HttpResponseMessage response = objService.GetResponse("Help/DealerHelp/Get?SearchKey=" + Util.OrionUrlEncode(SearchKey) + "&DealerID=" + Util.OrionUrlEncode(DealerID));
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var responseTask = response.Content.ReadAsAsync<List<Dravonix.Models.Masters.DealerMaster>>();
                responseTask.Wait();
                return responseTask.Result;
            }
            else
            {
                throw new APIException("Error in fetching Dealer Master Help", response);
            }
        }

        /// <summary>
        /// Also uses the SearchKey query name, with FamilyID as the second encoded key, and returns
        /// FamilyGroupMaster rows. The route segment is spelled FamilygroupHelp with a lowercase g.
        /// </summary>
        public static List<Dravonix.Models.Masters.FamilyGroupMaster> GetFamilygroupHelp(string SearchKey, string FamilyID)
        {
            ApiService objService = new ApiService();
            HttpResponseMessage response = objService.GetResponse("Help/FamilygroupHelp/Get?SearchKey=" + Util.OrionUrlEncode(SearchKey) + "&FamilyID=" + Util.OrionUrlEncode(FamilyID));
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var responseTask = response.Content.ReadAsAsync<List<Dravonix.Models.Masters.FamilyGroupMaster>>();
                responseTask.Wait();
                return responseTask.Result;
            }
            else
            {
                throw new APIException("Error in fetching Family group Master Help", response);
            }
        }

    }
}
