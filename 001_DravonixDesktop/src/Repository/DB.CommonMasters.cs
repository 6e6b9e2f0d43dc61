/*
 * Wraps the server's REST routes for master and common reference data (client details, firms,
 * static codes, currency rates, duplicate checks and more) as static methods on the partial DB
 * class, so forms get or post data with one blocking call. Each method builds its own ApiService,
 * sends one GET or POST to a relative route, and on a 200 OK deserializes the body with
 * ReadAsAsync, then waits on that task synchronously. Non-OK responses become exceptions. Most
 * readers throw APIException carrying the response. The action posts and a few readers instead
 * parse an ExceptionModel from the body and throw a plain Exception with its message, and the
 * posts pass that model to G.ShowError first. Two methods return the raw HttpResponseMessage
 * without checking its status, so their callers must check it. The methods share no state among
 * themselves and can be called in any order.
 */
using Dravonix;
using Dravonix.Desktop.API;
using Dravonix.Models;
using Dravonix.Models.Common;
using Dravonix.Models.Masters;
using Dravonix.Models.PMS;
using Dravonix.Models.Reports;
using Dravonix.Models.Request.Common;
using Dravonix.Models.Securities;
using Dravonix.Utility;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Windows.Forms;
using Newtonsoft.Json;
using Dravonix.Desktop.Repository;
using Dravonix.Models.Log;
using Dravonix.Models.Reports.Masters;
using Dravonix.Models.Response;
using Dravonix.Models.Request;
using Dravonix.Models.EKYC;
using Dravonix.Models.Utilities;

namespace Dravonix.Desktop.Repository
{
    public partial class DB
    {

        #region Clinet Masters
        /// <summary>
        /// Fetches deemed credit rows for one exchange and segment as of a margin date. ExID and
        /// SegID go into the query string as given, and the nullable date is formatted by the
        /// ToISODateString extension.
        /// </summary>
        public static List<DeemedCerdit> GetDeemedCerdit(string ExID, string SegID, DateTime? MarginDate)
        {
            // Each call creates its own ApiService, and no method in this file keeps one between
            // calls.
            ApiService Repo = new ApiService();
            HttpResponseMessage Result = Repo.GetResponse($"Masters/DeemedCerdit/Get?ExID={ExID}&SegID={SegID}&MarginDate={MarginDate.ToISODateString()}");

            if (Result.StatusCode == HttpStatusCode.OK)
            {
                // ReadAsAsync picks a media formatter from the response's content type and
                // deserializes the body into the requested list type.
                var data = Result.Content.ReadAsAsync<List<DeemedCerdit>>();
                // Wait blocks the calling thread until deserialization ends. A failure inside the
                // task surfaces from Wait as an AggregateException wrapping the real error.
                data.Wait();

                return data.Result;
            }
            else
            {
                // Any status other than exactly 200 is raised here with the response attached,
                // including other success codes such as 201 or 204.
                throw new APIException("Error in fetching Deemed Cerdit.", Result);
            }

        }

        /// <summary>
        /// Returns a single ClientDetail for one account, not a list. AccountID passes through
        /// OrionUrlEncode before it goes into the query string.
        /// </summary>
        public static ClientDetail GetClientDetail(string AccountID)
        {
            ApiService Repo = new ApiService();
            HttpResponseMessage Result = Repo.GetResponse($"Masters/GetDemManualClientDetail/Get?AccountID={AccountID.OrionUrlEncode()}");

            if (Result.StatusCode == HttpStatusCode.OK)
            {
                var data = Result.Content.ReadAsAsync<ClientDetail>();
                data.Wait();

                return data.Result;
            }
            else
            {
                throw new APIException("Error in fetching Client Detail.", Result);
            }

        }

