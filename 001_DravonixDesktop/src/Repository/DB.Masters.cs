/*
 * Wraps the master-data routes of the remote API in static, blocking calls on the partial DB
 * class, and each call builds its own ApiService, sends one request and checks for 200 OK. Post
 * and delete calls return the unread HttpResponseMessage on success. On failure they show the
 * server's ExceptionModel through G.ShowError and then throw. Get calls turn the body into a typed
 * list and, on failure, throw without showing anything, so callers of those must report the error
 * themselves. Mapping deletes send the whole object as a Base64 JSON Key in the query string
 * instead of a body.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Dravonix.Models;
using Dravonix.Utility;
using static System.Net.WebRequestMethods;
using Dravonix.Models.Reports;
using System.Net.Http;
using System.Net.Http.Formatting;
using Dravonix.Desktop.API;
using Dravonix.Models.Masters;

namespace Dravonix.Desktop.Repository
{
    public partial class DB
    {
        #region Slab Controller
        /// <summary>
        /// Sends one slab master object as the POST body, with the ActionType string carried in an
        /// ORION_ACTION header rather than in the route, so the action travels beside the data
        /// instead of inside it.
        /// </summary>
        public static HttpResponseMessage PostNSDLBrokerageSlabMaster(string ActionType, Dravonix.Models.Masters.NSDLBrokerageSlabMaster brok)
        {
            ApiService ApiService = new ApiService();
            // The header goes onto this call's ApiService client before PostResponse runs; adding
            // it after the post would leave the request without it.
            ApiService.Client.DefaultRequestHeaders.Add("ORION_ACTION", ActionType);
            HttpResponseMessage response = ApiService.PostResponse("Masters/NSDLBrokSlabMaster/Post", brok);
            // Only 200 OK counts as success. Any other status, including 201 or 204, takes the
            // error branch and is treated as a failure.
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                // Something went wrong...
                Task<ExceptionModel> Exceptionresponse = response.Content.ReadAsAsync<ExceptionModel>();
                // Reading Result blocks until the error body has been parsed as ExceptionModel. If
                // that parse faults, Result throws an AggregateException instead of reaching the
                // throw below.
                G.ShowError(Exceptionresponse.Result);
                // The user has already seen the error dialog at this point, yet the caller still
                // receives an exception and must catch it. A caller that also displays the caught
                // message shows it twice.
                throw new Exception("Request Not Successfull With Error " + Exceptionresponse.Result.ExceptionMessage);
            }
            // The body is left unread, so whatever the server returns on success is for the caller
            // to read or ignore.
            return response;
        }

        /// <summary>
        /// Asks the server about one segment and slab pair with a GET, and returns the raw response
        /// rather than a parsed result.
        /// </summary>
        public static HttpResponseMessage CheckBrokerageSlabDetail(string Segment, string SlabID)
        {
            ApiService ApiService = new ApiService();
            // Segment and SlabID are joined into the query as given, not through
            // Util.OrionUrlEncode. For Segment "A" and SlabID "7" the route becomes
            // Utilities/CheckBrokerageSlabDetail/Get?Segment=A&SlabID=7.
            HttpResponseMessage response = ApiService.GetResponse("Utilities/CheckBrokerageSlabDetail/Get?" + "Segment=" + Segment + "&" + "SlabID=" + SlabID);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                // Something went wrong...
                Task<ExceptionModel> Exceptionresponse = response.Content.ReadAsAsync<ExceptionModel>();
                // This check uses the post-style error path, showing the error to the user before
                // throwing, unlike the Get methods further down.
                G.ShowError(Exceptionresponse.Result);
                throw new Exception("Request Not Successfull With Error " + Exceptionresponse.Result.ExceptionMessage);
            }
            // Returning the response lets the caller decide how to read the check's answer from
            // the body.
            return response;
        }

        /// <summary>
        /// Posts the whole list of mappings in a single request, so all items go to the server in
        /// one body. No ORION_ACTION header is set on this route.
        /// </summary>
        public static HttpResponseMessage PostClientBrokerageMapping(List<Dravonix.Models.Masters.ClientBrokerageMapping> brok)
        {
            ApiService ApiService = new ApiService();
            // An empty list is still posted; nothing here checks the count before sending.
            HttpResponseMessage response = ApiService.PostResponse("Masters/ClientBrokerageMapping/Post", brok);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                // Something went wrong...
                Task<ExceptionModel> Exceptionresponse = response.Content.ReadAsAsync<ExceptionModel>();
                G.ShowError(Exceptionresponse.Result);
                throw new Exception("Request Not Successfull With Error " + Exceptionresponse.Result.ExceptionMessage);
            }
            return response;
        }

        /// <summary>
        /// Takes the same ClientBrokerageMapping list type as PostClientBrokerageMapping and
        /// handles errors the same way. The only difference is the ClientBrokerageMappingOnline
        /// route.
        /// </summary>
        public static HttpResponseMessage PostCAOMCAOClientBrokMapping(List<ClientBrokerageMapping> brok)
        {
            ApiService ApiService = new ApiService();
            HttpResponseMessage response = ApiService.PostResponse("Masters/ClientBrokerageMappingOnline/Post", brok);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                // Something went wrong...
                Task<ExceptionModel> Exceptionresponse = response.Content.ReadAsAsync<ExceptionModel>();
                G.ShowError(Exceptionresponse.Result);
                throw new Exception("Request Not Successfull With Error " + Exceptionresponse.Result.ExceptionMessage);
            }
            return response;
        }


        /// <summary>
        /// Combines both patterns above: a list of mappings as the body, plus an ORION_ACTION
        /// header carrying _action.
        /// </summary>
        public static HttpResponseMessage PostOLEEKYCBrokerageMapping(List<Dravonix.Models.Masters.ClientBrokerageMapping> brok, string _action)
        {
            ApiService ApiService = new ApiService();
            // As in PostNSDLBrokerageSlabMaster, the header has to be on the client before the
            // post is sent.
            ApiService.Client.DefaultRequestHeaders.Add("ORION_ACTION", _action);
            HttpResponseMessage response = ApiService.PostResponse("Masters/OLEEKYCBrokMapping/Post", brok);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                // Something went wrong...
                Task<ExceptionModel> Exceptionresponse = response.Content.ReadAsAsync<ExceptionModel>();
                G.ShowError(Exceptionresponse.Result);
                throw new Exception("Request Not Successfull With Error " + Exceptionresponse.Result.ExceptionMessage);
            }
            return response;
        }

        /// <summary>
        /// Identifies the mapping to delete by the whole object rather than a single id. The object
        /// is turned into JSON, then Base64, and sent as the Key query value of a DELETE request.
        /// </summary>
        public static HttpResponseMessage DeleteClientBrokerageMapping(Dravonix.Models.Masters.ClientBrokerageMapping brok)
        {
            // The Base64 string is URL-encoded, because its '+', '/' and '=' would otherwise be
            // altered in the query string.
            string value = Util.ConvertObjectToJSONToBase64(brok);
            ApiService ApiService = new ApiService();
            // DeleteResponse sends no body, so the Key in the query string is the only place the
            // mapping's fields travel.
            HttpResponseMessage response = ApiService.DeleteResponse("Masters/ClientBrokerageMapping/Delete?Key=" + Util.OrionUrlEncode(value));
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                // Something went wrong...
                Task<ExceptionModel> Exceptionresponse = response.Content.ReadAsAsync<ExceptionModel>();
                // A failed delete is shown to the user and then thrown, so a caller that removes
                // the row from a local list should do so only after this returns.
                G.ShowError(Exceptionresponse.Result);
                throw new Exception("Request Not Successfull With Error " + Exceptionresponse.Result.ExceptionMessage);
            }
            return response;
        }
        /// <summary>
        /// Posts a list of intro brokerage mappings in one request. Errors are shown through
        /// G.ShowError and then thrown, as with the other posts.
        /// </summary>
        public static HttpResponseMessage PostIntroBrokerageMapping(List<Dravonix.Models.Masters.IntroBrokerageMapping> brok)
        {
            ApiService ApiService = new ApiService();
            HttpResponseMessage response = ApiService.PostResponse("Masters/IntroBrokerageMapping/Post", brok);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                // Something went wrong...
                Task<ExceptionModel> Exceptionresponse = response.Content.ReadAsAsync<ExceptionModel>();
                G.ShowError(Exceptionresponse.Result);
                throw new Exception("Request Not Successfull With Error " + Exceptionresponse.Result.ExceptionMessage);
            }
            return response;
        }

        /// <summary>
        /// Same single-request list post as PostIntroBrokerageMapping, aimed at the share-mapping
        /// route with its own model type.
        /// </summary>
        public static HttpResponseMessage PostIntroBrokerageShareMapping(List<Dravonix.Models.Masters.IntroBrokerageShareMapping> brok)
        {
            ApiService ApiService = new ApiService();
            HttpResponseMessage response = ApiService.PostResponse("Masters/IntroBrokerageShareMapping/Post", brok);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                // Something went wrong...
                Task<ExceptionModel> Exceptionresponse = response.Content.ReadAsAsync<ExceptionModel>();
                G.ShowError(Exceptionresponse.Result);
                throw new Exception("Request Not Successfull With Error " + Exceptionresponse.Result.ExceptionMessage);
            }
            return response;
        }

        /// <summary>
        /// Posts special brokerage mappings as one list body with no action header.
        /// </summary>
        public static HttpResponseMessage PostSpecialBrokMapping(List<Dravonix.Models.Masters.SpecialBrokMapping> brok)
        {
            ApiService ApiService = new ApiService();
            HttpResponseMessage response = ApiService.PostResponse("Masters/SpecialBrokMapping/Post", brok);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                // Something went wrong...
                Task<ExceptionModel> Exceptionresponse = response.Content.ReadAsAsync<ExceptionModel>();
                G.ShowError(Exceptionresponse.Result);
                throw new Exception("Request Not Successfull With Error " + Exceptionresponse.Result.ExceptionMessage);
            }
            return response;
        }

        /// <summary>
        /// Uses the same Key scheme as DeleteClientBrokerageMapping: the object becomes JSON, then
        /// Base64, then goes through OrionUrlEncode. Any change to that scheme has to be made in
        /// every delete here that builds a Key.
        /// </summary>
        public static HttpResponseMessage DeleteIntroBrokerageMapping(Dravonix.Models.Masters.IntroBrokerageMapping brok)
        {
            // Every field of the object is serialized, so the Key grows with the object and sits
            // in the URL.
            string value = Util.ConvertObjectToJSONToBase64(brok);
            ApiService ApiService = new ApiService();
            HttpResponseMessage response = ApiService.DeleteResponse("Masters/IntroBrokerageMapping/Delete?Key=" + Util.OrionUrlEncode(value));
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                // Something went wrong...
                Task<ExceptionModel> Exceptionresponse = response.Content.ReadAsAsync<ExceptionModel>();
                G.ShowError(Exceptionresponse.Result);
                throw new Exception("Request Not Successfull With Error " + Exceptionresponse.Result.ExceptionMessage);
            }
            return response;
        }

        /// <summary>
        /// Deletes one share mapping, identified by the full object sent through the same Base64
        /// Key path.
        /// </summary>
        public static HttpResponseMessage DeleteIntroBrokerageShareMapping(Dravonix.Models.Masters.IntroBrokerageShareMapping brok)
        {
            string value = Util.ConvertObjectToJSONToBase64(brok);
            ApiService ApiService = new ApiService();
            HttpResponseMessage response = ApiService.DeleteResponse("Masters/IntroBrokerageShareMapping/Delete?Key=" + Util.OrionUrlEncode(value));
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                // Something went wrong...
                Task<ExceptionModel> Exceptionresponse = response.Content.ReadAsAsync<ExceptionModel>();
                G.ShowError(Exceptionresponse.Result);
                throw new Exception("Request Not Successfull With Error " + Exceptionresponse.Result.ExceptionMessage);
            }
            return response;
        }
        public static HttpResponseMessage PostIntroToBrokerageMapping(List<Dravonix.Models.Masters.IntroToBrokerageMapping> brok)
        {
            ApiService ApiService = new ApiService();
            HttpResponseMessage response = ApiService.PostResponse("Masters/IntroToBrokerageMapping/Post", brok);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                // Something went wrong...
                Task<ExceptionModel> Exceptionresponse = response.Content.ReadAsAsync<ExceptionModel>();
                G.ShowError(Exceptionresponse.Result);
                throw new Exception("Request Not Successfull With Error " + Exceptionresponse.Result.ExceptionMessage);
            }
            return response;
        }

        /// <summary>
        /// Deletes one intro-to-brokerage mapping by the same object-to-Key path used by the other
        /// mapping deletes.
        /// </summary>
        public static HttpResponseMessage DeleteIntroToBrokerageMapping(Dravonix.Models.Masters.IntroToBrokerageMapping brok)
        {
            string value = Util.ConvertObjectToJSONToBase64(brok);
            ApiService ApiService = new ApiService();
            HttpResponseMessage response = ApiService.DeleteResponse("Masters/IntroToBrokerageMapping/Delete?Key=" + Util.OrionUrlEncode(value));
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                // Something went wrong...
                Task<ExceptionModel> Exceptionresponse = response.Content.ReadAsAsync<ExceptionModel>();
                G.ShowError(Exceptionresponse.Result);
                throw new Exception("Request Not Successfull With Error " + Exceptionresponse.Result.ExceptionMessage);
            }
            return response;
        }


        /// <summary>
        /// Deletes a FilterDetail through the CustomFilters route. The route name differs from the
        /// model name, but the Key scheme is the same as the mapping deletes.
        /// </summary>
        public static HttpResponseMessage DeleteFilterDetail(Dravonix.Models.Masters.FilterDetail brok)
        {
            string value = Util.ConvertObjectToJSONToBase64(brok);
            ApiService ApiService = new ApiService();
            HttpResponseMessage response = ApiService.DeleteResponse("Masters/CustomFilters/Delete?Key=" + Util.OrionUrlEncode(value));
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                // Something went wrong...
                Task<ExceptionModel> Exceptionresponse = response.Content.ReadAsAsync<ExceptionModel>();
                G.ShowError(Exceptionresponse.Result);
                throw new Exception("Request Not Successfull With Error " + Exceptionresponse.Result.ExceptionMessage);
            }
            return response;
        }


        /// <summary>
        /// Unlike the other deletes, the branch is named by a plain Code value. It is appended to
        /// the query as given, with no Base64 step and no call to Util.OrionUrlEncode.
        /// </summary>
        public static HttpResponseMessage DeleteBranch(string Code)
        {
            ApiService ApiService = new ApiService();
            HttpResponseMessage response = ApiService.DeleteResponse("Masters/Branch/Delete?Code=" + Code);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                // Something went wrong...
                Task<ExceptionModel> Exceptionresponse = response.Content.ReadAsAsync<ExceptionModel>();
                G.ShowError(Exceptionresponse.Result);
                throw new Exception("Request Not Successfull With Error " + Exceptionresponse.Result.ExceptionMessage);
            }
            return response;
        }

        /// <summary>
        /// Reads a typed list. On 200 OK the body is deserialized into ClientBrokerageFixes items
        /// and returned; otherwise the server's ExceptionMessage is thrown without G.ShowError, so
        /// showing it is up to the caller.
        /// </summary>
        public static List<Dravonix.Models.Masters.ClientBrokerageFixes> GetClientBrokerageFixes(string ClientCode, string Segment)
        {
            ApiService ApiService = new ApiService();
            // Only ClientCode goes through Util.OrionUrlEncode; Segment is appended as given.
            HttpResponseMessage response = ApiService.GetResponse("Masters/BrokerageDefaultFixes/Get?ClientCode=" + Util.OrionUrlEncode(ClientCode) + "&Segment=" + Segment);

            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var data = response.Content.ReadAsAsync<List<Dravonix.Models.Masters.ClientBrokerageFixes>>();
                // Wait blocks the calling thread until deserialization finishes. A fault here
                // surfaces as an AggregateException from Wait, not as the original exception type.
                data.Wait();
                // The list is whatever the server sent, so a 200 OK with an empty array gives an
                // empty list and no exception.
                return data.Result;
            }
            else
            {
                Task<ExceptionModel> Exceptionresponse = response.Content.ReadAsAsync<ExceptionModel>();
                // Whatever the server reported, the caller receives a plain Exception whose
                // message is a fixed prefix followed by the server's ExceptionMessage text.
                throw new Exception("Request Not Successfull With Error " + Exceptionresponse.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// Filters expense rows by exchange, segment, expense code and id, and returns them as a
        /// typed list.
        /// </summary>
        public static List<Dravonix.Models.Masters.ExpenseMaster> GetExpenseMaster(string ExchangeID, string SegmentID, string ExpenseCode, string ID)
        {
            ApiService ApiService = new ApiService();
            // The ID argument goes out under the query name ExpenseID. Only ExpenseCode is passed
            // through Util.OrionUrlEncode; ExchangeID, SegmentID and ID are joined as given.
            HttpResponseMessage response = ApiService.GetResponse("Masters/Expense/Get?ExchangeID=" + ExchangeID + "&SegmentID=" + SegmentID + "&ExpenseCode=" + Util.OrionUrlEncode(ExpenseCode) + "&ExpenseID=" + ID);

            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var data = response.Content.ReadAsAsync<List<Dravonix.Models.Masters.ExpenseMaster>>();
                data.Wait();
                return data.Result;
            }
            else
            {
                Task<ExceptionModel> Exceptionresponse = response.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + Exceptionresponse.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// Same read pattern as GetExpenseMaster, but without the exchange and segment filters and
        /// against the CDSLExpense route and model.
        /// </summary>
        public static List<Dravonix.Models.Masters.CDSLExpenseMaster> GetCDSLExpenseMaster(string ExpenseCode, string ID)
        {
            ApiService ApiService = new ApiService();
            HttpResponseMessage response = ApiService.GetResponse("Masters/CDSLExpense/Get?ExpenseCode=" + Util.OrionUrlEncode(ExpenseCode) + "&ExpenseID=" + ID);

            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var data = response.Content.ReadAsAsync<List<Dravonix.Models.Masters.CDSLExpenseMaster>>();
                data.Wait();
                return data.Result;
            }
            else
            {
                Task<ExceptionModel> Exceptionresponse = response.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + Exceptionresponse.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// Mirrors GetCDSLExpenseMaster with the NSDLExpense route and model, sharing the same
        /// query names ExpenseCode and ExpenseID.
        /// </summary>
        public static List<Dravonix.Models.Masters.NSDLExpenseMaster> GetNSDLExpenseMaster(string ExpenseCode, string ID)
        {
            ApiService ApiService = new ApiService();
            HttpResponseMessage response = ApiService.GetResponse("Masters/NSDLExpense/Get?ExpenseCode=" + Util.OrionUrlEncode(ExpenseCode) + "&ExpenseID=" + ID);

            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var data = response.Content.ReadAsAsync<List<Dravonix.Models.Masters.NSDLExpenseMaster>>();
                data.Wait();
                return data.Result;
            }
            else
            {
                Task<ExceptionModel> Exceptionresponse = response.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + Exceptionresponse.Result.ExceptionMessage);
            }
        }

        //For Help
        public static List<Dravonix.Models.Masters.ExpenseMasterHelp> GetExpenseMasterHelp(string SearchString, string ExchangeID, string SegmentID, string ExpenseCode)
        {
            // Queries the Help area rather than Masters. SearchString is appended as given,
            // ExpenseCode is sent as Expcode and SegmentID as Segment.
            ApiService ApiService = new ApiService();
            HttpResponseMessage response = ApiService.GetResponse("Help/ExpenseTypeHelp/Get?SearchString=" + SearchString + "&Expcode=" + Util.OrionUrlEncode(ExpenseCode) + "&Segment=" + SegmentID);

            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var data = response.Content.ReadAsAsync<List<Dravonix.Models.Masters.ExpenseMasterHelp>>();
                data.Wait();
                // Help results come back as their own ExpenseMasterHelp type, separate from the
                // full ExpenseMaster rows returned by GetExpenseMaster.
                return data.Result;
            }
            else
            {
                Task<ExceptionModel> Exceptionresponse = response.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + Exceptionresponse.Result.ExceptionMessage);
            }
        }

        public static List<Dravonix.Models.Masters.CDSLExpenseMasterHelp> GetCDSLExpenseMasterHelp(string SearchString, string ExpenseCode)
        {
            // CDSL help lookup, filtered only by search text and an encoded expense code sent as
            // Expcode.
            ApiService ApiService = new ApiService();
            HttpResponseMessage response = ApiService.GetResponse("Help/CDSLExpenseTypeHelp/Get?SearchString=" + SearchString + "&Expcode=" + Util.OrionUrlEncode(ExpenseCode));

            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var data = response.Content.ReadAsAsync<List<Dravonix.Models.Masters.CDSLExpenseMasterHelp>>();
                data.Wait();
                return data.Result;
            }
            else
            {
                Task<ExceptionModel> Exceptionresponse = response.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + Exceptionresponse.Result.ExceptionMessage);
            }
        }

        public static List<Dravonix.Models.Masters.NSDLExpenseMasterHelp> GetNSDLExpenseMasterHelp(string SearchString, string ExpenseCode)
        {
            // NSDL counterpart of GetCDSLExpenseMasterHelp, with the same two query values.
            ApiService ApiService = new ApiService();
            HttpResponseMessage response = ApiService.GetResponse("Help/NSDLExpenseTypeHelp/Get?SearchString=" + SearchString + "&Expcode=" + Util.OrionUrlEncode(ExpenseCode));

            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var data = response.Content.ReadAsAsync<List<Dravonix.Models.Masters.NSDLExpenseMasterHelp>>();
                data.Wait();
                return data.Result;
            }
            else
            {
                Task<ExceptionModel> Exceptionresponse = response.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + Exceptionresponse.Result.ExceptionMessage);
            }
        }








        /// <summary>
        /// Fetches the detail rows for one expense Code. The code is passed through
        /// Util.OrionUrlEncode before being joined to the route.
        /// </summary>
        public static List<Dravonix.Models.Masters.ExpenseDetailMaster> GetExpenseDetail(string Code)
        {
            ApiService ApiService = new ApiService();
            HttpResponseMessage response = ApiService.GetResponse("Masters/ExpenseDetail/Get?Code=" + Util.OrionUrlEncode(Code));

            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var data = response.Content.ReadAsAsync<List<Dravonix.Models.Masters.ExpenseDetailMaster>>();
                data.Wait();
                return data.Result;
            }
            else
            {
                Task<ExceptionModel> Exceptionresponse = response.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + Exceptionresponse.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// Takes no filter: the route has no query string, so which firm DP rows come back is
        /// decided entirely by the server.
        /// </summary>
        public static List<Dravonix.Models.Masters.FirmDPDetail> GetFirmDPDetail()
        {
            ApiService ApiService = new ApiService();
            HttpResponseMessage response = ApiService.GetResponse("Masters/FirmDPDetail/Get");

            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var data = response.Content.ReadAsAsync<List<Dravonix.Models.Masters.FirmDPDetail>>();
                data.Wait();
                return data.Result;
            }
            else
            {
                Task<ExceptionModel> Exceptionresponse = response.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + Exceptionresponse.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// The Like text goes through Util.OrionUrlEncode and is sent to the GetAllBranch route.
        /// The returned BranchMaster list is whatever matches that text on the server side.
        /// </summary>
        public static List<Dravonix.Models.Masters.BranchMaster> GetBranchMasterView(string Like)
        {
            ApiService ApiService = new ApiService();
            HttpResponseMessage response = ApiService.GetResponse("Masters/Branch/GetAllBranch?Like=" + Util.OrionUrlEncode(Like));

            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var data = response.Content.ReadAsAsync<List<Dravonix.Models.Masters.BranchMaster>>();
                data.Wait();
                return data.Result;
            }
            else
            {
                Task<ExceptionModel> Exceptionresponse = response.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + Exceptionresponse.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// Both SlabID and ExpenseCode are encoded here, unlike CheckBrokerageSlabDetail, which
        /// sends its SlabID as given.
        /// </summary>
        public static List<Dravonix.Models.Masters.ExpenseSlabDetail> GetExpenseSlabDetail(string SlabID, string ExpenseCode)
        {
            ApiService ApiService = new ApiService();
            HttpResponseMessage response = ApiService.GetResponse("Masters/ExpenseSlabDetail/Get?SlabID=" + Util.OrionUrlEncode(SlabID) + "&ExpenseCode=" + Util.OrionUrlEncode(ExpenseCode));

            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var data = response.Content.ReadAsAsync<List<Dravonix.Models.Masters.ExpenseSlabDetail>>();
                data.Wait();
                return data.Result;
            }
            else
            {
                Task<ExceptionModel> Exceptionresponse = response.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + Exceptionresponse.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// Reads stamp detail rows for a slab and expense code through the same encoded query pair
        /// as GetExpenseSlabDetail.
        /// </summary>
        public static List<Dravonix.Models.Masters.ExpenseStampDetail> GetExpenseStampDetail(string SlabID, string ExpenseCode)
        {
            ApiService ApiService = new ApiService();
            HttpResponseMessage response = ApiService.GetResponse("Masters/ExpenseStampDetail/Get?SlabID=" + Util.OrionUrlEncode(SlabID) + "&ExpenseCode=" + Util.OrionUrlEncode(ExpenseCode));

            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var data = response.Content.ReadAsAsync<List<Dravonix.Models.Masters.ExpenseStampDetail>>();
                data.Wait();
                return data.Result;
            }
            else
            {
                Task<ExceptionModel> Exceptionresponse = response.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + Exceptionresponse.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// Requests the same ExpenseStampDetail route, with the same arguments and result type, as
        /// GetExpenseStampDetail, so both return identical data for identical inputs. Changing the
        /// route in one does not change the other.
        /// </summary>
        public static List<Dravonix.Models.Masters.ExpenseStampDetail> GetCustomMappingCharges(string SlabID, string ExpenseCode)
        {
            ApiService ApiService = new ApiService();
            HttpResponseMessage response = ApiService.GetResponse("Masters/ExpenseStampDetail/Get?SlabID=" + Util.OrionUrlEncode(SlabID) + "&ExpenseCode=" + Util.OrionUrlEncode(ExpenseCode));

            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var data = response.Content.ReadAsAsync<List<Dravonix.Models.Masters.ExpenseStampDetail>>();
                data.Wait();
                return data.Result;
            }
            else
            {
                Task<ExceptionModel> Exceptionresponse = response.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + Exceptionresponse.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// Reads client expense mappings for one exchange and segment. Only ExpenseCode is encoded;
        /// Exchange and Segment are joined as given.
        /// </summary>
        public static List<ClientExpenseMapping> GetClientExpenseMapping(string Exchange, string Segment, string ExpenseCode)
        {
            ApiService ApiService = new ApiService();
            HttpResponseMessage response = ApiService.GetResponse("Masters/ClientExpenseMapping/Get?Exchange=" + Exchange + "&Segment=" + Segment + "&ExpenseCode=" + Util.OrionUrlEncode(ExpenseCode));
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var data = response.Content.ReadAsAsync<List<ClientExpenseMapping>>();
                data.Wait();
                return data.Result;
            }
            else
            {
                Task<ExceptionModel> Exceptionresponse = response.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + Exceptionresponse.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// Takes no arguments and sends no query string, returning the full special brokerage
        /// mapping list the server provides.
        /// </summary>
        public static List<Dravonix.Models.Masters.ClientSPLBrokMapping> GetGetSPLBrokMapping()
        {
            ApiService ApiService = new ApiService();
            HttpResponseMessage response = ApiService.GetResponse("Masters/GetSPLBrokMapping/Get");
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var data = response.Content.ReadAsAsync<List<Dravonix.Models.Masters.ClientSPLBrokMapping>>();
                data.Wait();
                return data.Result;
            }
            else
            {
                Task<ExceptionModel> Exceptionresponse = response.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + Exceptionresponse.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// Returns the same ClientExpenseMapping type as GetClientExpenseMapping, with the same
        /// three query values, from the TMExpenseMapping route.
        /// </summary>
        public static List<ClientExpenseMapping> GetTMExpenseMapping(string Exchange, string Segment, string ExpenseCode)
        {
            ApiService ApiService = new ApiService();
            HttpResponseMessage response = ApiService.GetResponse("Masters/TMExpenseMapping/Get?Exchange=" + Exchange + "&Segment=" + Segment + "&ExpenseCode=" + Util.OrionUrlEncode(ExpenseCode));

            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var data = response.Content.ReadAsAsync<List<ClientExpenseMapping>>();
                data.Wait();
                return data.Result;
            }
            else
            {
                Task<ExceptionModel> Exceptionresponse = response.Content.ReadAsAsync<ExceptionModel>();
                // As in every Get method here, a failure is thrown without being shown, so a
                // screen calling this must catch the exception and display its message itself.
                throw new Exception("Request Not Successfull With Error " + Exceptionresponse.Result.ExceptionMessage);
            }
        }
        #endregion
    }
}
