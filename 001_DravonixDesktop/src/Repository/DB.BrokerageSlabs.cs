/*
 * Wraps HTTP calls to the server API for brokerage, depository (CDSL/NSDL), demat, stamp-duty,
 * scheme and product master records, and exposes each call as a static, blocking method on the
 * partial DB class. Every method builds its own ApiService, sends one GET, POST or DELETE to a
 * relative route, and treats only HTTP 200 as success. Reads turn the body into model objects with
 * ReadAsAsync and wait for it; writes return the raw response to the caller. Failures become
 * exceptions: three lookups throw APIException carrying the response, and the rest parse an
 * ExceptionModel from the body and throw an Exception holding its message, with writes first
 * handing that model to G.ShowError.
 */
using Dravonix.Desktop.API;
using Dravonix.Models;
using Dravonix.Models.Masters;
using Dravonix.Utility;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;

namespace Dravonix.Desktop.Repository
{
    public partial class DB
    {
        
        
        #region Help
        /// <summary>
        /// Returns the help rows for advance brokerage that match SearchKey within SlabID. Both
        /// values go through Util.OrionUrlEncode before they are joined into the query string. Any
        /// status other than 200 OK, including other 2xx codes, ends in an APIException that
        /// carries the whole response for the caller to inspect.
        /// </summary>
        public static List<AdvanceBrokHelp> GetAdvanceBrokerageHelp(string SearchKey,string SlabID)
        {
            // Call Api Server to get Result of Help
            ApiService API = new ApiService();
            System.Net.Http.HttpResponseMessage response = API.GetResponse("Help/AdvanceBrokHelp/Get?SearchString=" + Util.OrionUrlEncode(SearchKey) + "&SlabID="+ Util.OrionUrlEncode(SlabID));
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                // ReadAsAsync deserializes the JSON body with the System.Net.Http.Formatting
                // formatters. An empty JSON array gives an empty list, not null.
                var task = response.Content.ReadAsAsync<List<AdvanceBrokHelp>>();
                // Wait blocks the calling thread until the body has been read, so callers get a
                // plain list. If reading or parsing fails, Wait throws an AggregateException that
                // wraps the cause, not an APIException.
                task.Wait();
                return (task.Result);
            }
            else
            {
                throw new APIException("Error in fetching Advance Brokerage Slab Help", response);
            }
        }
        /// <summary>
        /// Follows the same flow as GetAdvanceBrokerageHelp, with the segment as an extra filter.
        /// SearchKey and SlabID are encoded, but Segment is appended exactly as passed, so callers
        /// must supply a Segment that needs no URL encoding.
        /// </summary>
        public static List<BrokerageSlabMaster> GetBrokerageTypeSlabMasterHelp(string SearchKey, string SlabID, string Segment)
        {
            // Call Api Server to get Result of Help
            ApiService API = new ApiService();
            System.Net.Http.HttpResponseMessage response = API.GetResponse("Help/BrokerageTypeSlabMasterHelp/Get?SearchString=" + Util.OrionUrlEncode(SearchKey) + "&SlabID=" + Util.OrionUrlEncode(SlabID) + "&Segment=" + Segment);
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var task = response.Content.ReadAsAsync<List<BrokerageSlabMaster>>();
                task.Wait();
                return (task.Result);
            }
            else
            {
                throw new APIException("Error in fetching Brokerage Slab MasterHelp", response);
            }
        }
        /// <summary>
        /// Fetches the slab master rows for one SlabID from the masters route. On a non-200 status
        /// it reads the body as an ExceptionModel and throws a plain Exception whose message ends
        /// with the server's ExceptionMessage. Unlike the APIException lookups above, the response
        /// itself is not passed on, only that text.
        /// </summary>
        public static List<BrokerageSlabMaster> GetBrokerageSlabMaster(string SlabID)
        {
            // Call Api Server to get Result of Help
            ApiService API = new ApiService();
            System.Net.Http.HttpResponseMessage response = API.GetResponse("Masters/BrokSlabMaster/Get?SlabID=" +  Util.OrionUrlEncode(SlabID));
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var task = response.Content.ReadAsAsync<List<BrokerageSlabMaster>>();
                task.Wait();
                return (task.Result);
            }
            else
            {
                // Reading task.Result blocks until the error body is parsed, so no separate Wait
                // call is needed on this path.
                var task = response.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + task.Result.ExceptionMessage);
            }
        }
        /// <summary>
        /// Looks up one introducer by code. The server answers with a list, and only its first
        /// element is returned. Null comes back when the list is null or empty, so callers must
        /// test for null instead of expecting an exception. IntroCode is appended without encoding,
        /// so it must hold only characters that are valid in a query string.
        /// </summary>
        public static IntroducerMaster GetIntroducerMasterHelp(string IntroCode)
        {
            // Call Api Server to get Result of Help
            ApiService API = new ApiService();
            IntroducerMaster intro = null;
            System.Net.Http.HttpResponseMessage response = API.GetResponse("Masters/IntroducerMaster/Get?IntroCode=" + IntroCode);
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var task = response.Content.ReadAsAsync<List<IntroducerMaster>>();
                task.Wait();
                List<IntroducerMaster> lst = task.Result;
                // The null and count checks keep a null list from reaching FirstOrDefault. If the
                // server returns three matching rows, the first in the server's order is returned
                // and the other two are dropped.
                if (lst != null && lst.Count > 0)
                    intro = lst.FirstOrDefault();
                return (intro);
            }
            else
            {
                throw new APIException("Error Getting Introducer Master", response);
            }
        }
        /// <summary>
        /// Fetches product master rows for ProductID. Errors take the same ExceptionModel path as
        /// GetBrokerageSlabMaster, so the caller gets only the server's message text.
        /// </summary>
        public static List<PMProductMaster> GetPMProductMaster(string ProductID)
        {
            // Call Api Server to get Result of Help
            ApiService API = new ApiService();
            System.Net.Http.HttpResponseMessage response = API.GetResponse("Masters/PMProductMaster/Get?ProductID=" + Util.OrionUrlEncode(ProductID));
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var task = response.Content.ReadAsAsync<List<PMProductMaster>>();
                task.Wait();
                return (task.Result);
            }
            else
            {
                var task = response.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + task.Result.ExceptionMessage);
            }
        }
        #endregion Help

        #region Get
        
        /// <summary>
        /// Returns the CDSL slab master rows for SlabID. It uses the same GET, wait and
        /// ExceptionModel error path as GetBrokerageSlabMaster, but deserializes into
        /// CDSLBrokerageSlabMaster.
        /// </summary>
        public static List<CDSLBrokerageSlabMaster> GetCDSLBrokerageSlabMaster(string SlabID)
        {
            // Call Api Server to get Result of Help
            ApiService API = new ApiService();
            System.Net.Http.HttpResponseMessage response = API.GetResponse("Masters/CDSLBrokSlabMaster/Get?SlabID=" + Util.OrionUrlEncode(SlabID));
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var task = response.Content.ReadAsAsync<List<CDSLBrokerageSlabMaster>>();
                task.Wait();
                return (task.Result);
            }
            else
            {
                var task = response.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + task.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// NSDL counterpart of GetCDSLBrokerageSlabMaster: same encoded SlabID, same blocking read,
        /// same Exception on any status other than 200.
        /// </summary>
        public static List<NSDLBrokerageSlabMaster> GetNSDLBrokerageSlabMaster(string SlabID)
        {
            // Call Api Server to get Result of Help
            ApiService API = new ApiService();
            System.Net.Http.HttpResponseMessage response = API.GetResponse("Masters/NSDLBrokSlabMaster/Get?SlabID=" + Util.OrionUrlEncode(SlabID));
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var task = response.Content.ReadAsAsync<List<NSDLBrokerageSlabMaster>>();
                task.Wait();
                return (task.Result);
            }
            else
            {
                var task = response.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + task.Result.ExceptionMessage);
            }
        }
        #endregion Get

        #region Post
        /// <summary>
        /// Sends the whole list of slab detail rows in one POST body, so every row travels in a
        /// single request. On 200 the response is returned as is, for the caller to read or
        /// dispose. On any other status the body is parsed as an ExceptionModel, passed to
        /// G.ShowError, and its message is then thrown as an Exception.
        /// </summary>
        public static  System.Net.Http.HttpResponseMessage PostBrokerageSlabDetail(List<BrokerageSlabDetail> brok)
        {
            ApiService API = new ApiService();
            System.Net.Http.HttpResponseMessage response = API.PostResponse("Masters/BrokSlabDetail/Post", brok);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                // The parsed model is read twice through task.Result. A task completes only once,
                // so the second read returns the same object and does not parse the body again.
                var task = response.Content.ReadAsAsync<ExceptionModel>();
                G.ShowError(task.Result);
                throw new Exception("Request Not Successfull With Error " + task.Result.ExceptionMessage);
            }
            else
                return response;
        }
        /// <summary>
        /// Deletes one slab detail by sending the whole record, not just an identifier, as the Key
        /// query value. Util.ConvertObjectToJSONToBase64 turns the record into that string, so a
        /// larger record gives a longer URL.
        /// </summary>
        public static System.Net.Http.HttpResponseMessage DeleteBrokerageSlabDetail(BrokerageSlabDetail brok)
        {
            string Key = Dravonix.Utility.Util.ConvertObjectToJSONToBase64(brok);
            ApiService API = new ApiService();
            // The Key is URL encoded, because standard Base64 can contain '+', '/' and '=', which
            // the query string would otherwise alter.
            System.Net.Http.HttpResponseMessage response = API.DeleteResponse("Masters/BrokSlabDetail/Delete?Key=" + Uri.EscapeDataString(Key));
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                var task = response.Content.ReadAsAsync<ExceptionModel>();
                G.ShowError(task.Result);
                throw new Exception("Request Not Successfull With Error " + task.Result.ExceptionMessage);
            }
            else
                return response;
        }

        /// <summary>
        /// Same delete flow as DeleteBrokerageSlabDetail, applied to a CustomMappingReport row on
        /// the custom charges mapping route.
        /// </summary>
        public static System.Net.Http.HttpResponseMessage DeleteCustomMappingCharges(CustomMappingReport brok)
        {
            string Key = Dravonix.Utility.Util.ConvertObjectToJSONToBase64(brok);
            ApiService API = new ApiService();
            // As a worked case, a Key ending in "ab+/==" is sent as "ab%2B%2F%3D%3D". Without the
            // escape, the '+' would reach the server as a space.
            System.Net.Http.HttpResponseMessage response = API.DeleteResponse("Masters/CustomChargesMapping/Delete?Key=" + Uri.EscapeDataString(Key));
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                var task = response.Content.ReadAsAsync<ExceptionModel>();
                G.ShowError(task.Result);
                throw new Exception("Request Not Successfull With Error " + task.Result.ExceptionMessage);
            }
            else
                return response;
        }

       
        

        /// <summary>
        /// Posts a list of mutual fund slab detail rows in one body. Success returns the raw
        /// response, and any non-200 status is reported and thrown as in PostBrokerageSlabDetail.
        /// </summary>
        public static System.Net.Http.HttpResponseMessage PostMFBrokerageSlabDetail(List<MFBrokerageSlabDetail> brok)
        {
            ApiService API = new ApiService();
            System.Net.Http.HttpResponseMessage response = API.PostResponse("Masters/MFBrokSlabDetail/Post", brok);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                var task = response.Content.ReadAsAsync<ExceptionModel>();
                G.ShowError(task.Result);
                throw new Exception("Request Not Successfull With Error " + task.Result.ExceptionMessage);
            }
            else
                return response;
        }
        /// <summary>
        /// Deletes one mutual fund slab detail by sending the whole record, encoded and escaped, as
        /// the Key query value.
        /// </summary>
        public static System.Net.Http.HttpResponseMessage DeleteMFBrokerageSlabDetail(MFBrokerageSlabDetail brok)
        {
            string Key = Dravonix.Utility.Util.ConvertObjectToJSONToBase64(brok);
            ApiService API = new ApiService();
            System.Net.Http.HttpResponseMessage response = API.DeleteResponse("Masters/MFBrokSlabDetail/Delete?Key=" + Uri.EscapeDataString(Key));
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                var task = response.Content.ReadAsAsync<ExceptionModel>();
                G.ShowError(task.Result);
                throw new Exception("Request Not Successfull With Error " + task.Result.ExceptionMessage);
            }
            else
                return response;
        }

        /// <summary>
        /// Deletes one F&amp;O slab detail row. The record is serialized into Key the same way as
        /// for the other deletes, so any field the caller leaves unset is sent as it stands.
        /// </summary>
        public static System.Net.Http.HttpResponseMessage DeleteFOBrokerageSlabDetail(FOBrokerageSlabDetail brok)
        {
            string Key = Dravonix.Utility.Util.ConvertObjectToJSONToBase64(brok);
            ApiService API = new ApiService();
            System.Net.Http.HttpResponseMessage response = API.DeleteResponse("Masters/FOBrokerageSlabDetail/Delete?Key=" + Uri.EscapeDataString(Key));
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                var task = response.Content.ReadAsAsync<ExceptionModel>();
                G.ShowError(task.Result);
                throw new Exception("Request Not Successfull With Error " + task.Result.ExceptionMessage);
            }
            else
                return response;
        }

        /// <summary>
        /// Deletes one demat charges slab row through the same Key encoding; a non-200 status is
        /// reported and thrown, never returned.
        /// </summary>
        public static System.Net.Http.HttpResponseMessage DeleteDematChargesSlabDetail(DematChargesSlabDetail brok)
        {
            string Key = Dravonix.Utility.Util.ConvertObjectToJSONToBase64(brok);
            ApiService API = new ApiService();
            System.Net.Http.HttpResponseMessage response = API.DeleteResponse("Masters/DematChargesSlabDetail/Delete?Key=" + Uri.EscapeDataString(Key));
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                var task = response.Content.ReadAsAsync<ExceptionModel>();
                G.ShowError(task.Result);
                throw new Exception("Request Not Successfull With Error " + task.Result.ExceptionMessage);
            }
            else
                return response;
        }

        /// <summary>
        /// Deletes one CDSL charges slab row, with the full row carried in the escaped Key.
        /// </summary>
        public static System.Net.Http.HttpResponseMessage DeleteCDSLChargesSlabDetail(CDSLChargesSlabDetail brok)
        {
            string Key = Dravonix.Utility.Util.ConvertObjectToJSONToBase64(brok);
            ApiService API = new ApiService();
            System.Net.Http.HttpResponseMessage response = API.DeleteResponse("Masters/CDSLChargesSlabDetail/Delete?Key=" + Uri.EscapeDataString(Key));
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                var task = response.Content.ReadAsAsync<ExceptionModel>();
                G.ShowError(task.Result);
                throw new Exception("Request Not Successfull With Error " + task.Result.ExceptionMessage);
            }
            else
                return response;
        }

        /// <summary>
        /// Deletes one CDSL introducer slab row, with the full row carried in the escaped Key.
        /// </summary>
        public static System.Net.Http.HttpResponseMessage DeleteCDSLIntroSlabDetail(CDSLIntroSlabDetail brok)
        {
            string Key = Dravonix.Utility.Util.ConvertObjectToJSONToBase64(brok);
            ApiService API = new ApiService();
            System.Net.Http.HttpResponseMessage response = API.DeleteResponse("Masters/CDSLIntroSlabDetail/Delete?Key=" + Uri.EscapeDataString(Key));
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                var task = response.Content.ReadAsAsync<ExceptionModel>();
                G.ShowError(task.Result);
                throw new Exception("Request Not Successfull With Error " + task.Result.ExceptionMessage);
            }
            else
                return response;
        }
        /// <summary>
        /// Deletes one NSDL introducer slab row; on 200 the response goes back to the caller, and
        /// any other status raises an Exception.
        /// </summary>
        public static System.Net.Http.HttpResponseMessage DeleteNSDLIntroSlabDetail(NSDLIntroSlabDetail brok)
        {
            string Key = Dravonix.Utility.Util.ConvertObjectToJSONToBase64(brok);
            ApiService API = new ApiService();
            System.Net.Http.HttpResponseMessage response = API.DeleteResponse("Masters/NSDLIntroSlabDetail/Delete?Key=" + Uri.EscapeDataString(Key));
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                var task = response.Content.ReadAsAsync<ExceptionModel>();
                G.ShowError(task.Result);
                throw new Exception("Request Not Successfull With Error " + task.Result.ExceptionMessage);
            }
            else
                return response;
        }
        /// <summary>
        /// Deletes one NSDL charges slab row, with the same escaped Key and the same non-200
        /// handling as the deletes above.
        /// </summary>
        public static System.Net.Http.HttpResponseMessage DeleteNSDLChargesSlabDetail(NSDLChargesSlabDetail brok)
        {
            string Key = Dravonix.Utility.Util.ConvertObjectToJSONToBase64(brok);
            ApiService API = new ApiService();
            System.Net.Http.HttpResponseMessage response = API.DeleteResponse("Masters/NSDLChargesSlabDetail/Delete?Key=" + Uri.EscapeDataString(Key));
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                var task = response.Content.ReadAsAsync<ExceptionModel>();
                G.ShowError(task.Result);
                throw new Exception("Request Not Successfull With Error " + task.Result.ExceptionMessage);
            }
            else
                return response;
        }
        /// <summary>
        /// Posts F&amp;O slab detail rows as one list body; the whole list succeeds or fails as a
        /// single request.
        /// </summary>
        public static System.Net.Http.HttpResponseMessage PostFOBrokerageSlabDetail(List<FOBrokerageSlabDetail> brok)
        {
            ApiService API = new ApiService();
            System.Net.Http.HttpResponseMessage response = API.PostResponse("Masters/FoBrokerageSlabDetail/Post", brok);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                var task = response.Content.ReadAsAsync<ExceptionModel>();
                G.ShowError(task.Result);
                throw new Exception("Request Not Successfull With Error " + task.Result.ExceptionMessage);
            }
            else
                return response;
        }

        /// <summary>
        /// Posts demat charges slab rows as one list body, with the same status check and error
        /// path as the other list posts.
        /// </summary>
        public static System.Net.Http.HttpResponseMessage PostDematChargesSlabDetail(List<DematChargesSlabDetail> brok)
        {
            ApiService API = new ApiService();
            System.Net.Http.HttpResponseMessage response = API.PostResponse("Masters/DematChargesSlabDetail/Post", brok);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                var task = response.Content.ReadAsAsync<ExceptionModel>();
                G.ShowError(task.Result);
                throw new Exception("Request Not Successfull With Error " + task.Result.ExceptionMessage);
            }
            else
                return response;
        }

        #region DP new Charges

        /// <summary>
        /// Posts CDSL charges slab rows in one request; only 200 OK is treated as success.
        /// </summary>
        public static System.Net.Http.HttpResponseMessage PostCDSLChargesSlabDetail(List<CDSLChargesSlabDetail> brok)
        {
            ApiService API = new ApiService();
            System.Net.Http.HttpResponseMessage response = API.PostResponse("Masters/CDSLChargesSlabDetail/Post", brok);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                var task = response.Content.ReadAsAsync<ExceptionModel>();
                G.ShowError(task.Result);
                throw new Exception("Request Not Successfull With Error " + task.Result.ExceptionMessage);
            }
            else
                return response;
        }

        /// <summary>
        /// Posts CDSL introducer slab rows in one request, mirroring PostCDSLChargesSlabDetail.
        /// </summary>
        public static System.Net.Http.HttpResponseMessage PostCDSLIntroSlabDetail(List<CDSLIntroSlabDetail> brok)
        {
            ApiService API = new ApiService();
            System.Net.Http.HttpResponseMessage response = API.PostResponse("Masters/CDSLIntroSlabDetail/Post", brok);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                var task = response.Content.ReadAsAsync<ExceptionModel>();
                G.ShowError(task.Result);
                throw new Exception("Request Not Successfull With Error " + task.Result.ExceptionMessage);
            }
            else
                return response;
        }


        /// <summary>
        /// Posts NSDL introducer slab rows in one request, with the same error reporting and throw
        /// as the CDSL version.
        /// </summary>
        public static System.Net.Http.HttpResponseMessage PostNSDLIntroSlabDetail(List<NSDLIntroSlabDetail> brok)
        {
            ApiService API = new ApiService();
            System.Net.Http.HttpResponseMessage response = API.PostResponse("Masters/NSDLIntroSlabDetail/Post", brok);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                var task = response.Content.ReadAsAsync<ExceptionModel>();
                G.ShowError(task.Result);
                throw new Exception("Request Not Successfull With Error " + task.Result.ExceptionMessage);
            }
            else
                return response;
        }

        /// <summary>
        /// Posts NSDL charges slab rows in one request, with the same error reporting and throw as
        /// the CDSL version.
        /// </summary>
        public static System.Net.Http.HttpResponseMessage PostNSDLChargesSlabDetail(List<NSDLChargesSlabDetail> brok)
        {
            ApiService API = new ApiService();
            System.Net.Http.HttpResponseMessage response = API.PostResponse("Masters/NSDLChargesSlabDetail/Post", brok);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                var task = response.Content.ReadAsAsync<ExceptionModel>();
                G.ShowError(task.Result);
                throw new Exception("Request Not Successfull With Error " + task.Result.ExceptionMessage);
            }
            else
                return response;
        }
       


        /// <summary>
        /// Unlike the list posts above, this sends a single NDStampDuty object as the body.
        /// </summary>
        public static System.Net.Http.HttpResponseMessage PostNDStampDuty(NDStampDuty detail)
        {
            ApiService API = new ApiService();
            System.Net.Http.HttpResponseMessage response = API.PostResponse("Masters/NDStampDutyDetail/Post", detail);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                var task = response.Content.ReadAsAsync<ExceptionModel>();
                G.ShowError(task.Result);
                throw new Exception("Request Not Successfull With Error " + task.Result.ExceptionMessage);
            }
            else
                return response;
        }

        /// <summary>
        /// Sends a single CDStampDuty object as the body; failures follow the shared ExceptionModel
        /// path.
        /// </summary>
        public static System.Net.Http.HttpResponseMessage PostCDStampDuty(CDStampDuty detail)
        {
            ApiService API = new ApiService();
            System.Net.Http.HttpResponseMessage response = API.PostResponse("Masters/CDStampDutyDetail/Post", detail);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                var task = response.Content.ReadAsAsync<ExceptionModel>();
                G.ShowError(task.Result);
                throw new Exception("Request Not Successfull With Error " + task.Result.ExceptionMessage);
            }
            else
                return response;
        }

        /// <summary>
        /// ActionType travels in an ORION_ACTION request header, not in the body or the URL, so the
        /// same route and body type serve whatever action the caller names.
        /// </summary>
        public static System.Net.Http.HttpResponseMessage PostAPIParameters(APIParameters detail, string ActionType)
        {
            ApiService API = new ApiService();
            // The header goes onto the client's default headers, so it must be added before
            // PostResponse sends the request. HttpHeaders.Add throws a FormatException if
            // ActionType is not a valid header value.
            API.Client.DefaultRequestHeaders
               .Add("ORION_ACTION", ActionType);


            System.Net.Http.HttpResponseMessage response = API.PostResponse("Masters/APIParameters/Post", detail);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                var task = response.Content.ReadAsAsync<ExceptionModel>();
                G.ShowError(task.Result);
                throw new Exception("Request Not Successfull With Error " + task.Result.ExceptionMessage);
            }
            else
                return response;
        }
        #endregion DP new Charges

        #region Master Save
        #region PMProductMaster
        /// <summary>
        /// Saves a product master record, with ActionType sent as the ORION_ACTION header. A failed
        /// save is reported and thrown, and the response is returned only on 200.
        /// </summary>
        public static System.Net.Http.HttpResponseMessage PostPMProductMaster(string ActionType, PMProductMaster brok)
        {
            ApiService API = new ApiService();
            API.Client.DefaultRequestHeaders
               .Add("ORION_ACTION", ActionType);
            System.Net.Http.HttpResponseMessage response = API.PostResponse("Masters/PMProductMaster/Post", brok);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                var task = response.Content.ReadAsAsync<ExceptionModel>();
                G.ShowError(task.Result);
                throw new Exception("Request Not Successfull With Error " + task.Result.ExceptionMessage);
            }
            else
                return response;
        }
        #endregion
        /// <summary>
        /// Saves a brokerage slab master record. The caller's ActionType goes in the ORION_ACTION
        /// header, so the same body can serve different master operations.
        /// </summary>
        public static System.Net.Http.HttpResponseMessage PostBrokerageSlabMaster(string ActionType, BrokerageSlabMaster brok)
        {
            ApiService API = new ApiService();
              API.Client.DefaultRequestHeaders
                 .Add("ORION_ACTION", ActionType);
            System.Net.Http.HttpResponseMessage response = API.PostResponse("Masters/BrokSlabMaster/Post", brok);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                var task = response.Content.ReadAsAsync<ExceptionModel>();
                G.ShowError(task.Result);
                throw new Exception("Request Not Successfull With Error " + task.Result.ExceptionMessage);
            }
            else
                return response;
        }        

        /// <summary>
        /// Saves a scheme slab id master record, with the action in the ORION_ACTION header as for
        /// PostBrokerageSlabMaster.
        /// </summary>
        public static System.Net.Http.HttpResponseMessage PostSchemeSlabMaster(string ActionType, SchemeSlabIdMaster brok)
        {
            ApiService API = new ApiService();
            API.Client.DefaultRequestHeaders
               .Add("ORION_ACTION", ActionType);
            System.Net.Http.HttpResponseMessage response = API.PostResponse("Masters/SchemeSlabIdMaster/Post", brok);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                var task = response.Content.ReadAsAsync<ExceptionModel>();
                G.ShowError(task.Result);
                throw new Exception("Request Not Successfull With Error " + task.Result.ExceptionMessage);
            }
            else
                return response;
        }

        /// <summary>
        /// Saves a single scheme slab mapping, with the action named in the ORION_ACTION header.
        /// </summary>
        public static System.Net.Http.HttpResponseMessage PostSchemeSlabMapping(string ActionType, SchemeSlabMapping brok)
        {
            ApiService API = new ApiService();
            API.Client.DefaultRequestHeaders.Add("ORION_ACTION", ActionType);
            System.Net.Http.HttpResponseMessage response = API.PostResponse("Masters/SchemeSlabMapping/Post", brok);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                var task = response.Content.ReadAsAsync<ExceptionModel>();
                G.ShowError(task.Result);
                throw new Exception("Request Not Successfull With Error " + task.Result.ExceptionMessage);
            }
            else
                return response;
        }

        /// <summary>
        /// Saves a special brokerage symbol record, with the action named in the ORION_ACTION
        /// header; non-200 handling matches the other saves.
        /// </summary>
        public static System.Net.Http.HttpResponseMessage PostSpecialBrokeragesymbol(string ActionType, SpecialBrokeragesymbol brok)
        {
            ApiService API = new ApiService();
            API.Client.DefaultRequestHeaders.Add("ORION_ACTION", ActionType);
            System.Net.Http.HttpResponseMessage response = API.PostResponse("Masters/SpecialBrokeragesymbol/Post", brok);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                var task = response.Content.ReadAsAsync<ExceptionModel>();
                G.ShowError(task.Result);
                throw new Exception("Request Not Successfull With Error " + task.Result.ExceptionMessage);
            }
            else
                return response;
        }

        /// <summary>
        /// Posts a list of scheme slab mappings in one body. No ORION_ACTION header is added here,
        /// unlike PostSchemeSlabMapping, so the route receives only the list.
        /// </summary>
        public static System.Net.Http.HttpResponseMessage PostSchemeSlabCombine(List<SchemeSlabMapping> brok)
        {
            ApiService API = new ApiService();
            System.Net.Http.HttpResponseMessage response = API.PostResponse("Masters/SchemeSlabCombine/Post", brok);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                var task = response.Content.ReadAsAsync<ExceptionModel>();
                G.ShowError(task.Result);
                throw new Exception("Request Not Successfull With Error " + task.Result.ExceptionMessage);
            }
            else
                return response;
        }

        /// <summary>
        /// Saves one scheme slab detail record, with the action named in the ORION_ACTION header.
        /// </summary>
        public static System.Net.Http.HttpResponseMessage PostSchemeSlabDetail(string ActionType, SchemeSlabIdDetails brok)
        {
            ApiService API = new ApiService();
            API.Client.DefaultRequestHeaders
               .Add("ORION_ACTION", ActionType);
            System.Net.Http.HttpResponseMessage response = API.PostResponse("Masters/SchemeSlabDetail/Post", brok);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                var task = response.Content.ReadAsAsync<ExceptionModel>();
                G.ShowError(task.Result);
                throw new Exception("Request Not Successfull With Error " + task.Result.ExceptionMessage);
            }
            else
                return response;
        }        
        #region CDSL
        /// <summary>
        /// Saves a CDSL brokerage slab master record, with the action named in the ORION_ACTION
        /// header. It is the write side of GetCDSLBrokerageSlabMaster and follows the same 200-only
        /// success rule.
        /// </summary>
        public static System.Net.Http.HttpResponseMessage PostCDSLBrokerageSlabMaster(string ActionType, CDSLBrokerageSlabMaster brok)
        {
            ApiService API = new ApiService();
            API.Client.DefaultRequestHeaders
               .Add("ORION_ACTION", ActionType);
            System.Net.Http.HttpResponseMessage response = API.PostResponse("Masters/CDSLBrokSlabMaster/Post", brok);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                var task = response.Content.ReadAsAsync<ExceptionModel>();
                G.ShowError(task.Result);
                throw new Exception("Request Not Successfull With Error " + task.Result.ExceptionMessage);
            }
            else
                return response;
        }
        #endregion
        #endregion Mater Save

        #endregion Post


    }
}
