/*
 * Client-side calls to a remote web API for interest cycle, slab detail and slab mapping master
 * data, where every method builds its own API.ApiService and holds no shared state, so the calls
 * can be made in any order. Reads send a GET with an optional query value and block until the JSON
 * body is turned into a list, throwing on any status other than 200. Cycle saves carry the
 * caller's action in an ORION_ACTION header and return the raw response unchecked. Slab detail
 * saves and deletes check the status themselves, show the server's ExceptionModel through
 * G.ShowError and then throw. Deletes send the whole row, as JSON then Base64, as their key.
 */
using System;
using System.Collections.Generic;
using Dravonix.Utility;
using Dravonix.Models;
using Dravonix.Models.Masters;
using System.Net.Http;
using System.Threading.Tasks;
using System.Net;
using Dravonix.Models.Login;
using Newtonsoft.Json;
using System.Data.SqlTypes;
using Dravonix.Models.Interest;


namespace Dravonix.Desktop.Repository
{
    public partial class DB
    {
        /// <summary>
        /// Fetches the PMS cycle rows for one product. A 200 reply yields the deserialized list,
        /// which may be empty. Any other status throws APIException built from the response itself,
        /// rather than from a message read out of the body as the slab detail reads below do.
        /// </summary>
        public static List<PMSInterestCycle> GetPMSInterestCycle(string ProductID)
        {
            API.ApiService _api = new API.ApiService();
            // ProductID is concatenated into the query as given and is not passed through
            // OrionUrlEncode, unlike SlabID and ExpenseCode in the reads below, so any escaping it
            // needs has to be done by the caller.
            var response = _api.GetResponse("Masters/PMSInterestCycle/Get?ProductID=" + ProductID);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                // ReadAsAsync reads the body and converts the JSON array into the list type named
                // here, so the server's field names must match this model.
                Task<List<PMSInterestCycle>> task = response.Content.ReadAsAsync<List<PMSInterestCycle>>();
                // Wait blocks the calling thread until the body is read. A read or conversion
                // failure comes out of Wait as an AggregateException, not as the APIException used
                // for a bad status.
                task.Wait();
                List<PMSInterestCycle> lst = task.Result;
                return lst;
            }
            else
                throw new APIException("Error in fetching Interest Cycle Master Help", response);
        }
        /// <summary>
        /// Saves an interest cycle record, with the action named by ActionType. The status is not
        /// checked here: the caller gets the raw response and decides what a non-200 reply means.
        /// </summary>
        public static HttpResponseMessage PostInterestCycle(string ActionType, InterestCycle data)
        {
            API.ApiService _apiService = new API.ApiService();
            // The header goes on this call's own ApiService and must be added before PostResponse
            // to travel with the request. ActionType is sent unchanged, so its allowed values are
            // whatever the server accepts.
            _apiService.Client.DefaultRequestHeaders.Add("ORION_ACTION", ActionType);
            var response = _apiService.PostResponse("Masters/InterestCycleMaster/Post", data);
            return response;
        }
        /// <summary>
        /// Same as PostInterestCycle, posting the same InterestCycle model to the TM endpoint. The
        /// caller checks the returned status.
        /// </summary>
        public static HttpResponseMessage PostTMInterestCycle(string ActionType, InterestCycle data)
        {
            API.ApiService _apiService = new API.ApiService();
            _apiService.Client.DefaultRequestHeaders.Add("ORION_ACTION", ActionType);
            var response = _apiService.PostResponse("Masters/TMInterestCycleMaster/Post", data);
            return response;
        }
        /// <summary>
        /// Posts an MTInterestCycle, a model type separate from InterestCycle, with the action
        /// header. There is no status check here.
        /// </summary>
        public static HttpResponseMessage PostMTInterestCycle(string ActionType, MTInterestCycle data)
        {
            API.ApiService _apiService = new API.ApiService();
            _apiService.Client.DefaultRequestHeaders.Add("ORION_ACTION", ActionType);
            var response = _apiService.PostResponse("Masters/MTInterestCycleMaster/Post", data);
            return response;
        }
        /// <summary>
        /// PMS variant: posts a PMSInterestCycle with the action header and returns the unchecked
        /// response.
        /// </summary>
        public static HttpResponseMessage PostPMSInterestCycle(string ActionType, PMSInterestCycle data)
        {
            API.ApiService _apiService = new API.ApiService();
            _apiService.Client.DefaultRequestHeaders.Add("ORION_ACTION", ActionType);
            var response = _apiService.PostResponse("Masters/PMSInterestCycleMaster/Post", data);
            return response;
        }