        /// <summary>
        /// Retreives Director Document on the basis of input parameter.
        /// </summary>
        public static List<DirectorDocument> GetDirectorDoument(string ClientCode, string DocumentID, string SerialNo)
        {
            ApiService Repo = new ApiService();
            
                // All three keys pass through OrionUrlEncode. GetDirectorDoumentMOD below takes
                // the same keys and returns the same type, differing only in the route it calls.
                HttpResponseMessage Result = Repo.GetResponse($"Masters/DirectorDocument/Get?ClientCode={ClientCode.OrionUrlEncode()}&DocumentID={DocumentID.OrionUrlEncode()}&SerialNo={SerialNo.OrionUrlEncode()}");

                if (Result.StatusCode == HttpStatusCode.OK)
                {
                    var data = Result.Content.ReadAsAsync<List<DirectorDocument>>();
                    data.Wait();
                    return data.Result;
                }
                else
                {
                    throw new APIException("Error in fetching Document Detail.", Result);
                }
           

        }

        /// <summary>
        /// Retreives Director Document Modif on the basis of input parameter.
        /// </summary>
        public static List<DirectorDocument> GetDirectorDoumentMOD(string ClientCode, string DocumentID, string SerialNo)
        {
            ApiService Repo = new ApiService();
            
                // Same keys, encoding and result type as GetDirectorDoument, but sent to the
                // DirectorDocumentModif route.
                HttpResponseMessage Result = Repo.GetResponse($"Masters/DirectorDocumentModif/Get?ClientCode={ClientCode.OrionUrlEncode()}&DocumentID={DocumentID.OrionUrlEncode()}&SerialNo={SerialNo.OrionUrlEncode()}");

                if (Result.StatusCode == HttpStatusCode.OK)
                {
                    var data = Result.Content.ReadAsAsync<List<DirectorDocument>>();
                    data.Wait();
                    return data.Result;
                }
                else
                {
                    throw new APIException("Error in fetching Document Detail.", Result);
                }


            
        }

        #endregion

        #region RPRFirmDPDetail
        /// <summary>
        /// This overload is keyed only by member type and returns an untyped DataTable. The
        /// five-argument overload below calls the same RPRFirmDPDetail route with more query
        /// parameters and deserializes into UnpledgeEntry rows instead.
        /// </summary>
        public static DataTable GetRPRFirmDPDetail(string MemberType)
        {
            ApiService Repo = new ApiService();
            HttpResponseMessage Result = Repo.GetResponse($"Masters/RPRFirmDPDetail/Get?MemberType={MemberType}");
            if (Result.StatusCode == HttpStatusCode.OK)
            {
                // Deserializing into DataTable relies on Json.NET's DataTable support behind the
                // default JSON formatter, which infers each column's type from the values in the
                // first row.
                var data = Result.Content.ReadAsAsync<DataTable>();
                data.Wait();

                return data.Result;
            }
            else
            {
                throw new APIException("Error in fetching Firm DP Detail.", Result);
            }
        }

        /// <summary>
        /// Adds ActionType, PledgeAC, SegmentID and AccountID to the same route, all inserted as
        /// given, and returns typed UnpledgeEntry rows rather than a DataTable.
        /// </summary>
        public static List<UnpledgeEntry> GetRPRFirmDPDetail(string ActionType, string MemberType, string PledgeAC, string SegmentID, string AccountID)
        {
            ApiService Repo = new ApiService();
            HttpResponseMessage Result = Repo.GetResponse($"Masters/RPRFirmDPDetail/Get?ActionType={ActionType}&MemberType={MemberType}&PledgeAC={PledgeAC}&SegmentID={SegmentID}&AccountID={AccountID}");
            if (Result.StatusCode == HttpStatusCode.OK)
            {
                var data = Result.Content.ReadAsAsync<List<UnpledgeEntry>>();
                data.Wait();

                return data.Result;
            }
            else
            {
                throw new APIException("Error in fetching Firm DP Detail.", Result);
            }
        }
        #endregion

        #region PAN/Email/Mobile Check
        /// <summary>
        /// Sends AccountID and CheckValue to the EmailMobileCheck route and returns the matching
        /// ClientMasterHelp rows. CheckType is always P in the query, whichever kind of value is
        /// passed.
        /// </summary>
        public static List<ClientMasterHelp> EmailMobileCheck(string AccountID, string CheckValue)
        {
            ApiService Repo = new ApiService();
            HttpResponseMessage Result = Repo.GetResponse($"Masters/EmailMobileCheck/Get?AccountID={AccountID}&CheckValue={CheckValue}&CheckType=P");

            if (Result.StatusCode == HttpStatusCode.OK)
            {
                var data = Result.Content.ReadAsAsync<List<ClientMasterHelp>>();
                data.Wait();
                return data.Result;
            }
            else
            {
                // The response body is read as a string and logged before the exception is built.
                // The .Result call blocks the same way Wait does.
                Logger.Log(Result.Content.ReadAsStringAsync().Result);
                throw new APIException("Error in fetching PANNo/Email/Mobile Check.", Result);
            }
        }
        #endregion

