/*
 * Wraps calls to a remote HTTP API for trade processing, trade and position reports, client
 * letters and client master lookups. Each method creates its own ApiService and sends one POST,
 * PUT or GET to a fixed relative route; a few first add an ORION_ACTION header carrying the
 * caller's action type. The report and letter methods hand back the raw HttpResponseMessage, so
 * the caller checks the status and reads the body. The trade, product and client master methods
 * accept only 200 OK, deserialize the body synchronously, and throw on any other status. How
 * failures surface differs by group: an ExceptionModel message, a logged body with a generic
 * message, or an APIException that carries the response.
 */
using Newtonsoft.Json;
using Dravonix.Desktop.API;
using Dravonix.Models;
using Dravonix.Models.Masters;
using Dravonix.Models.Process;
using Dravonix.Models.Reports;
using Dravonix.Models.Reports.Masters;
using Dravonix.Models.Reports.MIS;
using Dravonix.Models.Reports.Trade;
using Dravonix.Utility;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Windows.Forms;

namespace Dravonix.Desktop.Repository
{
    public partial class DB
    {
        /// <summary>
        /// Posts the request and returns the trades the server sends back. On 200 OK the body is
        /// read as a list of EquityTrades. Any other status reads the body as an ExceptionModel and
        /// throws a plain Exception with its ExceptionMessage appended. The calling thread is
        /// blocked for the whole round trip and the deserialization.
        /// </summary>
        public static List<EquityTrades> GetAutionInternalTrade(CAPTradeRequest req, string ActionType)
        {
            ApiService Svr = new ApiService();
            // The action type travels only as this header, so it must be added before PostResponse
            // sends the request. Because it goes into DefaultRequestHeaders, it is attached to
            // every request made through this Client.
            Svr.Client.DefaultRequestHeaders.Add("ORION_ACTION", ActionType);
            HttpResponseMessage respone = Svr.PostResponse("Process/AutionInternalTrades/Post", req);
            if (respone.StatusCode == HttpStatusCode.OK)
            {
                var Result = respone.Content.ReadAsAsync<List<EquityTrades>>();
                // Wait blocks until the body is deserialized, which keeps the method synchronous
                // for its callers.
                Result.Wait();
                return Result.Result;
            }
            else
            {
                // The error body is expected to hold an ExceptionModel. Reading .Result blocks
                // just as Wait does on the success path.
                var Result = respone.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Error on Fetching Equity Trades " + Result.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// Sends the trade list with PUT and the action type in the ORION_ACTION header, and
        /// returns the decimal the server sends on 200 OK. On failure the raw body is logged and a
        /// generic Exception is thrown. Callers see only the message text, and the server's detail
        /// is in the log.
        /// </summary>
        public static decimal InsertUpdateEquityTrade(string ActionType, List<EquityTrades> req)
        {
            ApiService Svr = new ApiService();
            Svr.Client.DefaultRequestHeaders.Add("ORION_ACTION", ActionType);
            // The route ends in Post, but the verb sent is PUT because PutResponse is used.
            HttpResponseMessage respone = Svr.PutResponse("Process/CAPTrades/Post", req);
            if (respone.StatusCode == HttpStatusCode.OK)
            {
                var Result = respone.Content.ReadAsAsync<decimal>();
                Result.Wait();
                return Result.Result;
            }
            else
            {
                // The body is read as a string before the throw, because it is the only place the
                // server's error text is kept. The thrown message does not include it.
                Logger.Log(respone.Content.ReadAsStringAsync().Result);
                throw new Exception("Error on Updating Equity Trades Please Check Log");
            }
        }

        /// <summary>
        /// Posts the PMProductMaster list with the action header and returns the decimal from the
        /// body on 200 OK. Any other status logs the raw body and throws, like
        /// InsertUpdateEquityTrade.
        /// </summary>
        public static decimal InsertUpdatePMProductDetail(string ActionType, List<PMProductMaster> req)
        {
            ApiService Svr = new ApiService();
            Svr.Client.DefaultRequestHeaders.Add("ORION_ACTION", ActionType);
            HttpResponseMessage respone = Svr.PostResponse("Masters/ProductDetail/Post", req);
            if (respone.StatusCode == HttpStatusCode.OK)
            {
                var Result = respone.Content.ReadAsAsync<decimal>();
                Result.Wait();
                return Result.Result;
            }
            else
            {
                Logger.Log(respone.Content.ReadAsStringAsync().Result);
                throw new Exception("Error on Updating Equity Trades Please Check Log");
            }
        }
        /// <summary>
        /// Posts the PMProductMaster list to the mapping deletion route with the action header, and
        /// returns the decimal from the body on 200 OK. Any other status logs the raw response body
        /// and throws an Exception that points to the log.
        /// </summary>
        public static decimal DeleteProductMapping(string ActionType, List<PMProductMaster> req)
        {
            ApiService Svr = new ApiService();
            Svr.Client.DefaultRequestHeaders.Add("ORION_ACTION", ActionType);
            HttpResponseMessage respone = Svr.PostResponse("Masters/PMMappingDeletion/Post", req);
            if (respone.StatusCode == HttpStatusCode.OK)
            {
                var Result = respone.Content.ReadAsAsync<decimal>();
                Result.Wait();
                return Result.Result;
            }
            else
            {
                Logger.Log(respone.Content.ReadAsStringAsync().Result);
                throw new Exception("Error on Deleting Product Mapping Detail Please Check Log");
            }
        }
        /// <summary>
        /// Sends no ORION_ACTION header, unlike InsertUpdateEquityTrade, so the route alone selects
        /// what the server does. The list is sent with PUT and the decimal body is returned on 200
        /// OK. Failures are logged and thrown in the same way.
        /// </summary>
        public static decimal InsertUpdateEquityTradeAuction(List<EquityTrades> req)
        {
            ApiService Svr = new ApiService();

            HttpResponseMessage respone = Svr.PutResponse("Process/CAPTradesAuction/Post", req);
            if (respone.StatusCode == HttpStatusCode.OK)
            {
                var Result = respone.Content.ReadAsAsync<decimal>();
                Result.Wait();
                return Result.Result;
            }
            else
            {
                Logger.Log(respone.Content.ReadAsStringAsync().Result);
                throw new Exception("Error on Updating Equity Trades Please Check Log");
            }
        }

        /// <summary>
        /// From here through GetPMSTradeExport, each method only posts its request to a report
        /// route and returns the response unchecked. Error statuses do not throw here. Callers must
        /// test StatusCode and read the content themselves.
        /// </summary>
        public static HttpResponseMessage GetDerivativePLStatement(DerivativePLStatementRequest req)
        {
            ApiService Svr = new ApiService();
            return Svr.PostResponse("Reports/DerivativePLStatement/Post", req);
        }
        public static HttpResponseMessage GetNetPLReportCombined(ClientGlobalNetPositionRequest req)
        {
            ApiService S = new ApiService();
            return S.PostResponse("Reports/NetPLReportCombined/Post", req);
        }
        /// <summary>
        /// Takes the same DerivativePLStatementRequest as GetDerivativePLStatement. Only the route
        /// decides which report the server builds.
        /// </summary>
        public static HttpResponseMessage GetDerivativeNetPositionDateRange(DerivativePLStatementRequest req)
        {
            ApiService Svr = new ApiService();
            return Svr.PostResponse("Reports/DerivativeNetPositionDateRange/Post", req);
        }
        /// <summary>
        /// Same request type as the previous two methods, posted to the CTCL variant of the date
        /// range net position route.
        /// </summary>
        public static HttpResponseMessage GetCTCLDerivativeNetPositionDateRange(DerivativePLStatementRequest req)
        {
            ApiService Svr = new ApiService();
            return Svr.PostResponse("Reports/CTCLDerivativeNetPositionDateRange/Post", req);
        }
        /// <summary>
        /// Uses DerivativePLStatementRequest again. Its route is the custodian net position report.
        /// </summary>
        public static HttpResponseMessage NetPositionDateRangeCustodian(DerivativePLStatementRequest req)
        {
            ApiService Svr = new ApiService();
            return Svr.PostResponse("Reports/NetPositionDateRangeCustodian/Post", req);
        }
        /// <summary>
        /// Shares DerivativeNetPositionRequest with GetDerivativeOpenPosition. The two differ only
        /// by route.
        /// </summary>
        public static HttpResponseMessage GetDerivativeNetPosition(DerivativeNetPositionRequest req)
        {
            ApiService Svr = new ApiService();
            return Svr.PostResponse("Reports/DerivativeNetPosition/Post", req);
        }
        public static HttpResponseMessage DerivativeTradeReport(DerivativeTradeReportRequest req)
        {
            ApiService Svr = new ApiService();
            return Svr.PostResponse("Reports/DerivativeTradeReport/Post", req);
        }

        /// <summary>
        /// GetContractNote, GetNRIContractNote and GetSLBConfirmationMemo all post the same
        /// ContractNoteRequest. Each selects its document through its route.
        /// </summary>
        public static HttpResponseMessage GetContractNote(ContractNoteRequest req)
        {
            ApiService Svr = new ApiService();
            return Svr.PostResponse("Reports/ContractNote/Post", req);
        }

        public static HttpResponseMessage GetNRIContractNote(ContractNoteRequest req)
        {
            ApiService Svr = new ApiService();
            return Svr.PostResponse("Reports/NRIContractNote/Post", req);
        }

        public static HttpResponseMessage GetSLBConfirmationMemo(ContractNoteRequest req)
        {
            ApiService Svr = new ApiService();
            return Svr.PostResponse("Reports/SLBConfirmationMemo/Post", req);
        }

        /// <summary>
        /// Posts the MTF confirmation request and returns the raw response.
        /// </summary>
        public static HttpResponseMessage GetMTFConfirmation(MTFConfirmationRequest req)
        {
            ApiService Svr = new ApiService();
            return Svr.PostResponse("Reports/MTFConfirmation/Post", req);
        }

        public static HttpResponseMessage GetMTFFundedStock(MTFFundedStockRequest req)
        {
            ApiService Svr = new ApiService();
            return Svr.PostResponse("Reports/MTFFundedStock/Post", req);
        }

        /// <summary>
        /// The method name, route and request type all use the ShortCashColletral spelling, so
        /// searches need that spelling.
        /// </summary>
        public static HttpResponseMessage GetShortCashColletral(ShortCashColletralRequest req)
        {
            ApiService Svr = new ApiService();
            return Svr.PostResponse("Reports/ShortCashColletral/Post", req);
        }

        /// <summary>
        /// Most letter methods below take the same WelcomeLetterRequest, so one filled request can
        /// produce several letters by calling different methods. The depository welcome letters and
        /// the closure letters are the exceptions.
        /// </summary>
        public static HttpResponseMessage GetWelcomeLetter(WelcomeLetterRequest req)
        {

            ApiService Svr = new ApiService();
            return Svr.PostResponse("Reports/WelcomeLetter/Post", req);
        }

        public static HttpResponseMessage GetKYCModificationRequestLetter(WelcomeLetterRequest req)
        {

            ApiService Svr = new ApiService();
            return Svr.PostResponse("Reports/KYCModificationRequest/Post", req);
        }

        /// <summary>
        /// The CDSL and NSDL welcome letters take their own depository parameter types instead of
        /// WelcomeLetterRequest.
        /// </summary>
        public static HttpResponseMessage GetCDSLWelcomeLetter(CDSLClientMasterParameter req)
        {
            ApiService Svr = new ApiService();
            return Svr.PostResponse("Reports/CDSLWelcomeLetter/Post", req);
        }
        /// <summary>
        /// NSDLClientMasterParameter is also what GetNSDLClientMasterDetail builds internally from
        /// an account id, client type and export format.
        /// </summary>
        public static HttpResponseMessage GetNSDLWelcomeLetter(NSDLClientMasterParameter req)
        {
            ApiService Svr = new ApiService();
            return Svr.PostResponse("Reports/NSDLWelcomeLetter/Post", req);
        }

        /// <summary>
        /// The route uses the short form UCCModifLetter, which differs from the method name.
        /// </summary>
        public static HttpResponseMessage GetUCCModificationLetter(WelcomeLetterRequest req)
        {
            ApiService Svr = new ApiService();
            return Svr.PostResponse("Reports/UCCModifLetter/Post", req);
        }

        public static HttpResponseMessage CDSLModificationLetter(WelcomeLetterRequest req)
        {
            ApiService Svr = new ApiService();
            return Svr.PostResponse("Reports/CDSLModifLetter/Post", req);
        }

        public static HttpResponseMessage NSDLModificationLetter(WelcomeLetterRequest req)
        {
            ApiService Svr = new ApiService();
            return Svr.PostResponse("Reports/NSDLModifLetter/Post", req);
        }

        /// <summary>
        /// The route matches the method's CDSLMinorToMejorLetter spelling.
        /// </summary>
        public static HttpResponseMessage CDSLMinorToMejorLetter(WelcomeLetterRequest req)
        {
            ApiService Svr = new ApiService();
            return Svr.PostResponse("Reports/CDSLMinorToMejorLetter/Post", req);
        }

        /// <summary>
        /// Account closure letters for the three targets all take AccountClosurePara and differ
        /// only by route.
        /// </summary>
        public static HttpResponseMessage AccountClosureLetter(AccountClosurePara req)
        {
            ApiService Svr = new ApiService();
            return Svr.PostResponse("Reports/AccountClosureLetter/Post", req);
        }

        public static HttpResponseMessage CDSLAccountClosureLetter(AccountClosurePara req)
        {
            ApiService Svr = new ApiService();
            return Svr.PostResponse("Reports/CDSLAccountClosureLetter/Post", req);
        }
        public static HttpResponseMessage NSDLAccountClosureLetter(AccountClosurePara req)
        {
            ApiService Svr = new ApiService();
            return Svr.PostResponse("Reports/NSDLAccountClosureLetter/Post", req);
        }
        /// <summary>
        /// The method name is spelled MinorToMezor, but it posts to the NSDLMinorToMejorLetter
        /// route, so a search by either spelling finds only one of them.
        /// </summary>
        public static HttpResponseMessage NSDLMinorToMezorLetter(WelcomeLetterRequest req)
        {
            ApiService Svr = new ApiService();
            return Svr.PostResponse("Reports/NSDLMinorToMejorLetter/Post", req);
        }

        public static HttpResponseMessage GetDerivativeOpenPosition(DerivativeNetPositionRequest req)
        {

            ApiService Svr = new ApiService();
            return Svr.PostResponse("Reports/DerivativeOpenPosition/Post", req);
        }

        /// <summary>
        /// GetEquityPLStatement, GetEquityNetPositionDateRange and GetEquityNetPositionDelvJobbing
        /// share EquityPLStatementRequest. The route picks the report.
        /// </summary>
        public static HttpResponseMessage GetEquityPLStatement(EquityPLStatementRequest req)
        {

            ApiService Svr = new ApiService();
            return Svr.PostResponse("Reports/EquityPLStatement/Post", req);
        }
        public static HttpResponseMessage GetEquityNetPositionDateRange(EquityPLStatementRequest req)
        {

            ApiService Svr = new ApiService();
            return Svr.PostResponse("Reports/EquityNetPositionDateRange/Post", req);
        }
        public static HttpResponseMessage GetEquityNetPositionDelvJobbing(EquityPLStatementRequest req)
        {

            ApiService Svr = new ApiService();
            return Svr.PostResponse("Reports/EquityNetPositionDelvJobbing/Post", req);
        }

        /// <summary>
        /// The derivative trade confirmation, day book and trade book methods all post
        /// DerivativeTradeConfirmationRequest to different routes.
        /// </summary>
        public static HttpResponseMessage GetDerivativeTradeConfirmation(DerivativeTradeConfirmationRequest req)
        {

            ApiService Svr = new ApiService();
            return Svr.PostResponse("Reports/DerivativeTradeConfirmation/Post", req);
        }

        public static HttpResponseMessage GetDerivativeDayBook(DerivativeTradeConfirmationRequest req)
        {

            ApiService Svr = new ApiService();
            return Svr.PostResponse("Reports/DerivativeDayBook/Post", req);
        }

        public static HttpResponseMessage GetDerivativeTurnoverBrokerage(DerivativeTurnoverBrokerageRequest req)
        {

            ApiService Svr = new ApiService();
            return Svr.PostResponse("Reports/DerivativeTurnoverBrokerage/Post", req);
        }

        public static HttpResponseMessage GetCombinedTurnoverBrokerageReport(CombinedTurnoverBrokerageRequest req)
        {
            ApiService Svr = new ApiService();
            return Svr.PostResponse("Reports/CombinedTurnoverBrokerage/Post", req);
        }
        /// <summary>
        /// The request type and route use the Spacial spelling, while the method name uses Special.
        /// </summary>
        public static HttpResponseMessage GetSpecialTurnoverBrokerageReport(SpacialTurnoverBrokerageRequest req)
        {
            ApiService Svr = new ApiService();
            return Svr.PostResponse("Reports/SpacialTurnoverBrokerage/Post", req);
        }
        /// <summary>
        /// This is the only report method that sends an ORION_ACTION header, and the only one under
        /// the MIS route prefix rather than Reports. The raw response is still returned unchecked.
        /// </summary>
        public static HttpResponseMessage GetCRRReport(string ActionType, CRRRequest req)
        {
            ApiService Svr = new ApiService();
            Svr.Client.DefaultRequestHeaders.Add("ORION_ACTION", ActionType);
            return Svr.PostResponse("MIS/CRR/Post", req);
        }

        public static HttpResponseMessage GetDerivativeTradeBook(DerivativeTradeConfirmationRequest req)
        {
            ApiService Svr = new ApiService();
            return Svr.PostResponse("Reports/DerivativeTradeBook/Post", req);
        }

        /// <summary>
        /// EquityTradeConfirmationRequest is shared with the global trade confirmation, equity day
        /// book and equity trade book methods.
        /// </summary>
        public static HttpResponseMessage GetEquityTradeConfirmation(EquityTradeConfirmationRequest req)
        {

            ApiService Svr = new ApiService();
            return Svr.PostResponse("Reports/EquityTradeConfirmation/Post", req);
        }

        public static HttpResponseMessage GetSLBOpenPosition(SLBOpenPositionRequest req)
        {

            ApiService Svr = new ApiService();
            return Svr.PostResponse("Reports/SLBOpenPosition/Post", req);
        }

        /// <summary>
        /// The method name is spelled Confirmtion, but the route is GlobalTradeConfirmation.
        /// </summary>
        public static HttpResponseMessage GetGlobalTradeConfirmtion(EquityTradeConfirmationRequest req)
        {

            ApiService Svr = new ApiService();
            return Svr.PostResponse("Reports/GlobalTradeConfirmation/Post", req);
        }
        public static HttpResponseMessage GetEquityTransactionLedger(EquityTransactionLedgerRequest req)
        {

            ApiService Svr = new ApiService();
            return Svr.PostResponse("Reports/EquityTransactionLedger/Post", req);
        }

        public static HttpResponseMessage GetEquityLongShortReport(EquityLongShortRequest req)
        {

            ApiService Svr = new ApiService();
            return Svr.PostResponse("Reports/EquityLongShort/Post", req);
        }

        /// <summary>
        /// Posts the PMS long/short request and returns the raw response.
        /// </summary>
        public static HttpResponseMessage GetPMSLongShortReport(PMSLongShortRequest req)
        {

            ApiService Svr = new ApiService();
            return Svr.PostResponse("Reports/PMSLongShort/Post", req);
        }

        /// <summary>
        /// ClientCode is passed through Util.OrionUrlEncode before being added to the query string,
        /// like the client master calls below.
        /// </summary>
        public static HttpResponseMessage GetPMProductIDDetail(string ClientCode)
        {

            ApiService Svr = new ApiService();
            // This is a GET with the code in the query string rather than a posted body. Unlike
            // the client master methods below, it returns the raw response without checking the
            // status.
            return Svr.GetResponse("Masters/ProductIDDetail/Get?Code=" + Util.OrionUrlEncode(ClientCode));
        }

        public static HttpResponseMessage GetEquityDayBook(EquityTradeConfirmationRequest req)
        {

            ApiService Svr = new ApiService();
            return Svr.PostResponse("Reports/EquityDayBook/Post", req);
        }
        public static HttpResponseMessage GetEquityTradeBook(EquityTradeConfirmationRequest req)
        {

            ApiService Svr = new ApiService();
            return Svr.PostResponse("Reports/EquityTradeBook/Post", req);
        }

        public static HttpResponseMessage GetEquityTurnoverBrokerage(EquityTurnoverBrokerageRequest req)
        {

            ApiService Svr = new ApiService();
            return Svr.PostResponse("Reports/EquityTurnoverBrokerage/Post", req);
        }

        /// <summary>
        /// Posts the custodial fund calculation request and returns the raw response for the caller
        /// to check.
        /// </summary>
        public static HttpResponseMessage GetCustodialFundCalculation(CustodialFundCalculationRequest req)
        {

            ApiService Svr = new ApiService();
            return Svr.PostResponse("Reports/CustodialFundCalculation/Post", req);
        }

        public static HttpResponseMessage GetAGTSReport(AGTSReportRequest req)
        {
            ApiService Svr = new ApiService();
            return Svr.PostResponse("Reports/AGTSReport/Post", req);
        }

        /// <summary>
        /// The derivative AGTS report has its own request type, separate from GetAGTSReport's
        /// AGTSReportRequest.
        /// </summary>
        public static HttpResponseMessage GetDerivativeAGTSReport(DerivativeAGTSReportRequest req)
        {
            ApiService Svr = new ApiService();
            return Svr.PostResponse("Reports/DerivativeAGTSReport/Post", req);
        }

        public static HttpResponseMessage GetTradeExport(TradeExportRequest req)
        {
            ApiService Svr = new ApiService();
            return Svr.PostResponse("Reports/TradeExport/Post", req);
        }

        /// <summary>
        /// Posts the same TradeExportRequest as GetTradeExport to the PMS export route.
        /// </summary>
        public static HttpResponseMessage GetPMSTradeExport(TradeExportRequest req)
        {
            ApiService Svr = new ApiService();
            return Svr.PostResponse("Reports/PMSTradeExport/Post", req);
        }

        /// <summary>
        /// Fetches the client master with a GET and returns only the first record of the returned
        /// list. An empty list gives FirstOrDefault's default value instead of an exception, so
        /// callers must handle that case. Any status other than 200 OK throws an APIException that
        /// carries the response.
        /// </summary>
        public static ClientKYCMaster GetClientData(string Code, string ClientType)
        {
            ApiService Svr = new ApiService();
            // Code goes through Util.OrionUrlEncode before it is placed in the query string.
            // ClientType is appended as passed.
            HttpResponseMessage respone = Svr.GetResponse("Masters/ClientMaster/Get?Code=" + Util.OrionUrlEncode(Code) + "&ClientType=" + ClientType);
            if (respone.StatusCode == HttpStatusCode.OK)
            {
                var Result = respone.Content.ReadAsAsync<List<ClientKYCMaster>>();
                Result.Wait();
                return Result.Result.FirstOrDefault();
            }
            else
            {
                throw new APIException("Error Getting Client Master", respone);
            }
        }

        /// <summary>
        /// Reads the body as a single ClientMasterDetail rather than a list. A non-OK status throws
        /// an APIException with the response attached.
        /// </summary>
        public static ClientMasterDetail GetClientMasterDetail(string Code, string ClientType)
        {
            ApiService Svr = new ApiService();
            HttpResponseMessage respone = Svr.GetResponse("Masters/ClientMasterDetail/Get?Code=" + Util.OrionUrlEncode(Code) + "&ClientType=" + ClientType);
            if (respone.StatusCode == HttpStatusCode.OK)
            {
                var Result = respone.Content.ReadAsAsync<ClientMasterDetail>();
                Result.Wait();
                return Result.Result;
            }
            else
            {
                throw new APIException("Error Getting Client Master Detail", respone);
            }
        }

        /// <summary>
        /// Same GET-and-deserialize shape as GetClientMasterDetail, against the
        /// AdvClientMasterDetail route.
        /// </summary>
        public static ClientMasterDetail GetAdvClientMasterDetail(string Code, string ClientType)
        {
            ApiService Svr = new ApiService();
            HttpResponseMessage respone = Svr.GetResponse("Masters/AdvClientMasterDetail/Get?Code=" + Util.OrionUrlEncode(Code) + "&ClientType=" + ClientType);
            if (respone.StatusCode == HttpStatusCode.OK)
            {
                var Result = respone.Content.ReadAsAsync<ClientMasterDetail>();
                Result.Wait();
                return Result.Result;
            }
            else
            {
                throw new APIException("Error Getting Client Master Detail", respone);
            }
        }

        /// <summary>
        /// Same shape again, against the ClientMasterDetailOnlineNew route, returning a
        /// ClientMasterDetail.
        /// </summary>
        public static ClientMasterDetail GetClientMasterOnlineDetail(string Code, string ClientType)
        {
            ApiService Svr = new ApiService();
            HttpResponseMessage respone = Svr.GetResponse("Masters/ClientMasterDetailOnlineNew/Get?Code=" + Util.OrionUrlEncode(Code) + "&ClientType=" + ClientType);
            if (respone.StatusCode == HttpStatusCode.OK)
            {
                var Result = respone.Content.ReadAsAsync<ClientMasterDetail>();
                Result.Wait();
                return Result.Result;
            }
            else
            {
                throw new APIException("Error Getting Client Master Detail", respone);
            }
        }

        /// <summary>
        /// The two optional dates are formatted by Util.ToISODateString and sent as FromDate and
        /// ToDate query values next to the encoded code. On 200 OK the body is read as a list of
        /// AccountClosure records, and any other status throws an APIException.
        /// </summary>
        public static List<AccountClosure> GetClientAccountClosureDetail(string Code, DateTime? FromDate, DateTime? ToDate)
        {
            ApiService Svr = new ApiService();
            HttpResponseMessage respone = Svr.GetResponse("Masters/ClientAccountClosure/Get?Code=" + Util.OrionUrlEncode(Code) + "&FromDate=" + Util.ToISODateString(FromDate) + "&ToDate=" + Util.ToISODateString(ToDate));
            if (respone.StatusCode == HttpStatusCode.OK)
            {
                var Result = respone.Content.ReadAsAsync<List<AccountClosure>>();
                Result.Wait();
                return Result.Result;
            }
            else
            {
                throw new APIException("Error Getting Client Master Detail", respone);
            }
        }

        /// <summary>
        /// Unlike the other client master lookups, this builds an NSDLClientMasterParameter from
        /// its three arguments and sends it with POST. ExportFormat is passed through to the server
        /// unchanged. A 200 OK body is read as an NSDLClientMasterDetail, and any other status
        /// throws an APIException.
        /// </summary>
        public static NSDLClientMasterDetail GetNSDLClientMasterDetail(string AccountID, string ClientType, OrionExportFormatType ExportFormat)
        {
            ApiService api = new ApiService();
            NSDLClientMasterParameter req = new NSDLClientMasterParameter
            {
                AccountID = AccountID,
                ClientType = ClientType,
                ExportFormat = ExportFormat
            };
            HttpResponseMessage respone = api.PostResponse("Masters/NSDLClientMasterDetail/Post", req);
            if (respone.StatusCode == HttpStatusCode.OK)
            {
                var Result = respone.Content.ReadAsAsync<NSDLClientMasterDetail>();
                Result.Wait();
                return Result.Result;
            }
            else
            {
                throw new APIException("Error Getting NSDL Client Master Detail", respone);
            }
        }

        /// <summary>
        /// GetNSDLAccountOpening, GetNSDLAccountOpeningMain and GetNSDLAccountOpeningMod all return
        /// an NSDLClientMasterDetailAO through the same GET pattern. They differ only by route.
        /// </summary>
        public static NSDLClientMasterDetailAO GetNSDLAccountOpening(string Code, string ClientType)
        {
            ApiService Svr = new ApiService();
            HttpResponseMessage respone = Svr.GetResponse("Masters/NSDLClientMasterAccDetail/Get?Code=" + Util.OrionUrlEncode(Code) + "&ClientType=" + ClientType);
            if (respone.StatusCode == HttpStatusCode.OK)
            {
                var Result = respone.Content.ReadAsAsync<NSDLClientMasterDetailAO>();
                Result.Wait();
                return Result.Result;
            }
            else
            {
                throw new APIException("Error Getting NSDL Client Master Detail", respone);
            }
        }

        /// <summary>
        /// Uses the NSDLClientMasterAccMainDetail route. Status handling and deserialization match
        /// GetNSDLAccountOpening.
        /// </summary>
        public static NSDLClientMasterDetailAO GetNSDLAccountOpeningMain(string Code, string ClientType)
        {
            ApiService Svr = new ApiService();
            HttpResponseMessage respone = Svr.GetResponse("Masters/NSDLClientMasterAccMainDetail/Get?Code=" + Util.OrionUrlEncode(Code) + "&ClientType=" + ClientType);
            if (respone.StatusCode == HttpStatusCode.OK)
            {
                var Result = respone.Content.ReadAsAsync<NSDLClientMasterDetailAO>();
                Result.Wait();
                return Result.Result;
            }
            else
            {
                throw new APIException("Error Getting NSDL Client Master Detail", respone);
            }
        }

        /// <summary>
        /// Uses the NSDLClientMasterAccDetailMod route. A non-OK status throws an APIException with
        /// the response attached.
        /// </summary>
        public static NSDLClientMasterDetailAO GetNSDLAccountOpeningMod(string Code, string ClientType)
        {
            ApiService Svr = new ApiService();
            HttpResponseMessage respone = Svr.GetResponse("Masters/NSDLClientMasterAccDetailMod/Get?Code=" + Util.OrionUrlEncode(Code) + "&ClientType=" + ClientType);
            if (respone.StatusCode == HttpStatusCode.OK)
            {
                var Result = respone.Content.ReadAsAsync<NSDLClientMasterDetailAO>();
                Result.Wait();
                return Result.Result;
            }
            else
            {
                throw new APIException("Error Getting NSDL Client Master Detail", respone);
            }
        }


        /// <summary>
        /// CDSL counterpart of GetNSDLAccountOpening. It reads a CDSLClientMasterDetailAO from the
        /// CDSLClientMasterAccDetail route and throws an APIException on a non-OK status.
        /// </summary>
        public static CDSLClientMasterDetailAO GetCDSLAccountOpening(string Code, string ClientType)
        {
            ApiService Svr = new ApiService();
            HttpResponseMessage respone = Svr.GetResponse("Masters/CDSLClientMasterAccDetail/Get?Code=" + Util.OrionUrlEncode(Code) + "&ClientType=" + ClientType);
            if (respone.StatusCode == HttpStatusCode.OK)
            {
                var Result = respone.Content.ReadAsAsync<CDSLClientMasterDetailAO>();
                Result.Wait();
                return Result.Result;
            }
            else
            {
                throw new APIException("Error Getting NSDL Client Master Detail", respone);
            }
        }

        /// <summary>
        /// Uses the CDSL modification route and returns a CDSLClientMasterDetailAO. Like the other
        /// master lookups, it blocks until the body is deserialized.
        /// </summary>
        public static CDSLClientMasterDetailAO GetCDSLAccountOpeningModif(string Code, string ClientType)
        {
            ApiService Svr = new ApiService();
            HttpResponseMessage respone = Svr.GetResponse("Masters/CDSLClientMasterAccDetailMod/Get?Code=" + Util.OrionUrlEncode(Code) + "&ClientType=" + ClientType);
            if (respone.StatusCode == HttpStatusCode.OK)
            {
                var Result = respone.Content.ReadAsAsync<CDSLClientMasterDetailAO>();
                Result.Wait();
                return Result.Result;
            }
            else
            {
                throw new APIException("Error Getting CDSL Client Master Detail", respone);
            }
        }

    }
}