        /// <summary>
        /// Fetches the detail rows for one SlabID. On 200 the JSON body becomes the list. Otherwise
        /// the body is read as an ExceptionModel and its message is thrown in a plain Exception.
        /// G.ShowError is not called on this path, so showing the error to the user is left to
        /// whoever catches it.
        /// </summary>
        public static List<InterestSlabDetail> GetInterestSlabDetail(string SlabID)
        {
            API.ApiService _api = new API.ApiService();
            // SlabID goes through OrionUrlEncode before it is appended, so a value such as "A&B"
            // stays one SlabID value instead of splitting the query at the '&'.
            var response = _api.GetResponse("Masters/InterestSlabDetail/Get?SlabID=" + Dravonix.Utility.Util.OrionUrlEncode(SlabID));
            if (response.StatusCode == HttpStatusCode.OK)
            {
                Task<List<InterestSlabDetail>> task = response.Content.ReadAsAsync<List<InterestSlabDetail>>();
                // Blocks until the body is converted. Result on the next line then returns at once
                // with the finished list.
                task.Wait();
                List<InterestSlabDetail> lst = task.Result;
                return lst;
            }
            else
            {
                // The failure body is expected to hold an ExceptionModel. Reading task.Result
                // blocks for it, so no separate Wait is needed here.
                Task<ExceptionModel> task = response.Content.ReadAsAsync<ExceptionModel>();
                // The thrown message joins a fixed prefix with the server's ExceptionMessage. For
                // example, a server message "Slab not found" becomes "Request Not Successfull With
                // Error Slab not found".
                throw new Exception("Request Not Successfull With Error " + task.Result.ExceptionMessage);
            }
        }
        /// <summary>
        /// Same as GetInterestSlabDetail against the TM endpoint, returning the same
        /// InterestSlabDetail type.
        /// </summary>
        public static List<InterestSlabDetail> GetTMInterestSlabDetail(string SlabID)
        {
            API.ApiService _api = new API.ApiService();
            var response = _api.GetResponse("Masters/TMInterestSlabDetail/Get?SlabID=" + Dravonix.Utility.Util.OrionUrlEncode(SlabID));
            if (response.StatusCode == HttpStatusCode.OK)
            {
                Task<List<InterestSlabDetail>> task = response.Content.ReadAsAsync<List<InterestSlabDetail>>();
                task.Wait();
                List<InterestSlabDetail> lst = task.Result;
                return lst;
            }
            else
            {
                Task<ExceptionModel> task = response.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + task.Result.ExceptionMessage);
            }
        }
        /// <summary>
        /// PMS slab rows, converted into PMSInterestSlabDetail. Encoding and the 200-or-throw
        /// handling match GetInterestSlabDetail.
        /// </summary>
        public static List<PMSInterestSlabDetail> GetPMSInterestSlabDetail(string SlabID)
        {
            API.ApiService _api = new API.ApiService();
            var response = _api.GetResponse("Masters/PMSInterestSlabDetail/Get?SlabID=" + Dravonix.Utility.Util.OrionUrlEncode(SlabID));
            if (response.StatusCode == HttpStatusCode.OK)
            {
                Task<List<PMSInterestSlabDetail>> task = response.Content.ReadAsAsync<List<PMSInterestSlabDetail>>();
                task.Wait();
                List<PMSInterestSlabDetail> lst = task.Result;
                return lst;
            }
            else
            {
                Task<ExceptionModel> task = response.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + task.Result.ExceptionMessage);
            }
        }
        /// <summary>
        /// Keyed by ExpenseCode rather than SlabID and returns ALShortSlabDetail rows. The encoding
        /// and error handling are the same as the slab reads.
        /// </summary>
        public static List<ALShortSlabDetail> GetALShortSlabDetail(string ExpenseCode)
        {
            API.ApiService _api = new API.ApiService();
            var response = _api.GetResponse("Masters/ALShortSlabDetail/Get?ExpenseCode=" + Dravonix.Utility.Util.OrionUrlEncode(ExpenseCode));
            if (response.StatusCode == HttpStatusCode.OK)
            {
                Task<List<ALShortSlabDetail>> task = response.Content.ReadAsAsync<List<ALShortSlabDetail>>();
                task.Wait();
                List<ALShortSlabDetail> lst = task.Result;
                return lst;
            }
            else
            {
                Task<ExceptionModel> task = response.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + task.Result.ExceptionMessage);
            }
        }
        /// <summary>
        /// TM counterpart of GetALShortSlabDetail, with the same model and key.
        /// </summary>
        public static List<ALShortSlabDetail> GetTMALShortSlabDetail(string ExpenseCode)
        {
            API.ApiService _api = new API.ApiService();
            var response = _api.GetResponse("Masters/TMALShortSlabDetail/Get?ExpenseCode=" + Dravonix.Utility.Util.OrionUrlEncode(ExpenseCode));
            if (response.StatusCode == HttpStatusCode.OK)
            {
                Task<List<ALShortSlabDetail>> task = response.Content.ReadAsAsync<List<ALShortSlabDetail>>();
                task.Wait();
                List<ALShortSlabDetail> lst = task.Result;
                return lst;
            }
            else
            {
                Task<ExceptionModel> task = response.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + task.Result.ExceptionMessage);
            }
        }
        /// <summary>
        /// CDSL slab rows share the InterestSlabDetail model with the plain and TM reads. Only the
        /// endpoint differs, so the same list type can feed any of them.
        /// </summary>
        public static List<InterestSlabDetail> GetCDSLInterestSlabDetail(string SlabID)
        {
            API.ApiService _api = new API.ApiService();
            var response = _api.GetResponse("Masters/CDSLInterestSlabDetail/Get?SlabID=" + Dravonix.Utility.Util.OrionUrlEncode(SlabID));
            if (response.StatusCode == HttpStatusCode.OK)
            {
                Task<List<InterestSlabDetail>> task = response.Content.ReadAsAsync<List<InterestSlabDetail>>();
                task.Wait();
                List<InterestSlabDetail> lst = task.Result;
                return lst;
            }
            else
            {
                Task<ExceptionModel> task = response.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + task.Result.ExceptionMessage);
            }
        }
        /// <summary>
        /// NSDL counterpart of the CDSL read, with the same model and handling.
        /// </summary>
        public static List<InterestSlabDetail> GetNSDLInterestSlabDetail(string SlabID)
        {
            API.ApiService _api = new API.ApiService();
            var response = _api.GetResponse("Masters/NSDLInterestSlabDetail/Get?SlabID=" + Dravonix.Utility.Util.OrionUrlEncode(SlabID));
            if (response.StatusCode == HttpStatusCode.OK)
            {
                Task<List<InterestSlabDetail>> task = response.Content.ReadAsAsync<List<InterestSlabDetail>>();
                task.Wait();
                List<InterestSlabDetail> lst = task.Result;
                return lst;
            }
            else
            {
                Task<ExceptionModel> task = response.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + task.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// Help lookup for CDSL cycles, filtered by SearchString and CycleNo and returning whatever
        /// list the server sends. A non-200 reply throws APIException with the response, as
        /// GetPMSInterestCycle does.
        /// </summary>
        public static List<CDSLInterestCycle> GetCDSLInterestCycleHelp(string SearchString, string CycleNo)
        {
            API.ApiService _api = new API.ApiService();
            // SearchString is encoded but CycleNo is appended as it stands. For SearchString "A B"
            // and CycleNo "3", the encoded search text is followed by "&CycleNo=3".
            var response = _api.GetResponse("Help/CDSLInterestCycleHelp/Get?SearchString=" + Dravonix.Utility.Util.OrionUrlEncode(SearchString) + "&CycleNo=" + CycleNo);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                Task<List<CDSLInterestCycle>> task = response.Content.ReadAsAsync<List<CDSLInterestCycle>>();
                task.Wait();
                List<CDSLInterestCycle> lst = task.Result;
                return lst;
            }
            else
                throw new APIException("Error in fetching CDSL Interest Cycle Master Help", response);
        }
        /// <summary>
        /// Saves a CDSL cycle with the action header. The caller checks the returned status.
        /// </summary>
        public static HttpResponseMessage PostCDSLInterestCycle(string ActionType, CDSLInterestCycle data)
        {
            API.ApiService _apiService = new API.ApiService();
            _apiService.Client.DefaultRequestHeaders.Add("ORION_ACTION", ActionType);
            var response = _apiService.PostResponse("Masters/CDSLInterestCycleMaster/Post", data);
            return response;
        }
        /// <summary>
        /// NSDL help lookup, built the same way as GetCDSLInterestCycleHelp, with SearchString
        /// encoded and CycleNo raw.
        /// </summary>
        public static List<NSDLInterestCycle> GetNSDLInterestCycleHelp(string SearchString, string CycleNo)
        {
            API.ApiService _api = new API.ApiService();
            // The NSDL help route uses the same two query names as the CDSL one, so both can be
            // driven by the same search inputs.
            var response = _api.GetResponse("Help/NSDLInterestCycleHelp/Get?SearchString=" + Dravonix.Utility.Util.OrionUrlEncode(SearchString) + "&CycleNo=" + CycleNo);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                Task<List<NSDLInterestCycle>> task = response.Content.ReadAsAsync<List<NSDLInterestCycle>>();
                task.Wait();
                List<NSDLInterestCycle> lst = task.Result;
                return lst;
            }
            else
                throw new APIException("Error in fetching NSDL Interest Cycle Master Help", response);
        }
        /// <summary>
        /// Saves an NSDL cycle with the action header and returns the unchecked response.
        /// </summary>
        public static HttpResponseMessage PostNSDLInterestCycle(string ActionType, NSDLInterestCycle data)
        {
            API.ApiService _apiService = new API.ApiService();
            _apiService.Client.DefaultRequestHeaders.Add("ORION_ACTION", ActionType);
            var response = _apiService.PostResponse("Masters/NSDLInterestCycleMaster/Post", data);
            return response;
        }

        /// <summary>
        /// Arb slab rows use their own ArbInterestSlabDetail model but follow the same encode and
        /// 200-or-throw handling as the other slab reads.
        /// </summary>
        public static List<ArbInterestSlabDetail> GetArbInterestSlabDetail(string SlabID)
        {
            API.ApiService _api = new API.ApiService();
            var response = _api.GetResponse("Masters/ArbInterestSlabDetail/Get?SlabID=" + Dravonix.Utility.Util.OrionUrlEncode(SlabID));
            if (response.StatusCode == HttpStatusCode.OK)
            {
                Task<List<ArbInterestSlabDetail>> task = response.Content.ReadAsAsync<List<ArbInterestSlabDetail>>();
                task.Wait();
                List<ArbInterestSlabDetail> lst = task.Result;
                return lst;
            }
            else
            {
                Task<ExceptionModel> task = response.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + task.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// Saves one slab detail row. Only 200 counts as success, so a 201 or 204 reply is also
        /// handled as a failure. On failure the user is shown the error and an exception is thrown
        /// as well, so a caller that catches it should not show the message a second time. On
        /// success the response is returned as-is.
        /// </summary>
        public static HttpResponseMessage PostInterestSlabDetail(InterestSlabDetail brok)
        {
            API.ApiService _api = new API.ApiService();
            var response = _api.PostResponse("Masters/InterestSlabDetail/Post", brok);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                // task.Result is read twice below, but a completed Task keeps its value, so the
                // body is parsed only once.
                Task<ExceptionModel> task = response.Content.ReadAsAsync<ExceptionModel>();
                // ShowError runs before the throw, so the user sees the message even when the
                // caller catches the exception and carries on.
                G.ShowError(task.Result);
                throw new Exception("Request Not Successfull With Error " + task.Result.ExceptionMessage);
            }
            return response;
        }
        /// <summary>
        /// TM save, using the same InterestSlabDetail model and the same show-then-throw handling
        /// as PostInterestSlabDetail.
        /// </summary>
        public static HttpResponseMessage PostTMInterestSlabDetail(InterestSlabDetail brok)
        {
            API.ApiService _api = new API.ApiService();
            var response = _api.PostResponse("Masters/TMInterestSlabDetail/Post", brok);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                Task<ExceptionModel> task = response.Content.ReadAsAsync<ExceptionModel>();
                G.ShowError(task.Result);
                throw new Exception("Request Not Successfull With Error " + task.Result.ExceptionMessage);
            }
            return response;
        }
        /// <summary>
        /// PMS save for a PMSInterestSlabDetail row. Only a 200 reply returns normally.
        /// </summary>
        public static HttpResponseMessage PostPMSInterestSlabDetail(PMSInterestSlabDetail brok)
        {
            API.ApiService _api = new API.ApiService();
            var response = _api.PostResponse("Masters/PMSInterestSlabDetail/Post", brok);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                Task<ExceptionModel> task = response.Content.ReadAsAsync<ExceptionModel>();
                G.ShowError(task.Result);
                throw new Exception("Request Not Successfull With Error " + task.Result.ExceptionMessage);
            }
            return response;
        }
        /// <summary>
        /// Saves an ALShortSlabDetail row, with the same failure handling as the other slab saves.
        /// </summary>
        public static HttpResponseMessage PostALShortSlabDetail(ALShortSlabDetail brok)
        {
            API.ApiService _api = new API.ApiService();
            var response = _api.PostResponse("Masters/ALShortSlabDetail/Post", brok);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                Task<ExceptionModel> task = response.Content.ReadAsAsync<ExceptionModel>();
                G.ShowError(task.Result);
                throw new Exception("Request Not Successfull With Error " + task.Result.ExceptionMessage);
            }
            return response;
        }
        /// <summary>
        /// TM counterpart of PostALShortSlabDetail.
        /// </summary>
        public static HttpResponseMessage PostTMALShortSlabDetail(ALShortSlabDetail brok)
        {
            API.ApiService _api = new API.ApiService();
            var response = _api.PostResponse("Masters/TMALShortSlabDetail/Post", brok);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                Task<ExceptionModel> task = response.Content.ReadAsAsync<ExceptionModel>();
                G.ShowError(task.Result);
                throw new Exception("Request Not Successfull With Error " + task.Result.ExceptionMessage);
            }
            return response;
        }
        /// <summary>
        /// CDSL save for an InterestSlabDetail row. Only the endpoint differs from
        /// PostInterestSlabDetail.
        /// </summary>
        public static HttpResponseMessage PostCDSLInterestSlabDetail(InterestSlabDetail brok)
        {
            API.ApiService _api = new API.ApiService();
            var response = _api.PostResponse("Masters/CDSLInterestSlabDetail/Post", brok);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                Task<ExceptionModel> task = response.Content.ReadAsAsync<ExceptionModel>();
                G.ShowError(task.Result);
                throw new Exception("Request Not Successfull With Error " + task.Result.ExceptionMessage);
            }
            return response;
        }
        /// <summary>
        /// NSDL save, built the same way as the CDSL one.
        /// </summary>
        public static HttpResponseMessage PostNSDLInterestSlabDetail(InterestSlabDetail brok)
        {
            API.ApiService _api = new API.ApiService();
            var response = _api.PostResponse("Masters/NSDLInterestSlabDetail/Post", brok);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                Task<ExceptionModel> task = response.Content.ReadAsAsync<ExceptionModel>();
                G.ShowError(task.Result);
                throw new Exception("Request Not Successfull With Error " + task.Result.ExceptionMessage);
            }
            return response;
        }
        /// <summary>
        /// Arb save for an ArbInterestSlabDetail row, with show-then-throw on any status other than
        /// 200.
        /// </summary>
        public static HttpResponseMessage PostArbInterestSlabDetail(ArbInterestSlabDetail brok)
        {
            API.ApiService _api = new API.ApiService();
            var response = _api.PostResponse("Masters/ArbInterestSlabDetail/Post", brok);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                Task<ExceptionModel> task = response.Content.ReadAsAsync<ExceptionModel>();
                G.ShowError(task.Result);
                throw new Exception("Request Not Successfull With Error " + task.Result.ExceptionMessage);
            }
            return response;
        }


        /// <summary>
        /// A delete sends the whole row as its key. The object is serialized to JSON, then Base64,
        /// and passed as the Key query value, so the server sees every field, not just an id. The
        /// value is URL-encoded, because standard Base64 may contain '+', '/' and '=', which the
        /// query string would otherwise alter. Changing the model's fields changes the
        /// key that is sent. On failure the user sees the error and an exception is thrown, as with
        /// the saves.
        /// </summary>
        public static HttpResponseMessage DeleteInterestSlabDetail(InterestSlabDetail brok)
        {
            var str = Dravonix.Utility.Util.ConvertObjectToJSONToBase64(brok);
            API.ApiService _api = new API.ApiService();
            var response = _api.DeleteResponse("Masters/InterestSlabDetail/Delete?Key=" + Util.OrionUrlEncode(str));
            if (response.StatusCode != HttpStatusCode.OK)
            {
                Task<ExceptionModel> task = response.Content.ReadAsAsync<ExceptionModel>();
                G.ShowError(task.Result);
                throw new Exception("Request Not Successfull With Error " + task.Result.ExceptionMessage);
            }
            return response;
        }

        /// <summary>
        /// Same JSON-then-Base64 key scheme as DeleteInterestSlabDetail, against the TM endpoint.
        /// Every current field of the row goes into the key.
        /// </summary>
        public static HttpResponseMessage DeleteTMInterestSlabDetail(InterestSlabDetail brok)
        {
            var str = Dravonix.Utility.Util.ConvertObjectToJSONToBase64(brok);
            API.ApiService _api = new API.ApiService();
            var response = _api.DeleteResponse("Masters/TMInterestSlabDetail/Delete?Key=" + Util.OrionUrlEncode(str));
            if (response.StatusCode != HttpStatusCode.OK)
            {
                Task<ExceptionModel> task = response.Content.ReadAsAsync<ExceptionModel>();
                G.ShowError(task.Result);
                throw new Exception("Request Not Successfull With Error " + task.Result.ExceptionMessage);
            }
            return response;
        }

        /// <summary>
        /// PMS delete: the PMSInterestSlabDetail row is encoded whole as the key. Its fields, not
        /// those of InterestSlabDetail, set what the server receives.
        /// </summary>
        public static HttpResponseMessage DeletePMSInterestSlabDetail(PMSInterestSlabDetail brok)
        {
            var str = Dravonix.Utility.Util.ConvertObjectToJSONToBase64(brok);
            API.ApiService _api = new API.ApiService();
            var response = _api.DeleteResponse("Masters/PMSInterestSlabDetail/Delete?Key=" + Util.OrionUrlEncode(str));
            if (response.StatusCode != HttpStatusCode.OK)
            {
                Task<ExceptionModel> task = response.Content.ReadAsAsync<ExceptionModel>();
                G.ShowError(task.Result);
                throw new Exception("Request Not Successfull With Error " + task.Result.ExceptionMessage);
            }
            return response;
        }
        /// <summary>
        /// Deletes an ALShortSlabDetail row by sending the whole encoded row as the key, not the
        /// ExpenseCode alone.
        /// </summary>
        public static HttpResponseMessage DeleteALShortSlabDetail(ALShortSlabDetail brok)
        {
            var str = Dravonix.Utility.Util.ConvertObjectToJSONToBase64(brok);
            API.ApiService _api = new API.ApiService();
            var response = _api.DeleteResponse("Masters/ALShortSlabDetail/Delete?Key=" + Util.OrionUrlEncode(str));
            if (response.StatusCode != HttpStatusCode.OK)
            {
                Task<ExceptionModel> task = response.Content.ReadAsAsync<ExceptionModel>();
                G.ShowError(task.Result);
                throw new Exception("Request Not Successfull With Error " + task.Result.ExceptionMessage);
            }
            return response;
        }
        /// <summary>
        /// TM counterpart of DeleteALShortSlabDetail.
        /// </summary>
        public static HttpResponseMessage DeleteTMALShortSlabDetail(ALShortSlabDetail brok)
        {
            var str = Dravonix.Utility.Util.ConvertObjectToJSONToBase64(brok);
            API.ApiService _api = new API.ApiService();
            var response = _api.DeleteResponse("Masters/TMALShortSlabDetail/Delete?Key=" + Util.OrionUrlEncode(str));
            if (response.StatusCode != HttpStatusCode.OK)
            {
                Task<ExceptionModel> task = response.Content.ReadAsAsync<ExceptionModel>();
                G.ShowError(task.Result);
                throw new Exception("Request Not Successfull With Error " + task.Result.ExceptionMessage);
            }
            return response;
        }
        /// <summary>
        /// CDSL delete, using the same key scheme and failure handling as DeleteInterestSlabDetail.
        /// </summary>
        public static HttpResponseMessage DeleteCDSLInterestSlabDetail(InterestSlabDetail brok)
        {
            var str = Dravonix.Utility.Util.ConvertObjectToJSONToBase64(brok);
            API.ApiService _api = new API.ApiService();
            var response = _api.DeleteResponse("Masters/CDSLInterestSlabDetail/Delete?Key=" + Util.OrionUrlEncode(str));
            if (response.StatusCode != HttpStatusCode.OK)
            {
                Task<ExceptionModel> task = response.Content.ReadAsAsync<ExceptionModel>();
                G.ShowError(task.Result);
                throw new Exception("Request Not Successfull With Error " + task.Result.ExceptionMessage);
            }
            return response;
        }
        /// <summary>
        /// NSDL delete, built the same way as the CDSL one.
        /// </summary>
        public static HttpResponseMessage DeleteNSDLInterestSlabDetail(InterestSlabDetail brok)
        {
            var str = Dravonix.Utility.Util.ConvertObjectToJSONToBase64(brok);
            API.ApiService _api = new API.ApiService();
            var response = _api.DeleteResponse("Masters/NSDLInterestSlabDetail/Delete?Key=" + Util.OrionUrlEncode(str));
            if (response.StatusCode != HttpStatusCode.OK)
            {
                Task<ExceptionModel> task = response.Content.ReadAsAsync<ExceptionModel>();
                G.ShowError(task.Result);
                throw new Exception("Request Not Successfull With Error " + task.Result.ExceptionMessage);
            }
            return response;
        }
        /// <summary>
        /// Arb delete: the ArbInterestSlabDetail row is encoded whole as the key, with
        /// show-then-throw on any status other than 200.
        /// </summary>
        public static HttpResponseMessage DeleteArbInterestSlabDetail(ArbInterestSlabDetail brok)
        {
            var str = Dravonix.Utility.Util.ConvertObjectToJSONToBase64(brok);
            API.ApiService _api = new API.ApiService();
            var response = _api.DeleteResponse("Masters/ArbInterestSlabDetail/Delete?Key=" + Util.OrionUrlEncode(str));
            if (response.StatusCode != HttpStatusCode.OK)
            {
                Task<ExceptionModel> task = response.Content.ReadAsAsync<ExceptionModel>();
                G.ShowError(task.Result);
                throw new Exception("Request Not Successfull With Error " + task.Result.ExceptionMessage);
            }
            return response;
        }

        /// <summary>
        /// Fetches every slab mapping, with no filter value in the query. A 200 reply may still
        /// give an empty list. Failure throws with the server's ExceptionMessage and does not call
        /// G.ShowError.
        /// </summary>
        public static List<InterestSlabMapping> GetInterestSlabMapping()
        {
            API.ApiService _api = new API.ApiService();
            var response = _api.GetResponse("Masters/InterestSlabMapping/Get");
            if (response.StatusCode == HttpStatusCode.OK)
            {
                Task<List<InterestSlabMapping>> task = response.Content.ReadAsAsync<List<InterestSlabMapping>>();
                task.Wait();
                List<InterestSlabMapping> lst = task.Result;
                return lst;
            }
            else
            {
                Task<ExceptionModel> task = response.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + task.Result.ExceptionMessage);
            }
        }
        /// <summary>
        /// TM mappings, returned in the same InterestSlabMapping type as the plain read.
        /// </summary>
        public static List<InterestSlabMapping> GetTMInterestSlabMapping()
        {
            API.ApiService _api = new API.ApiService();
            var response = _api.GetResponse("Masters/TMInterestSlabMapping/Get");
            if (response.StatusCode == HttpStatusCode.OK)
            {
                Task<List<InterestSlabMapping>> task = response.Content.ReadAsAsync<List<InterestSlabMapping>>();
                task.Wait();
                List<InterestSlabMapping> lst = task.Result;
                return lst;
            }
            else
            {
                Task<ExceptionModel> task = response.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + task.Result.ExceptionMessage);
            }
        }
        /// <summary>
        /// MT mappings, with their own MTInterestSlabMapping model.
        /// </summary>
        public static List<MTInterestSlabMapping> GetMTInterestSlabMapping()
        {
            API.ApiService _api = new API.ApiService();
            var response = _api.GetResponse("Masters/MTInterestSlabMapping/Get");
            if (response.StatusCode == HttpStatusCode.OK)
            {
                Task<List<MTInterestSlabMapping>> task = response.Content.ReadAsAsync<List<MTInterestSlabMapping>>();
                task.Wait();
                List<MTInterestSlabMapping> lst = task.Result;
                return lst;
            }
            else
            {
                Task<ExceptionModel> task = response.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + task.Result.ExceptionMessage);
            }
        }
        /// <summary>
        /// PMS mappings for one product. As in GetPMSInterestCycle, ProductID is appended without
        /// OrionUrlEncode, so the caller supplies it ready for the query.
        /// </summary>
        public static List<PMSInterestSlabMapping> GetPMSInterestSlabMapping(string ProductID)
        {
            API.ApiService _api = new API.ApiService();
            var response = _api.GetResponse("Masters/PMSInterestSlabMapping/Get?ProductID=" + ProductID);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                Task<List<PMSInterestSlabMapping>> task = response.Content.ReadAsAsync<List<PMSInterestSlabMapping>>();
                task.Wait();
                List<PMSInterestSlabMapping> lst = task.Result;
                return lst;
            }
            else
            {
                Task<ExceptionModel> task = response.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + task.Result.ExceptionMessage);
            }
        }
    }
}