        #region FTPDetail
        /// <summary>
        /// Posts an FTPDetail with the caller's action code in the ORION_ACTION header. On success
        /// the raw OK response is returned for the caller to read.
        /// </summary>
        public static HttpResponseMessage PostFTPDetail(FTPDetail detail, string ActionType)
        {
            ApiService Repo = new ApiService();
            // The header is put on the client's DefaultRequestHeaders before the post, because
            // default headers only apply to requests sent after they are added.
            Repo.Client.DefaultRequestHeaders.Add("ORION_ACTION", ActionType);
            HttpResponseMessage Result = Repo.PostResponse("Masters/FTPDetail/Post", detail);

            if (Result.StatusCode != System.Net.HttpStatusCode.OK)
            {
                // On failure the body is parsed as an ExceptionModel and handed to G.ShowError. It
                // is then also raised as a plain Exception whose message embeds ExceptionMessage.
                var err = Result.Content.ReadAsAsync<ExceptionModel>();
                G.ShowError(err.Result);
                throw new Exception($"Request Not Successfull With Error {err.Result.ExceptionMessage}");
            }

            return Result;
        }

        /// <summary>
        /// Reads all FTP detail rows. Unlike the post above, failure does not call G.ShowError; it
        /// only throws a plain Exception built from the ExceptionModel message.
        /// </summary>
        public static List<FTPDetail> GetFTPDetail()
        {
            ApiService Repo = new ApiService();
            HttpResponseMessage resp = Repo.GetResponse("Masters/FTPDetail/Get");
            if (resp.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var data = resp.Content.ReadAsAsync<List<FTPDetail>>();
                data.Wait();

                return data.Result;
            }
            else
            {
                var err = resp.Content.ReadAsAsync<ExceptionModel>();

                throw new Exception($"Request Not Successfull With Error {err.Result.ExceptionMessage}");
            }
        }
        #endregion

        #region DuplicateClient
        /// <summary>
        /// The CDSL, generic and NSDL duplicate-detail lookups share one shape: RequestType is
        /// encoded and sent to a route specific to each, and any non-OK status raises APIException.
        /// </summary>
        public static List<CDSLClientDuplicateDetail> GetCDSLClientDuplicateDetail(string RequestType)
        {
            ApiService Repo = new ApiService();
            HttpResponseMessage Result = Repo.GetResponse($"Masters/CDSLClientDuplicateDetail/Get?RequestType={RequestType.OrionUrlEncode()}");

            if (Result.StatusCode == HttpStatusCode.OK)
            {
                var data = Result.Content.ReadAsAsync<List<CDSLClientDuplicateDetail>>();
                data.Wait();

                return data.Result;
            }
            else
                throw new APIException($"Error in fetching Client Duplicate Detail", Result);
        }

        /// <summary>
        /// Generic variant: same RequestType encoding and failure handling, returning
        /// ClientDuplicateDetail rows.
        /// </summary>
        public static List<ClientDuplicateDetail> GetClientDuplicateDetail(string RequestType)
        {
            ApiService Repo = new ApiService();
            HttpResponseMessage Result = Repo.GetResponse($"Masters/ClientDuplicateDetail/Get?RequestType={RequestType.OrionUrlEncode()}");

            if (Result.StatusCode == HttpStatusCode.OK)
            {
                var data = Result.Content.ReadAsAsync<List<ClientDuplicateDetail>>();
                data.Wait();

                return data.Result;
            }
            else
                throw new APIException($"Error in fetching Client Duplicate Detail", Result);
        }

