/*
 * Static wrappers over the server's REST API for the desktop client. Most methods build a relative
 * GET path with query-string parameters and send it through a new ApiService. On HTTP 200 they
 * deserialize the body into a model list, a single model or a DataTable, blocking until that
 * finishes; any other status is thrown as an APIException that carries the response.
 * GetSettlementMaster throws a plain Exception with the server's message instead, and GetRoles
 * logs the body before throwing. GetClientMasterCallLog and GetDPMasterRepost return the raw
 * HttpResponseMessage. None of the methods share state, so they can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Net;
using System.Net.Http;
using Dravonix.Desktop.API;
using System.Threading.Tasks;
using Dravonix.Models;
using Dravonix.Models.Masters;
using Dravonix.Models.Reports;
using Newtonsoft.Json.Linq;
using Dravonix.Models.PMS;
using Dravonix.Models.Security;
using System.Windows.Forms;
using Dravonix.Utility;
using Dravonix.Models.GST;
using Dravonix.Models.EKYC;

namespace Dravonix.Desktop.Repository
{
    public partial class DB
    {
        #region "NSDL"

        /// <summary>
        /// Returns the client's online documents for one DocumentID. ClientCode and DocumentID go
        /// into the query exactly as passed, unlike the later calls that first run their code
        /// through Util.OrionUrlEncode.
        /// </summary>
        public static List<ClientDocument> GetClientOnlineDocument(string ClientCode, string DocumentID)
        {
            // Each call creates its own ApiService, and nothing in this class keeps a client
            // object between calls.
            ApiService objCall = new ApiService();
            HttpResponseMessage responseMessage = objCall.GetResponse("Masters/ClientDocumentOnline/Get?ClientCode=" + ClientCode + "&DocumentID=" + DocumentID);
            // Only 200 OK counts as success. Any other code, including other 2xx codes such as
            // 204, goes to the throwing branch.
            if (responseMessage.StatusCode == HttpStatusCode.OK)
            {
                // ReadAsAsync deserializes the body with the content's media-type formatter into
                // the requested generic type, so the JSON must match the ClientDocument shape.
                Task<List<ClientDocument>> result = responseMessage.Content.ReadAsAsync<List<ClientDocument>>();
                // Wait blocks the calling thread until deserialization completes. An exception
                // from the read task comes out of Wait wrapped in an AggregateException rather
                // than as an APIException.
                result.Wait();
                return result.Result;
            }
            else
            {
                // APIException receives the whole response, so a handler can inspect the status
                // code and body. The message text is fixed for each method.
                throw new APIException("Error Getting Client Document Detail", responseMessage);

            }
        }

        /// <summary>
        /// Token-based lookup: TokenNo goes through Util.OrionUrlEncode, while DocumentID is
        /// appended unchanged.
        /// </summary>
        public static List<OLEKYCClientDocDetail> GetOLEEKYCClientDocument(string TokenNo, string DocumentID)
        {
            ApiService objCall = new ApiService();
            HttpResponseMessage responseMessage = objCall.GetResponse("Masters/OLEKYCClientDocDetail/Get?TokenNo=" + Util.OrionUrlEncode(TokenNo) + "&DocumentID=" + DocumentID);
            if (responseMessage.StatusCode == HttpStatusCode.OK)
            {
                Task<List<OLEKYCClientDocDetail>> result = responseMessage.Content.ReadAsAsync<List<OLEKYCClientDocDetail>>();
                result.Wait();
                return result.Result;
            }
            else
            {
                throw new APIException("Error Getting Online EKYC Client Document Detail", responseMessage);

            }
        }

        /// <summary>
        /// Unlike the list getters, this returns the response object itself on 200 and leaves the
        /// body unread, so the caller owns reading it. TokenNo is sent under the AccountID
        /// parameter name and UniqueTokenID is appended as passed.
        /// </summary>
        public static HttpResponseMessage GetClientMasterCallLog(string TokenNo,string UniqueTokenID)
        {
            ApiService objCall = new ApiService();
            HttpResponseMessage responseMessage = objCall.GetResponse("Masters/ClientMasterOnlineCallLog/Get?AccountID=" + TokenNo + "&UniqueTokenID=" + UniqueTokenID);
            if (responseMessage.StatusCode == HttpStatusCode.OK)
            {
                
                return responseMessage;
            }
            else
            {
                throw new APIException("Error Getting Online EKYC Client Document Detail", responseMessage);

            }
        }

        /// <summary>
        /// Reads the NSDLClientAODocument route. ClientCode is encoded and DocumentID is not. The
        /// result is a list, so a caller must handle zero or several rows.
        /// </summary>
        public static List<NSDLClientDocument> GetNSDLClientDocument(string ClientCode, string DocumentID)
        {
            ApiService objCall = new ApiService();
            HttpResponseMessage responseMessage = objCall.GetResponse("Masters/NSDLClientAODocument/Get?ClientCode=" + Util.OrionUrlEncode(ClientCode) + "&DocumentID=" + DocumentID);
            if (responseMessage.StatusCode == HttpStatusCode.OK)
            {
                Task<List<NSDLClientDocument>> result = responseMessage.Content.ReadAsAsync<List<NSDLClientDocument>>();
                result.Wait();
                return result.Result;
            }
            else
            {
                throw new APIException("Error Getting Client Document Detail", responseMessage);
            }
        }
        #endregion

        #region "CDSL"

        /// <summary>
        /// Same request pattern as GetNSDLClientDocument, but on the CDSLClientAODocument route and
        /// read into the CDSLClientDocument model.
        /// </summary>
        public static List<CDSLClientDocument> GetCDSLClientDocument(string ClientCode, string DocumentID)
        {
            ApiService objCall = new ApiService();
            HttpResponseMessage responseMessage = objCall.GetResponse("Masters/CDSLClientAODocument/Get?ClientCode=" + Util.OrionUrlEncode(ClientCode) + "&DocumentID=" + DocumentID);
            if (responseMessage.StatusCode == HttpStatusCode.OK)
            {
                Task<List<CDSLClientDocument>> result = responseMessage.Content.ReadAsAsync<List<CDSLClientDocument>>();
                result.Wait();
                return result.Result;
            }
            else
            {
                throw new APIException("Error Getting Client Document Detail", responseMessage);
            }
        }

        #endregion

        #region "REPORTS"

        /// <summary>
        /// Takes no parameters and returns every DPMasterReport row the server sends. If the server
        /// sends an empty JSON array, the list comes back empty and no exception is thrown.
        /// </summary>
        public static List<DPMasterReport> GetDPMasterDetail()
        {
            ApiService objCall = new ApiService();
            HttpResponseMessage responseMessage = objCall.GetResponse("Reports/DPMasterDetail/Get");
            if (responseMessage.StatusCode == HttpStatusCode.OK)
            {
                Task<List<DPMasterReport>> result = responseMessage.Content.ReadAsAsync<List<DPMasterReport>>();
                result.Wait();
                return result.Result;
            }
            else
            {
                throw new APIException("Error Getting Client DP Master Detail", responseMessage);

            }
        }

        /// <summary>
        /// Posts req and returns the response without checking its status code, so the caller must
        /// check for success and read the body. This is the only method here that sends a request
        /// body.
        /// </summary>
        public static HttpResponseMessage GetDPMasterRepost(DPMasterReport req)
        {
            ApiService objCall = new ApiService();
            HttpResponseMessage responseMessage = objCall.PostResponse("Reports/DPMasterReport/Post", req);
            return responseMessage;
        }

        #endregion

        #region "FileImport"

        /// <summary>
        /// Returns a single TurnBrokTemplateAndFields object, not a list, for the template named
        /// TempName. The name is appended without encoding.
        /// </summary>
        public static TurnBrokTemplateAndFields GetTurnBrokTempDetail(string TempName)
        {
            ApiService objCall = new ApiService();
            HttpResponseMessage responseMessage = objCall.GetResponse("Masters/TurnoverBrokTemplate/Get?TempName=" + TempName);
            if (responseMessage.StatusCode == HttpStatusCode.OK)
            {
                Task<TurnBrokTemplateAndFields> result = responseMessage.Content.ReadAsAsync<TurnBrokTemplateAndFields>();
                result.Wait();
                return result.Result;
            }
            else
            {
                throw new APIException("Error Getting Turn Brok Template And Fields Detail", responseMessage);
            }
        }

        #endregion

        #region "UCC"
        /// <summary>
        /// Code is encoded and ClientType is not. The result is a single ClientMasterDetail read
        /// from the UCCModification route group rather than Masters.
        /// </summary>
        public static ClientMasterDetail GetClientMasterDetailModif(string Code, string ClientType)
        {
            ApiService objCall = new ApiService();
            HttpResponseMessage responseMessage = objCall.GetResponse("UCCModification/ClientMasterDetailModif/Get?Code=" + Util.OrionUrlEncode(Code) + "&ClientType=" + ClientType);
            if (responseMessage.StatusCode == HttpStatusCode.OK)
            {
                Task<ClientMasterDetail> result = responseMessage.Content.ReadAsAsync<ClientMasterDetail>();
                result.Wait();
                return result.Result;
            }
            else
            {
                throw new APIException("Error Getting Client Master Detail", responseMessage);

            }
        }

        #endregion

        #region "Pledge"

        /// <summary>
        /// Pledge scrip rows for one ClientCode, which is appended unchanged.
        /// </summary>
        public static List<PledgeScripMaster> GetPledgeScripMaster(string ClientCode)
        {
            ApiService objCall = new ApiService();
            HttpResponseMessage responseMessage = objCall.GetResponse("Masters/PledgeScripMaster/Get?ClientCode=" + ClientCode);
            if (responseMessage.StatusCode == HttpStatusCode.OK)
            {
                Task<List<PledgeScripMaster>> result = responseMessage.Content.ReadAsAsync<List<PledgeScripMaster>>();
                result.Wait();
                return result.Result;
            }
            else
            {
                throw new APIException("Error Getting Pledge Scrip Master Detail", responseMessage);

            }
        }

        /// <summary>
        /// Takes no filter, so the request carries no query string. The body is read into
        /// PledgeMarginAccount objects.
        /// </summary>
        public static List<PledgeMarginAccount> GetPledgeMarginAccount()
        {
            ApiService objCall = new ApiService();
            HttpResponseMessage responseMessage = objCall.GetResponse("Masters/PledgeScripMaster/Get");
            if (responseMessage.StatusCode == HttpStatusCode.OK)
            {
                Task<List<PledgeMarginAccount>> result = responseMessage.Content.ReadAsAsync<List<PledgeMarginAccount>>();
                result.Wait();
                return result.Result;
            }
            else
            {
                throw new APIException("Error Getting Pledge Margin Account Detail", responseMessage);

            }
        }

        #endregion

        #region "RMS"

        /// <summary>
        /// Takes no parameters and returns the whole mapping list in one request.
        /// </summary>
        public static List<SegregateSegmentMapping> GetSegregatSegmentMapping()
        {
            ApiService objCall = new ApiService();
            HttpResponseMessage responseMessage = objCall.GetResponse("Masters/SegregatSegmenMapping/Get");
            if (responseMessage.StatusCode == HttpStatusCode.OK)
            {
                Task<List<SegregateSegmentMapping>> result = responseMessage.Content.ReadAsAsync<List<SegregateSegmentMapping>>();
                result.Wait();
                return result.Result;
            }
            else
            {
                throw new APIException("Error Getting Segregate Segment Mapping", responseMessage);

            }
        }

        /// <summary>
        /// FDate is converted by Util.ToISODateString before being appended. How a null FDate is
        /// rendered depends on that helper.
        /// </summary>
        public static List<SegregateCash> GetSegregateCash(DateTime? FDate)
        {
            ApiService objCall = new ApiService();
            HttpResponseMessage responseMessage = objCall.GetResponse("Masters/SegregateCash/Get?FDate=" + Util.ToISODateString(FDate));
            if (responseMessage.StatusCode == HttpStatusCode.OK)
            {
                Task<List<SegregateCash>> result = responseMessage.Content.ReadAsAsync<List<SegregateCash>>();
                result.Wait();
                return result.Result;
            }
            else
            {
                throw new APIException("Error Getting Segregate Cash", responseMessage);
            }
        }

        #endregion

        #region "CDSL"

        /// <summary>
        /// Pincode is encoded. The result is a list, so callers handle both no match and several
        /// matches for one pincode.
        /// </summary>
        public static List<CDSLPincodeMaster> GetCDSLPincodeMaster(string Pincode)
        {
            ApiService objCall = new ApiService();
            HttpResponseMessage responseMessage = objCall.GetResponse("Masters/CDSLPinCodeMaster/Get?Pincode=" + Util.OrionUrlEncode(Pincode));
            if (responseMessage.StatusCode == HttpStatusCode.OK)
            {
                Task<List<CDSLPincodeMaster>> result = responseMessage.Content.ReadAsAsync<List<CDSLPincodeMaster>>();
                result.Wait();
                return result.Result;
            }
            else
            {
                throw new APIException("Error Getting CDSL Pincode Master", responseMessage);

            }
        }

        #endregion

        #region "Common"

        /// <summary>
        /// Deserializes directly into a DataTable, so the columns come from the JSON rows rather
        /// than from a fixed model class. Code is encoded and sent as AccountID.
        /// </summary>
        public static DataTable GetIncomeDetailHistory(string Code)
        {
            ApiService objCall = new ApiService();
            HttpResponseMessage responseMessage = objCall.GetResponse("Masters/IncomeDetailHistory/Get?AccountID=" + Util.OrionUrlEncode(Code));
            if (responseMessage.StatusCode == HttpStatusCode.OK)
            {
                Task<DataTable> result = responseMessage.Content.ReadAsAsync<DataTable>();
                result.Wait();
                return result.Result;
            }
            else
            {
                throw new APIException("Error Getting Income Detail History", responseMessage);

            }
        }

        #endregion

        #region "Help Master"

        /// <summary>
        /// Returns one APBrokSlabDetail for a branch. BranchID is encoded before it goes into the
        /// query.
        /// </summary>
        public static APBrokSlabDetail GetAPBrokSlabDetail(string BranchID)
        {
            ApiService objCall = new ApiService();
            HttpResponseMessage responseMessage = objCall.GetResponse("Help/APBrokSlabHelp/Get?BranchID=" + Util.OrionUrlEncode(BranchID));
            if (responseMessage.StatusCode == HttpStatusCode.OK)
            {
                Task<APBrokSlabDetail> result = responseMessage.Content.ReadAsAsync<APBrokSlabDetail>();
                result.Wait();
                return result.Result;
            }
            else
            {
                throw new APIException("Error Getting AP Brok Slab Detail", responseMessage);
            }
        }
        #endregion

        #region "Advice Order"

        /// <summary>
        /// Code has a default value, so the method can be called with no arguments. The value is
        /// still encoded and sent as AccountID, and the result is a DataTable shaped by the
        /// server's JSON.
        /// </summary>
        public static DataTable GetMissingRiskClient(string Code = "")
        {
            ApiService objCall = new ApiService();
            HttpResponseMessage responseMessage = objCall.GetResponse("PMS/AdviceOrder/GetMissingRiskClient?AccountID=" + Util.OrionUrlEncode(Code));
            if (responseMessage.StatusCode == HttpStatusCode.OK)
            {
                Task<DataTable> result = responseMessage.Content.ReadAsAsync<DataTable>();
                result.Wait();
                return result.Result;
            }
            else
            {
                throw new APIException("Error In Getting Missing Risk Profile Clients.", responseMessage);
            }
        }

        #endregion

        #region "AUC file Transfer module"

        /// <summary>
        /// GetAccountTypeDetail, GetCDSLAccountTypeDetail and GetNSDLAccountTypeDetail send the
        /// same GetAccountType request with the same parameters. They differ only in the model the
        /// body is read into, so the caller chooses the shape by choosing the method. SoftType is
        /// appended unencoded.
        /// </summary>
        public static List<ClientMasterMainDetail> GetAccountTypeDetail(string Code, string SoftType)
        {
            ApiService objCall = new ApiService();
            HttpResponseMessage responseMessage = objCall.GetResponse("Masters/GetAccountType/Get?Code=" + Util.OrionUrlEncode(Code) + "&SoftType=" + SoftType);
            if (responseMessage.StatusCode == HttpStatusCode.OK)
            {
                Task<List<ClientMasterMainDetail>> result = responseMessage.Content.ReadAsAsync<List<ClientMasterMainDetail>>();
                result.Wait();
                return result.Result;
            }
            else
            {
                throw new APIException("Error Getting Client Address Detail", responseMessage);
            }
        }



        /// <summary>
        /// Same request as GetAccountTypeDetail, but the body is read into
        /// CDSLClientMasterMainDetail, so the server's JSON for the given SoftType must fit that
        /// model.
        /// </summary>
        public static List<CDSLClientMasterMainDetail> GetCDSLAccountTypeDetail(string Code, string SoftType)
        {
            ApiService objCall = new ApiService();
            HttpResponseMessage responseMessage = objCall.GetResponse("Masters/GetAccountType/Get?Code=" + Util.OrionUrlEncode(Code) + "&SoftType=" + SoftType);
            if (responseMessage.StatusCode == HttpStatusCode.OK)
            {
                Task<List<CDSLClientMasterMainDetail>> result = responseMessage.Content.ReadAsAsync<List<CDSLClientMasterMainDetail>>();
                result.Wait();
                return result.Result;
            }
            else
            {
                throw new APIException("Error Getting Client Address Detail", responseMessage);
            }
        }
        /// <summary>
        /// Same request again, with the body read into NSDLClientMasterMainDetail.
        /// </summary>
        public static List<NSDLClientMasterMainDetail> GetNSDLAccountTypeDetail(string Code, string SoftType)
        {
            ApiService objCall = new ApiService();
            HttpResponseMessage responseMessage = objCall.GetResponse("Masters/GetAccountType/Get?Code=" + Util.OrionUrlEncode(Code) + "&SoftType=" + SoftType);
            if (responseMessage.StatusCode == HttpStatusCode.OK)
            {
                Task<List<NSDLClientMasterMainDetail>> result = responseMessage.Content.ReadAsAsync<List<NSDLClientMasterMainDetail>>();
                result.Wait();
                return result.Result;
            }
            else
            {
                throw new APIException("Error Getting Client Address Detail", responseMessage);
            }
        }
        #endregion

        #region "CA Information"

        /// <summary>
        /// ISIN is appended raw and TransactionDate goes through Util.ToISODateString. A null Price
        /// concatenates as nothing, which ends the query with "Price=". A value such as 12.5 is
        /// formatted by double.ToString under the current culture.
        /// </summary>
        public static List<RightsDetail> GetRightsDetail(string ISIN, DateTime? TransactionDate, double? Price)
        {
            ApiService objCall = new ApiService();
            HttpResponseMessage responseMessage = objCall.GetResponse("Masters/RightsDetail/Get?ISIN=" + ISIN + "&TransactionDate=" + Util.ToISODateString(TransactionDate) + "&Price=" + Price);
            if (responseMessage.StatusCode == HttpStatusCode.OK)
            {
                Task<List<RightsDetail>> result = responseMessage.Content.ReadAsAsync<List<RightsDetail>>();
                result.Wait();
                return result.Result;
            }
            else
            {
                throw new APIException("Error Getting Rights Detail", responseMessage);

            }
        }

        /// <summary>
        /// FromDate and ToDate default to null and pass through Util.ToISODateString. The three
        /// string filters are appended unchanged, and a null one becomes an empty parameter value,
        /// e.g. SettlementType null gives "&amp;SettlementType=&amp;FromDate=...".
        /// </summary>
        public static List<SettlementMaster> GetSettlementMaster(string ExchangeID, string SettlementNo, string SettlementType, DateTime? FromDate = null, DateTime? ToDate = null)
        {
            ApiService objCall = new ApiService();
            HttpResponseMessage responseMessage = objCall.GetResponse("Masters/SettlementMaster/Get?ExchangeID=" + ExchangeID + "&SettlementNo=" + SettlementNo + "&SettlementType=" + SettlementType + "&FromDate=" + Util.ToISODateString(FromDate) + "&ToDate=" + Util.ToISODateString(ToDate));
            if (responseMessage.StatusCode == HttpStatusCode.OK)
            {
                Task<List<SettlementMaster>> result = responseMessage.Content.ReadAsAsync<List<SettlementMaster>>();
                result.Wait();
                return result.Result;
            }
            else
            {
                // On failure the body is read as an ExceptionModel, using Result to block in place
                // of Wait.
                Task<ExceptionModel> result = responseMessage.Content.ReadAsAsync<ExceptionModel>();
                // Throws a plain Exception whose text ends with the server's ExceptionMessage.
                // Handlers that catch only APIException will not catch this one.
                throw new Exception("Error on Fetching Settlement Master " + result.Result.ExceptionMessage);

            }
        }

        #endregion

        #region "Security"

        /// <summary>
        /// Takes no parameters and returns the full role list from the Security route group.
        /// </summary>
        public static List<Role> GetRoles()
        {
            ApiService objCall = new ApiService();
            HttpResponseMessage responseMessage = objCall.GetResponse("Security/UserRoles/Get");
            if (responseMessage.StatusCode == HttpStatusCode.OK)
            {
                Task<List<Role>> result = responseMessage.Content.ReadAsAsync<List<Role>>();
                result.Wait();
                return result.Result;
            }
            else
            {
                // Writes the raw error body through Logger.Log before throwing, blocking on
                // ReadAsStringAsync to get it. No other getter here logs.
                Logger.Log(responseMessage.Content.ReadAsStringAsync().Result);
                // The response passed to APIException has already had its content read for
                // logging.
                throw new APIException("Error in fetching User Roles.", responseMessage);

            }
        }

        #endregion

        #region "File Import"

        /// <summary>
        /// All four filters are appended as passed, with no encoding. A null argument becomes an
        /// empty parameter value.
        /// </summary>
        public static List<FileImportTemplate> GetFileImportTemplate(string ExchangeID, string SegmentID, string ImportAllow, string MemberType)
        {
            ApiService objCall = new ApiService();
            HttpResponseMessage responseMessage = objCall.GetResponse("Masters/FileImportTemplate/Get?ExchangeID=" + ExchangeID + "&SegmentID=" + SegmentID + "&ImportAllow=" + ImportAllow + "&MemberType=" + MemberType);
            if (responseMessage.StatusCode == HttpStatusCode.OK)
            {
                Task<List<FileImportTemplate>> result = responseMessage.Content.ReadAsAsync<List<FileImportTemplate>>();
                result.Wait();
                return result.Result;
            }
            else
            {
                throw new APIException("Error in fetching File Import Template.", responseMessage);
            }
        }

        /// <summary>
        /// Takes no filters and reads the same FileImportTemplate model as GetFileImportTemplate,
        /// so callers can handle both results the same way.
        /// </summary>
        public static List<FileImportTemplate> GetRMSCategoryImportTemplate()
        {
            ApiService objCall = new ApiService();
            HttpResponseMessage responseMessage = objCall.GetResponse("Masters/RMSCategoryImportTemplate/Get?=");
            if (responseMessage.StatusCode == HttpStatusCode.OK)
            {
                Task<List<FileImportTemplate>> result = responseMessage.Content.ReadAsAsync<List<FileImportTemplate>>();
                result.Wait();
                return result.Result;
            }
            else
            {
                throw new APIException("Error in fetching File Import Template.", responseMessage);
            }
        }
        /// <summary>
        /// Adds ModuleType, ModuleInd and an optional SeqNo to the four base filters. When SeqNo is
        /// left null it concatenates as nothing, so the query ends
        /// "...&amp;ModuleInd=X&amp;SeqNo=".
        /// </summary>
        public static List<FileImportTemplate> GetCustomFileImportTemplate(string ExchangeID, string SegmentID, string ImportAllow, string MemberType, string ModuleType, string ModuleInd, string SeqNo = null)
        {
            ApiService objCall = new ApiService();
            HttpResponseMessage responseMessage = objCall.GetResponse("Masters/CustomFileImportTemplate/Get?ExchangeID=" + ExchangeID + "&SegmentID=" + SegmentID + "&ImportAllow=" + ImportAllow + "&MemberType=" + MemberType + "&ModuleType=" + ModuleType + "&ModuleInd=" + ModuleInd + "&SeqNo=" + SeqNo);
            if (responseMessage.StatusCode == HttpStatusCode.OK)
            {
                Task<List<FileImportTemplate>> result = responseMessage.Content.ReadAsAsync<List<FileImportTemplate>>();
                result.Wait();
                return result.Result;
            }
            else
            {
                throw new APIException("Error in fetching File Import Template.", responseMessage);
            }
        }

        /// <summary>
        /// Takes the same parameters and builds the same query as GetCustomFileImportTemplate, but
        /// sends it to the SpecialFileImportTemplate route. The result uses the shared
        /// FileImportTemplate model.
        /// </summary>
        public static List<FileImportTemplate> GetSpecialFileImportTemplate(string ExchangeID, string SegmentID, string ImportAllow, string MemberType, string ModuleType, string ModuleInd, string SeqNo = null)
        {
            ApiService objCall = new ApiService();
            HttpResponseMessage responseMessage = objCall.GetResponse("Masters/SpecialFileImportTemplate/Get?ExchangeID=" + ExchangeID + "&SegmentID=" + SegmentID + "&ImportAllow=" + ImportAllow + "&MemberType=" + MemberType + "&ModuleType=" + ModuleType + "&ModuleInd=" + ModuleInd + "&SeqNo=" + SeqNo);
            if (responseMessage.StatusCode == HttpStatusCode.OK)
            {
                Task<List<FileImportTemplate>> result = responseMessage.Content.ReadAsAsync<List<FileImportTemplate>>();
                result.Wait();
                return result.Result;
            }
            else
            {
                throw new APIException("Error in fetching File Import Template.", responseMessage);
            }
        }

        /// <summary>
        /// Templates for one UdiffFormat value, which is appended unencoded. The body is read into
        /// CDSLFileImportTemplate rather than the shared FileImportTemplate.
        /// </summary>
        public static List<CDSLFileImportTemplate> GetCDSLFileImportTemplate(string UdiffFormat)
        {
            ApiService objCall = new ApiService();
            HttpResponseMessage responseMessage = objCall.GetResponse("Masters/CDSLFileImportTemplate/Get?UdiffFormat=" + UdiffFormat);
            if (responseMessage.StatusCode == HttpStatusCode.OK)
            {
                Task<List<CDSLFileImportTemplate>> result = responseMessage.Content.ReadAsAsync<List<CDSLFileImportTemplate>>();
                result.Wait();
                return result.Result;
            }
            else
            {
                throw new APIException("Error in fetching CDSL File Import Template.", responseMessage);
            }
        }

        /// <summary>
        /// Same request shape as GetCDSLFileImportTemplate on the NSDLFileImportTemplate route,
        /// read into NSDLFileImportTemplate.
        /// </summary>
        public static List<NSDLFileImportTemplate> GetNSDLFileImportTemplate(string UdiffFormat)
        {
            ApiService objCall = new ApiService();
            HttpResponseMessage responseMessage = objCall.GetResponse("Masters/NSDLFileImportTemplate/Get?UdiffFormat=" + UdiffFormat);
            if (responseMessage.StatusCode == HttpStatusCode.OK)
            {
                Task<List<NSDLFileImportTemplate>> result = responseMessage.Content.ReadAsAsync<List<NSDLFileImportTemplate>>();
                result.Wait();
                return result.Result;
            }
            else
            {
                throw new APIException("Error in fetching NSDL File Import Template.", responseMessage);
            }
        }

        #endregion

        #region "CoreIntegration"
        /// <summary>
        /// tdate is non-nullable here, unlike the date filters elsewhere, and is sent as TradeDate
        /// after Util.ToISODateString. BillType defaults to "NORMAL" when omitted.
        /// </summary>
        public static List<CAPBillProcessTemplate> GetCAPBillProcessTemplate(DateTime tdate, string BillType = "NORMAL")
        {
            ApiService objCall = new ApiService();
            HttpResponseMessage responseMessage = objCall.GetResponse("Masters/CAPBillProcessTemplate/Get?TradeDate=" + Util.ToISODateString(tdate) + "&BillType=" + BillType);
            if (responseMessage.StatusCode == HttpStatusCode.OK)
            {
                Task<List<CAPBillProcessTemplate>> result = responseMessage.Content.ReadAsAsync<List<CAPBillProcessTemplate>>();
                result.Wait();
                return result.Result;
            }
            else
            {
                throw new APIException("Error in fetching CAP Bill Process Template", responseMessage);
            }
        }

        /// <summary>
        /// Same request shape as GetCAPBillProcessTemplate, on the ARCLBillProcessTemplate route.
        /// The body is read into the same CAPBillProcessTemplate model, so both routes must return
        /// that shape.
        /// </summary>
        public static List<CAPBillProcessTemplate> GetARCLBillProcessTemplate(DateTime tdate, string BillType = "NORMAL")
        {
            ApiService objCall = new ApiService();
            HttpResponseMessage responseMessage = objCall.GetResponse("Masters/ARCLBillProcessTemplate/Get?TradeDate=" + Util.ToISODateString(tdate) + "&BillType=" + BillType);
            if (responseMessage.StatusCode == HttpStatusCode.OK)
            {
                Task<List<CAPBillProcessTemplate>> result = responseMessage.Content.ReadAsAsync<List<CAPBillProcessTemplate>>();
                result.Wait();
                return result.Result;
            }
            else
            {
                // Uses the same error text as the CAP method, so the exception message alone does
                // not show which route failed; the response inside the exception does.
                throw new APIException("Error in fetching CAP Bill Process Template", responseMessage);
            }
        }

        /// <summary>
        /// Same TradeDate and BillType query as the other bill-process getters, read into
        /// SLBBillProcessTemplate.
        /// </summary>
        public static List<SLBBillProcessTemplate> GetSLBBillProcessTemplate(DateTime tdate, string BillType = "NORMAL")
        {
            ApiService objCall = new ApiService();
            HttpResponseMessage responseMessage = objCall.GetResponse("Masters/SLBBillProcessTemplate/Get?TradeDate=" + Util.ToISODateString(tdate) + "&BillType=" + BillType);
            if (responseMessage.StatusCode == HttpStatusCode.OK)
            {
                Task<List<SLBBillProcessTemplate>> result = responseMessage.Content.ReadAsAsync<List<SLBBillProcessTemplate>>();
                result.Wait();
                return result.Result;
            }
            else
            {
                throw new APIException("Error in fetching SLB Bill Process Template", responseMessage);
            }
        }

        /// <summary>
        /// Same TradeDate and BillType query again, read into MFBillProcessTemplate.
        /// </summary>
        public static List<MFBillProcessTemplate> GetMFBillProcessTemplate(DateTime tdate, string BillType = "NORMAL")
        {
            ApiService objCall = new ApiService();
            HttpResponseMessage responseMessage = objCall.GetResponse("Masters/MFBillProcessTemplate/Get?TradeDate=" + Util.ToISODateString(tdate) + "&BillType=" + BillType);
            if (responseMessage.StatusCode == HttpStatusCode.OK)
            {
                Task<List<MFBillProcessTemplate>> result = responseMessage.Content.ReadAsAsync<List<MFBillProcessTemplate>>();
                result.Wait();
                return result.Result;
            }
            else
            {
                throw new APIException("Error in fetching MF Bill Process Template", responseMessage);
            }
        }
        #endregion


        #region "Segment Parameter"
        /// <summary>
        /// Parameters for one exchange and segment pair. Both IDs are appended unencoded, and the
        /// result is a list.
        /// </summary>
        public static List<SegmentParameter> GetSegmentParameter(string ExchangeID, string SegmentID)
        {
            ApiService objCall = new ApiService();
            HttpResponseMessage responseMessage = objCall.GetResponse("Masters/SegmentParameter/Get?ExchangeID=" + ExchangeID + "&SegmentID=" + SegmentID);
            if (responseMessage.StatusCode == HttpStatusCode.OK)
            {
                Task<List<SegmentParameter>> result = responseMessage.Content.ReadAsAsync<List<SegmentParameter>>();
                result.Wait();
                return result.Result;
            }
            else
            {
                throw new APIException("Error in fetching Segment Parameters.", responseMessage);
            }
        }

        /// <summary>
        /// StartDate is nullable and passes through Util.ToISODateString, while ExchangeID is
        /// appended as given. The result is a list of ImportFileSettlementDetail rows.
        /// </summary>
        public static List<ImportFileSettlementDetail> GetFileImportSettlementDetail(string ExchangeID, DateTime? StartDate)
        {
            ApiService objCall = new ApiService();
            HttpResponseMessage responseMessage = objCall.GetResponse("Masters/ImportFileSettlementDetail/Get?ExchangeID=" + ExchangeID + "&StartDate=" + Util.ToISODateString(StartDate));
            if (responseMessage.StatusCode == HttpStatusCode.OK)
            {
                Task<List<ImportFileSettlementDetail>> result = responseMessage.Content.ReadAsAsync<List<ImportFileSettlementDetail>>();
                result.Wait();
                return result.Result;
            }
            else
            {
                throw new APIException("Error in fetching Segment Parameters.", responseMessage);
            }
        }
        #endregion
    }
}