        /// <summary>
        /// NSDL variant, returning NSDLClientDuplicateDetail rows. Its route segment is written
        /// NSDl, and the text should be kept exactly as it is.
        /// </summary>
        public static List<NSDLClientDuplicateDetail> GetNSDLClientDuplicateDetail(string RequestType)
        {
            ApiService Repo = new ApiService();
            HttpResponseMessage Result = Repo.GetResponse($"Masters/NSDlClientDuplicateDetail/Get?RequestType={RequestType.OrionUrlEncode()}");

            if (Result.StatusCode == HttpStatusCode.OK)
            {
                var data = Result.Content.ReadAsAsync<List<NSDLClientDuplicateDetail>>();
                data.Wait();

                return data.Result;
            }
            else
                throw new APIException($"Error in fetching Client Duplicate Detail", Result);
        }
        #endregion

        #region OLEKYCClientExchange

        /// <summary>
        /// Posts one OLEEKYCExchangeDetail with no ORION_ACTION header, unlike the other action
        /// posts here. Failures take the ExceptionModel, G.ShowError, plain Exception path.
        /// </summary>
        public static HttpResponseMessage PostOLEKYCClientExchangeDetail(OLEEKYCExchangeDetail ExSegDetail)
        {
            ApiService Repo = new ApiService();
            HttpResponseMessage Result = Repo.PostResponse("Masters/OLEKYCClientExchange/Post", ExSegDetail);

            if (Result.StatusCode != System.Net.HttpStatusCode.OK)
            {
                var err = Result.Content.ReadAsAsync<ExceptionModel>();
                G.ShowError(err.Result);
                throw new Exception($"Request Not Successfull With Error {err.Result.ExceptionMessage}");
            }

            return Result;            
        }
        #endregion

        #region PennyCodeTrf
        /// <summary>
        /// Posts the penny transfer list and returns the response whatever its status. No error is
        /// parsed or thrown here, so the caller must check StatusCode.
        /// </summary>
        public static HttpResponseMessage PostPennyCodeTrf(List<AccountSettPennyTrf> pennyTrves)
        {
            ApiService Repo = new ApiService();
            HttpResponseMessage Result = Repo.PostResponse("Masters/AccountSettPennyTrf/Post", pennyTrves);

            return Result;
        }
        #endregion

        #region ClientCodeCheck
        /// <summary>
        /// Returns the decimal the server sends for a client code and token pair. Both values go
        /// into the query string as given.
        /// </summary>
        public static decimal CheckClientCode(string ClientCode, string TokenNo)
        {
            ApiService Repo = new ApiService();
            HttpResponseMessage Result = Repo.GetResponse($"Masters/CheckClientCode/Get?ClientCode={ClientCode}&TokenNo={TokenNo}");

            if (Result.StatusCode == HttpStatusCode.OK)
            {
                // The OK body must be a bare JSON number for ReadAsAsync<decimal> to succeed.
                var data = Result.Content.ReadAsAsync<decimal>();
                data.Wait();

                return data.Result;
            }
            else
                throw new APIException("Error In Getting Response From Clinet Code Check", Result);
        }
        #endregion

        #region Currency Rate
        /// <summary>
        /// Looks up one currency's rate on one date through the Vouchers route. Reading into
        /// double? lets a JSON null come back as null, so callers must handle a missing rate.
        /// </summary>
        public static double? GetCurrencyRate(string CurrecnyType, DateTime CurrencyDate)
        {
            ApiService Repo = new ApiService();
            // The currency type is encoded. The date is a plain DateTime, here passed to
            // Util.ToISODateString as a static call rather than through the extension syntax used
            // elsewhere.
            HttpResponseMessage Result = Repo.GetResponse($"Vouchers/VoucherSetting/GetCurrencyRate?CurrencyType={CurrecnyType.OrionUrlEncode()}" +
                $"&CurrencyDate={Util.ToISODateString(CurrencyDate)}");

            if (Result.StatusCode == HttpStatusCode.OK)
            {
                var data = Result.Content.ReadAsAsync<double?>();
                data.Wait();

                return data.Result;
            }
            else
                throw new APIException("Error in getting currency rate.", Result);
        }

        /// <summary>
        /// Returns the firm's IFSC flag. The body goes through ReadAsAsync&lt;string&gt;, so the
        /// server must send it as a JSON string value.
        /// </summary>
        public static string GetIFSCFlag()
        {
            ApiService Repo = new ApiService();
            HttpResponseMessage Result = Repo.GetResponse($"Vouchers/VoucherSetting/GetIFSCFlag");

            if (Result.StatusCode == HttpStatusCode.OK)
            {
                var data = Result.Content.ReadAsAsync<string>();
                data.Wait();

                return data.Result;
            }
            else
                throw new APIException("Error in getting firm IFSC flag.", Result);
        }
        #endregion

        #region RBI Reference Rate
        /// <summary>
        /// This parameterless overload lists RBI reference rates from the Masters route. It is
        /// separate from the per-currency lookup above, which returns one nullable rate.
        /// </summary>
        public static List<CurrencyRate> GetCurrencyRate()
        {
            ApiService Repo = new ApiService();
            HttpResponseMessage Result = Repo.GetResponse("Masters/CurrencyRate/Get");

            if(Result.StatusCode == HttpStatusCode.OK)
            {
                var res = Result.Content.ReadAsAsync<List<CurrencyRate>>();
                res.Wait();

                return res.Result;
            }
            else
            {
                throw new APIException("Error in fetching RBI Reference Rate", Result);
            }
        }
        #endregion

        #region ExcludeIntroExchange
        /// <summary>
        /// Follows the same ORION_ACTION post pattern as PostFTPDetail, aimed at the
        /// ExcludeIntroExch route. The header is added before the post so the request carries it.
        /// </summary>
        public static HttpResponseMessage PostExcludeIntroExchange(ExcludeIntroExch detail, string ActionType)
        {            
            ApiService Repo = new ApiService();
            Repo.Client.DefaultRequestHeaders.Add("ORION_ACTION", ActionType);
            HttpResponseMessage Result = Repo.PostResponse("Masters/ExcludeIntroExch/Post", detail);

            if (Result.StatusCode != System.Net.HttpStatusCode.OK)
            {
                var err = Result.Content.ReadAsAsync<ExceptionModel>();
                G.ShowError(err.Result);
                throw new Exception($"Request Not Successfull With Error {err.Result.ExceptionMessage}");
            }

            return Result;
        }

        /// <summary>
        /// Reads every ExcludeIntroExch row; the query sends no filter.
        /// </summary>
        public static List<ExcludeIntroExch> GetExcludeIntroExchange()
        {
            ApiService Repo = new ApiService();
            HttpResponseMessage Result = Repo.GetResponse($"Masters/ExcludeIntroExch/Get");
            if (Result.StatusCode == HttpStatusCode.OK)
            {
                var data = Result.Content.ReadAsAsync<List<ExcludeIntroExch>>();
                data.Wait();

                return data.Result;
            }
            else
                throw new APIException("Error in getting currency rate.", Result);
        }
        #endregion

        #region SPANNonSpreadExpiry
        /// <summary>
        /// Posts a SpanNonspreadExpiry with the given action, then reads the affected-record count
        /// from the OK body and reports it before returning the response.
        /// </summary>
        public static HttpResponseMessage SpanNonspreadExpiry(SpanNonspreadExpiry data, string ActionType)
        {
            ApiService Repo = new ApiService();
            Repo.Client.DefaultRequestHeaders.Add("ORION_ACTION", ActionType);
            HttpResponseMessage Result = Repo.PostResponse("Masters/SpanNonspreadExpiry/Post", data);

            if (Result.StatusCode != System.Net.HttpStatusCode.OK)
            {
                var err = Result.Content.ReadAsAsync<ExceptionModel>();
                G.ShowError(err.Result);
                throw new Exception($"Request Not Successfull With Error {err.Result.ExceptionMessage}");
            }

            // The success body is read as a decimal count. Convert.ToInt32 rounds it to the
            // nearest integer, with ties going to even, so 3 stays 3 and 2.5 becomes 2.
            var recNo = Result.Content.ReadAsAsync<decimal>();
            recNo.Wait();
            // Only the exact, case-sensitive string D is reported as a delete; every other action
            // code gets the inserted wording. For example, a count of 4 with ActionType D shows "4
            // Record Deleted Successfully."
            if (ActionType.Equals("D"))
            {
                OrionMessageBox.Show(Convert.ToInt32(recNo.Result).ToString() + " Record Deleted Successfully.");
            }
            else
            {
                OrionMessageBox.Show(Convert.ToInt32(recNo.Result).ToString() + " Record Inserted Successfully.");
            }

            return Result;
        }
        #endregion

        #region LiveRateBulkOrderManager
        /// <summary>
        /// Fetches a live rate for one scrip from the PMS bulk-order route as a DataTable.
        /// ScripCode is encoded, and failures throw a plain Exception carrying the ExceptionModel
        /// message.
        /// </summary>
        public static DataTable GetScripLiveRate(string ScripCode)
        {
            ApiService Repo = new ApiService();
            HttpResponseMessage resp = Repo.GetResponse($"PMS/BulkOrder/GetScripLiveRate?ScripCode={ScripCode.OrionUrlEncode()}");
            if (resp.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var data = resp.Content.ReadAsAsync<DataTable>();
                data.Wait();

                return data.Result;
            }
            else
            {
                var err = resp.Content.ReadAsAsync<ExceptionModel>();

                throw new Exception($"Request Not Successfull With Error {err.Result.ExceptionMessage}");
            }
        }
        #endregion

        #region SegregationReco
        /// <summary>
        /// Returns the segregation reconciliation for a trade date and file type. The nullable date
        /// goes through ToISODateString, and FileType is sent as given.
        /// </summary>
        public static DataTable GetSagregationReco(DateTime? TradeDate, string FileType)
        {
            ApiService Repo = new ApiService();
            HttpResponseMessage resp = Repo.GetResponse($"Complience/SegrigationClientLevel/GetSegregationReco?TradeDate={TradeDate.ToISODateString()}&FileType={FileType}");
            if (resp.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var data = resp.Content.ReadAsAsync<DataTable>();
                data.Wait();

                return data.Result;
            }
            else
            {
                throw new APIException("Error in fetching Segregation Reco Report", resp);
            }
        }
        #endregion

        #region Corporate Actions
        /// <summary>
        /// Help lookup for rights entries, filtered by a search string and ISIN (both sent as
        /// given), returning CorporateAction rows.
        /// </summary>
        public static List<CorporateAction> RightsHelp(string SearchString, string ISIN)
        {
            ApiService Repo = new ApiService();
            HttpResponseMessage Result = Repo.GetResponse($"Help/RightsMasterHelp/Get?SearchString={SearchString}&ISIN={ISIN}");

            if (Result.StatusCode == HttpStatusCode.OK)
            {
                var data = Result.Content.ReadAsAsync<List<CorporateAction>>();
                data.Wait();

                return data.Result;
            }
            else
                throw new APIException("Error in fetching Rights Master Help", Result);
        }

        /// <summary>
        /// Posts the rights detail list with ORION_ACTION fixed to IU, so callers cannot choose
        /// another action through this method. Errors take the ExceptionModel, G.ShowError, plain
        /// Exception path.
        /// </summary>
        public static HttpResponseMessage PostRisghtsDetail(List<RightsDetail> brok)
        {
            ApiService Repo = new ApiService();
            Repo.Client.DefaultRequestHeaders.Add("ORION_ACTION", "IU");
            HttpResponseMessage Result = Repo.PostResponse("Masters/RightsDetail/Post", brok);

            if (Result.StatusCode != System.Net.HttpStatusCode.OK)
            {
                var err = Result.Content.ReadAsAsync<ExceptionModel>();
                G.ShowError(err.Result);
                throw new Exception($"Request Not Successfull With Error {err.Result.ExceptionMessage}");
            }

            return Result;
        }

        #endregion

        #region AuditLog
        /// <summary>
        /// Despite its Get name, this POSTs the AuditLogRequest in the body. The response comes
        /// back unchecked, so the caller must test StatusCode and read the content itself.
        /// </summary>
        public static HttpResponseMessage GetAuditLog(AuditLogRequest req)
        {
            ApiService Repo = new ApiService();
            HttpResponseMessage Result = Repo.PostResponse($"Masters/GetAuditLog/Post", req);
            
            return Result;
        }
        #endregion

        #region NSEScripDetail
        /// <summary>
        /// Same shape as GetScripLiveRate, but on the PMSNSEScripDetail route: encoded ScripCode,
        /// DataTable result, plain Exception on failure.
        /// </summary>
        public static DataTable GetNSEScripDetail(string ScripCode)
        {
            ApiService Repo = new ApiService();
            HttpResponseMessage resp = Repo.GetResponse($"Masters/PMSNSEScripDetail/Get?ScripCode={ScripCode.OrionUrlEncode()}");
            if (resp.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var data = resp.Content.ReadAsAsync<DataTable>();
                data.Wait();

                return data.Result;
            }
            else
            {
                var err = resp.Content.ReadAsAsync<ExceptionModel>();

                throw new Exception($"Request Not Successfull With Error {err.Result.ExceptionMessage}");
            }
        }
        #endregion

        #region FirmMaster
        /// <summary>
        /// Lists all firms through a GET. The overload below POSTs a FirmRequest and returns only
        /// the first firm in the reply.
        /// </summary>
        public static List<FirmMaster> GetFirmMaster()
        {
            ApiService Repo = new ApiService();
            HttpResponseMessage Result = Repo.GetResponse("Common/Firm/Get");
            if (Result.StatusCode == HttpStatusCode.OK)
            {
                var data = Result.Content.ReadAsAsync<List<FirmMaster>>();
                data.Wait();

                return data.Result;
            }
            else
            {
                throw new APIException("Error in fetching Firm Master.", Result);
            }

        }

        public static FirmMaster GetFirmMaster(FirmRequest req)
        {
            ApiService Repo = new ApiService();
            HttpResponseMessage Result = Repo.PostResponse($"Common/Firm/Post", req);

            if (Result.StatusCode == HttpStatusCode.OK)
            {
                var data = Result.Content.ReadAsAsync<List<FirmMaster>>();
                data.Wait();

                // The reply is still read as a list. FirstOrDefault yields null when that list is
                // empty, so callers of this overload must handle a missing firm.
                return data.Result.FirstOrDefault();
            }
            else
            {
                throw new APIException("Error in fetching Firm Master.", Result);
            }

        }
        #endregion

        /// <summary>
        /// Reads the customer-to-user mapping rows; any non-OK status raises APIException.
        /// </summary>
        public static List<CustUserMapping> GetCustUserMappingData()
        {
            ApiService Repo = new ApiService();
            HttpResponseMessage Result = Repo.GetResponse("Masters/CustUserMapping/Get");
            if (Result.StatusCode == HttpStatusCode.OK)
            {
                var data = Result.Content.ReadAsAsync<List<CustUserMapping>>();
                data.Wait();

                return data.Result;
            }
            else
            {
                throw new APIException("Error in fetching DIS List", Result);
            }
        }

        /// <summary>
        /// When AllData is true, ORION_ACTION ALLDATA is added before the GET. When it is false, no
        /// header is sent. In both cases FinYear goes out with an empty value.
        /// </summary>
        public static List<FirmYearMaster> GetFirmYearMaster(bool AllData = false)
        {
            ApiService Repo = new ApiService();
            if(AllData)
            {
                Repo.Client.DefaultRequestHeaders.Add("ORION_ACTION", "ALLDATA");
            }

            HttpResponseMessage Result = Repo.GetResponse($"Common/FirmYear/Get?FinYear=");
            if(Result.StatusCode == HttpStatusCode.OK)
            {
                var data = Result.Content.ReadAsAsync<List<FirmYearMaster>>();
                data.Wait();

                return data.Result;
            }
            else
            {
                throw new APIException("Error in fetching Firm Year Master.", Result);
            }

        }

        #region CountryMaster
        /// <summary>
        /// Returns the full country list from the Common route; any non-OK status raises
        /// APIException.
        /// </summary>
        public static List<CountryMaster> GetCountry()
        {
            ApiService Repo = new ApiService();
            HttpResponseMessage Result = Repo.GetResponse("Common/Country/Get");
            if (Result.StatusCode == HttpStatusCode.OK)
            {
                var data = Result.Content.ReadAsAsync<List<CountryMaster>>();
                data.Wait();

                return data.Result;
            }
            else
            {
                throw new APIException("Error in fetching Country Master.", Result);
            }
        }
        #endregion

        #region QuickMenuSettings

        /// <summary>
        /// Returns a single QuickMenuSettings object, not a list, from the Utilities route.
        /// </summary>
        public static QuickMenuSettings GetQuickMenuSettings()
        {
            ApiService Repo = new ApiService();
            HttpResponseMessage Result = Repo.GetResponse("Utilities/QuickMenu/Get");
            if (Result.StatusCode == HttpStatusCode.OK)
            {
                var data = Result.Content.ReadAsAsync<QuickMenuSettings>();
                data.Wait();

                return data.Result;
            }
            else
            {
                throw new APIException("Error in fetching Quick Menu Settings.", Result);
            }
        }
        #endregion

        #region StateMaster
        /// <summary>
        /// Returns the state list from the Common route, with the same APIException handling as the
        /// country lookup.
        /// </summary>
        public static List<StateMaster> GetState()
        {
            ApiService Repo = new ApiService();
            HttpResponseMessage Result = Repo.GetResponse("Common/State/Get");
            if (Result.StatusCode == HttpStatusCode.OK)
            {
                var data = Result.Content.ReadAsAsync<List<StateMaster>>();
                data.Wait();

                return data.Result;
            }
            else
            {
                throw new APIException("Error in fetching State Master.", Result);
            }
        }
        #endregion

        #region StaticCode
        /// <summary>
        /// The common, CDSL, NSDL and NSDL market-type static code lookups each send Code with an
        /// empty value. Each returns whatever list its own route gives back.
        /// </summary>
        public static List<StaticCodes> GetStaticCode()
        {
            ApiService Repo = new ApiService();
            HttpResponseMessage Result = Repo.GetResponse("Common/StaticCode/Get?Code=");
            if (Result.StatusCode == HttpStatusCode.OK)
            {
                var data = Result.Content.ReadAsAsync<List<StaticCodes>>();
                data.Wait();

                return data.Result;
            }
            else
            {
                throw new APIException("Error in fetching Static Codes.", Result);
            }
        }
        /// <summary>
        /// CDSL variant, reading CDSLStaticCodes from the CDSLStaticCode route.
        /// </summary>
        public static List<CDSLStaticCodes> GetCDSLStaticCode()
        {
            ApiService Repo = new ApiService();
            HttpResponseMessage Result = Repo.GetResponse("Common/CDSLStaticCode/Get?Code=");
            if (Result.StatusCode == HttpStatusCode.OK)
            {
                var data = Result.Content.ReadAsAsync<List<CDSLStaticCodes>>();
                data.Wait();

                return data.Result;
            }
            else
            {
                throw new APIException("Error in fetching CDSL Static Codes.", Result);
            }
        }
        /// <summary>
        /// NSDL variant, reading NSDLStaticCodes from the NSDLStaticCode route.
        /// </summary>
        public static List<NSDLStaticCodes> GetNSDLStaticCode()
        {
            ApiService Repo = new ApiService();
            HttpResponseMessage Result = Repo.GetResponse("Common/NSDLStaticCode/Get?Code=");
            if (Result.StatusCode == HttpStatusCode.OK)
            {
                var data = Result.Content.ReadAsAsync<List<NSDLStaticCodes>>();
                data.Wait();

                return data.Result;
            }
            else
            {
                throw new APIException("Error in fetching NSDL Static Codes.", Result);
            }
        }

        /// <summary>
        /// Shares the "NSDL Static Codes" error message with GetNSDLStaticCode, so the exception
        /// text alone does not tell the two failures apart.
        /// </summary>
        public static List<NSDLMKTTYPEStaticCode> GetNSDLMKTTYPEStaticCode()
        {
            ApiService Repo = new ApiService();
            HttpResponseMessage Result = Repo.GetResponse("Common/NSDLMKTTYPEStaticCode/Get?Code=");
            if (Result.StatusCode == HttpStatusCode.OK)
            {
                var data = Result.Content.ReadAsAsync<List<NSDLMKTTYPEStaticCode>>();
                data.Wait();

                return data.Result;
            }
            else
            {
                throw new APIException("Error in fetching NSDL Static Codes.", Result);
            }
        }
        #endregion



    }
}
