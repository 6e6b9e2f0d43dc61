/*
 * Client-side gateway to the server's DIS punching, report, help and master endpoints, holding no
 * data of its own. Each static method creates its own ApiService, builds a relative route with
 * query values appended by string concatenation, and makes one blocking GET or POST call. Lookup
 * methods return the deserialized body only on 200 OK; otherwise they either log the body and
 * throw, or throw APIException, so a caller never receives an empty list in place of an error. The
 * two register methods post an entry, report the outcome in a message box and return the response.
 * Report and ledger methods hand back the raw response for the caller to check.
 */
using Dravonix.Desktop.API;
using Dravonix.Models;
using Dravonix.Models.DISPunching;
using Dravonix.Models.Interest;
using Dravonix.Models.Masters;
using Dravonix.Models.Reports.CDSL;
using Dravonix.Models.Reports.DIS;
using Dravonix.Models.Reports.NSDL;
using Dravonix.Utility;
using System.Data;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using System.Net;
using System;

namespace Dravonix.Desktop.Repository
{
    public partial class DB
    {
        /// <summary>
        /// Fetches the NSDL DIS entries matching a book type, prefix and number for receiving.
        /// BookType and Prefix go through Util.OrionUrlEncode, while DISNo is appended as-is. A
        /// value of 125 becomes "&amp;DISNo=125", and null becomes an empty "&amp;DISNo=", since
        /// concatenating a null nullable yields an empty string. The number's text follows the
        /// current culture's formatting of double.
        /// </summary>
        public static List<NSDLDISEntry> GetNSDLDISEntry(string BookType, string Prefix, double? DISNo)
        {
            ApiService api = new ApiService();
            HttpResponseMessage response = api.GetResponse("DISPunching/NSDLFindDISForReceive/Get?BookType=" + Util.OrionUrlEncode(BookType) + "&Prefix=" + Util.OrionUrlEncode(Prefix) + "&DISNo=" + DISNo);
            // Only exactly 200 OK counts as success. Any other status, including other 2xx codes,
            // goes to the else branch.
            if (response.StatusCode == HttpStatusCode.OK)
            {
                Task<List<NSDLDISEntry>> responseTask = response.Content.ReadAsAsync<List<NSDLDISEntry>>();
                // Wait blocks the calling thread until the body is deserialized. A deserialization
                // failure surfaces here as an AggregateException wrapping the inner exception.
                responseTask.Wait();
                return responseTask.Result;
            }
            else
            {
                // The raw body text is logged before throwing, because the thrown message carries
                // no server detail and only points the user to the log.
                Logger.Log(response.Content.ReadAsStringAsync().Result);
                throw new Exception("Request Not Successfull Please Check Log");
            }
        }

        /// <summary>
        /// CDSL counterpart of GetNSDLDISEntry, with the same query shape, encoding, null handling
        /// for DISNo and failure behaviour, but a different route and element type.
        /// </summary>
        public static List<CDSLDISEntry> GetCDSLDISEntry(string BookType, string Prefix, double? DISNo)
        {
            ApiService api = new ApiService();
            HttpResponseMessage response = api.GetResponse("DISPunching/CDSLFindDISForReceive/Get?BookType=" + Util.OrionUrlEncode(BookType) + "&Prefix=" + Util.OrionUrlEncode(Prefix) + "&DISNo=" + DISNo);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                Task<List<CDSLDISEntry>> responseTask = response.Content.ReadAsAsync<List<CDSLDISEntry>>();
                responseTask.Wait();
                return responseTask.Result;
            }
            else
            {
                Logger.Log(response.Content.ReadAsStringAsync().Result);
                throw new Exception("Request Not Successfull Please Check Log");
            }
        }

        /// <summary>
        /// Looks up CDSL POA mapping rows for one account and POA ID and returns them as an untyped
        /// DataTable. Callers read columns by name from whatever the server sends.
        /// </summary>
        public static DataTable GetPOAMappingDetail(string AccountID, string POAID)
        {
            ApiService api = new ApiService();
            HttpResponseMessage response = api.GetResponse("DISPunching/CDSLPOAMappingDetail/Get?AccountID=" + Util.OrionUrlEncode(AccountID) + "&POAID=" + Util.OrionUrlEncode(POAID));
            if (response.StatusCode == HttpStatusCode.OK)
            {
                // The column set of the returned table is decided entirely by the response body,
                // not by any type declared here.
                Task<DataTable> responseTask = response.Content.ReadAsAsync<DataTable>();
                responseTask.Wait();
                return responseTask.Result;
            }
            else
            {
                Logger.Log(response.Content.ReadAsStringAsync().Result);
                throw new Exception("Request Not Successfull Please Check Log");
            }
        }

        /// <summary>
        /// Posts one NSDL DIS entry to the same route the lookup reads from, and talks to the user
        /// directly. On failure it shows the server's error and throws; on success it shows the
        /// inserted count. It returns the response only on success, since every failure path ends
        /// in an exception.
        /// </summary>
        public static HttpResponseMessage NSDLDISRegisterIUD(NSDLDISEntry data)
        {
            ApiService api = new ApiService();
            HttpResponseMessage response = api.PostResponse("DISPunching/NSDLFindDISForReceive/Post", data);
            // Failure is tested first. Any status but 200 OK is treated as an error whose body is
            // read as an ExceptionModel.
            if (response.StatusCode != HttpStatusCode.OK)
            {
                // There is no Wait here, but reading Result blocks in the same way. Both
                // G.ShowError and the thrown message use this one deserialized model.
                var responseTask = response.Content.ReadAsAsync<ExceptionModel>();
                G.ShowError(responseTask.Result);
                throw new Exception("Request Not Successfull With Error " + responseTask.Result.ExceptionMessage);
            }
            else
            {
                // On success the body is read as a decimal count of rows.
                var responseTask = response.Content.ReadAsAsync<decimal>();
                responseTask.Wait();
                // Convert.ToInt32 rounds the decimal to the nearest integer, with halves going to
                // the even neighbour, so 2.5 shows as 2 and 3.5 as 4. A count beyond the int range
                // throws OverflowException even though the post has already succeeded.
                OrionMessageBox.Show(Convert.ToInt32(responseTask.Result) + " Record Inserted Successfully.");
            }
            // Reaching this point means the status was 200 OK and the message box has already been
            // shown.
            return response;
        }
         
        /// <summary>
        /// CDSL counterpart of NSDLDISRegisterIUD, with the same error display, exception and
        /// success message flow.
        /// </summary>
        public static HttpResponseMessage CDSLDISRegisterIUD(CDSLDISEntry data)
        {
            ApiService api = new ApiService();
            HttpResponseMessage response = api.PostResponse("DISPunching/CDSLFindDISForReceive/Post", data);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                var responseTask = response.Content.ReadAsAsync<ExceptionModel>();
                G.ShowError(responseTask.Result);
                throw new Exception("Request Not Successfull With Error " + responseTask.Result.ExceptionMessage);
            }
            else
            {
                var responseTask = response.Content.ReadAsAsync<decimal>();
                responseTask.Wait();
                OrionMessageBox.Show(Convert.ToInt32(responseTask.Result) + " Record Inserted Successfully.");
            }
            return response;
        }

        /// <summary>
        /// Returns NSDL DIS detail rows for a book type, DIS type, prefix and number. All four
        /// values are appended to the query as given, and DISNo is a string here, so it is sent
        /// exactly as the caller formats it.
        /// </summary>
        public static List<NSDLDISDetail> GetDISDetail(string BookType, string DISType, string Prefix, string DISNo)
        {
            ApiService api = new ApiService();
            HttpResponseMessage response = api.GetResponse("DISPunching/NSDLDISDetail/Get?BookType=" + BookType + "&DISType=" + DISType + "&Prefix=" + Prefix + "&DISNo=" + DISNo);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                Task<List<NSDLDISDetail>> responseTask = response.Content.ReadAsAsync<List<NSDLDISDetail>>();
                responseTask.Wait();
                return responseTask.Result;
            }
            else
            {
                // Failures throw APIException carrying the whole response instead of logging here.
                // Reporting the status and body is left to whoever catches it.
                throw new APIException("Error in fetching NSDL DIS Detail", response);
            }
        }

        /// <summary>
        /// CDSL version of GetDISDetail, with identical query building and failure handling.
        /// </summary>
        public static List<CDSLDISDetail> GetCDSLDISDetail(string BookType, string DISType, string Prefix, string DISNo)
        {
            ApiService api = new ApiService();
            HttpResponseMessage response = api.GetResponse("DISPunching/CDSLDISDetail/Get?BookType=" + BookType + "&DISType=" + DISType + "&Prefix=" + Prefix + "&DISNo=" + DISNo);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                Task<List<CDSLDISDetail>> responseTask = response.Content.ReadAsAsync<List<CDSLDISDetail>>();
                responseTask.Wait();
                return responseTask.Result;
            }
            else
            {
                throw new APIException("Error in fetching CDSL DIS Detail", response);
            }
        }

        /// <summary>
        /// Fetches CDSL DIS rows with their receive and punch details for one book type, prefix and
        /// number. The two strings are appended as given, and a null DISNo is sent as an empty
        /// value.
        /// </summary>
        public static List<CDSLDISReceiveAndPunchedDetail> GetCDSLDISReceiveAndPunchedDetail(string BookType,string Prefix, double? DISNo)
        {
            ApiService api = new ApiService();
            HttpResponseMessage response = api.GetResponse("DISPunching/CDSLDISReceiveAndPunchedDetail/Get?BookType=" + BookType+ "&Prefix=" + Prefix+ "&DISNo=" + DISNo);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                Task<List<CDSLDISReceiveAndPunchedDetail>> responseTask = response.Content.ReadAsAsync<List<CDSLDISReceiveAndPunchedDetail>>();
                responseTask.Wait();
                return responseTask.Result;
            }
            else
            {
                throw new APIException("Error in fetching Detail", response);
            }
        }

        /// <summary>
        /// NSDL version of GetCDSLDISReceiveAndPunchedDetail, with the same query and an
        /// APIException on any non-200 status.
        /// </summary>
        public static List<NSDLDISReceiveAndPunchedDetail> GetNSDLDISReceiveAndPunchedDetail(string BookType, string Prefix, double? DISNo)
        {
            ApiService api = new ApiService();
            HttpResponseMessage response = api.GetResponse("DISPunching/NSDLDISReceiveAndPunchedDetail/Get?BookType=" + BookType + "&Prefix=" + Prefix + "&DISNo=" + DISNo);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                Task<List<NSDLDISReceiveAndPunchedDetail>> responseTask = response.Content.ReadAsAsync<List<NSDLDISReceiveAndPunchedDetail>>();
                responseTask.Wait();
                return responseTask.Result;
            }
            else
            {
                throw new APIException("Error in fetching Detail", response);
            }
        }

        /// <summary>
        /// Returns NSDL CCID rows for one DP ID, blocking until the list is read. Any non-200
        /// status throws APIException.
        /// </summary>
        public static List<NSDLCCID> GetCCIDDetail(string DPID)
        {
            ApiService api = new ApiService();
            HttpResponseMessage response = api.GetResponse("DISPunching/CCID/Get?DPID=" + DPID);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                Task<List<NSDLCCID>> responseTask = response.Content.ReadAsAsync<List<NSDLCCID>>();
                responseTask.Wait();
                return responseTask.Result;
            }
            else
            {
                throw new APIException("Error in fetching NSDL CCID Detail", response);
            }
        }

        /// <summary>
        /// CDSL version of GetCCIDDetail against its own route.
        /// </summary>
        public static List<CDSLCCID> GetCDSLCCIDDetail(string DPID)
        {
            ApiService api = new ApiService();
            HttpResponseMessage response = api.GetResponse("DISPunching/CDSLCCID/Get?DPID=" + DPID);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                Task<List<CDSLCCID>> responseTask = response.Content.ReadAsAsync<List<CDSLCCID>>();
                responseTask.Wait();
                return responseTask.Result;
            }
            else
            {
                throw new APIException("Error in fetching CDSL CCID Detail", response);
            }
        }

        /// <summary>
        /// Fetches NSDL settlement rows for a CCID, market type and settlement number, all sent as
        /// raw query text. A null argument becomes an empty value, such as "&amp;Settno=".
        /// </summary>
        public static List<NSDLSettlementDetail> GetSettlementDetail(string CCID, string MKTType, string Settno)
        {
            ApiService api = new ApiService();
            HttpResponseMessage response = api.GetResponse("DISPunching/SettlementID/Get?CCID=" + CCID + "&MKTType=" + MKTType+"&Settno="+Settno);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                Task<List<NSDLSettlementDetail>> responseTask = response.Content.ReadAsAsync<List<NSDLSettlementDetail>>();
                responseTask.Wait();
                return responseTask.Result;
            }
            else
            {
                throw new APIException("Error in fetching NSDL Settlement Detail", response);
            }
        }

        /// <summary>
        /// CDSL counterpart of GetSettlementDetail, with the same three query values and failure
        /// handling.
        /// </summary>
        public static List<CDSLSettlementDetail> GetCDSLSettlementDetail(string CCID, string MKTType, string Settno)
        {
            ApiService api = new ApiService();
            HttpResponseMessage response = api.GetResponse("DISPunching/CDSLSettlementID/Get?CCID=" + CCID + "&MKTType=" + MKTType + "&Settno=" + Settno);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                Task<List<CDSLSettlementDetail>> responseTask = response.Content.ReadAsAsync<List<CDSLSettlementDetail>>();
                responseTask.Wait();
                return responseTask.Result;
            }
            else
            {
                throw new APIException("Error in fetching CDSL Settlement Detail", response);
            }
        }

        /// <summary>
        /// Returns the NSDL market types for one CCID. Success yields the list, and any other
        /// status throws APIException.
        /// </summary>
        public static List<NSDLMarketType> GetMarketTypeDetail(string CCID)
        {
            ApiService api = new ApiService();
            HttpResponseMessage response = api.GetResponse("DISPunching/MarketTypeDetail/Get?CCID=" + CCID);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                Task<List<NSDLMarketType>> responseTask = response.Content.ReadAsAsync<List<NSDLMarketType>>();
                responseTask.Wait();
                return responseTask.Result;
            }
            else
            {
                throw new APIException("Error in fetching NSDL Market Detail", response);
            }
        }

        /// <summary>
        /// CDSL counterpart of GetMarketTypeDetail.
        /// </summary>
        public static List<CDSLMarketType> GetCDSLMarketTypeDetail(string CCID)
        {
            ApiService api = new ApiService();
            HttpResponseMessage response = api.GetResponse("DISPunching/CDSLMarketTypeDetail/Get?CCID=" + CCID);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                Task<List<CDSLMarketType>> responseTask = response.Content.ReadAsAsync<List<CDSLMarketType>>();
                responseTask.Wait();
                return responseTask.Result;
            }
            else
            {
                throw new APIException("Error in fetching CDSL Market Detail", response);
            }
        }

        /// <summary>
        /// Returns NSDL CMBP ID rows for one account. An empty result from the server comes back as
        /// an empty list, while errors always throw.
        /// </summary>
        public static List<NSDLCMBPIDDetail> GetCMBPIDDetail(string AccountID)
        {
            ApiService api = new ApiService();
            HttpResponseMessage response = api.GetResponse("DISPunching/CMBPID/Get?AccountID=" + AccountID);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                Task<List<NSDLCMBPIDDetail>> responseTask = response.Content.ReadAsAsync<List<NSDLCMBPIDDetail>>();
                responseTask.Wait();
                return responseTask.Result;
            }
            else
            {
                throw new APIException("Error in fetching NSDL CMBP Detail", response);
            }
        }

        /// <summary>
        /// CDSL counterpart of GetCMBPIDDetail, with the same single AccountID query value.
        /// </summary>
        public static List<CDSLCMBPIDDetail> GetCDSLCMBPIDDetail(string AccountID)
        {
            ApiService api = new ApiService();
            HttpResponseMessage response = api.GetResponse("DISPunching/CDSLCMBPID/Get?AccountID=" + AccountID);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                Task<List<CDSLCMBPIDDetail>> responseTask = response.Content.ReadAsAsync<List<CDSLCMBPIDDetail>>();
                responseTask.Wait();
                return responseTask.Result;
            }
            else
            {
                throw new APIException("Error in fetching CDSL CMBP Detail", response);
            }
        }
        /// <summary>
        /// Report calls from here on differ from the lookups: they post a request object and return
        /// the raw response without checking its status or reading its body. The caller must test
        /// the status, read the content and dispose of the response.
        /// </summary>
        public static HttpResponseMessage GetCDSLTransactionStatement(CDSLTransactionReportRequest req)
        {
            ApiService api = new ApiService();
            return api.PostResponse("Reports/CDSLTransactionStatement/Post", req);
        }

        /// <summary>
        /// Posts the CDSL bill filter and returns the unchecked response.
        /// </summary>
        public static HttpResponseMessage GetCDSLBillDetail(CDSLBillDetailRequest req)
        {
            ApiService api = new ApiService();
            return api.PostResponse("Reports/CDSLBillDetail/Post", req);
        }
        /// <summary>
        /// Takes the same request type as GetCDSLBillDetail but targets the AMC bill route, so one
        /// filter object can drive either report.
        /// </summary>
        public static HttpResponseMessage GetCDSLAMCBillDetail(CDSLBillDetailRequest req)
        {
            ApiService api = new ApiService();
            return api.PostResponse("Reports/CDSLAMCBillDetail/Post", req);
        }
        /// <summary>
        /// Posts the CDSL combined statement request; the status is left to the caller.
        /// </summary>
        public static HttpResponseMessage GetCDSLCombinedStatement(CDSLCombinedStatementRequest req)
        {
            ApiService api = new ApiService();
            return api.PostResponse("Reports/CDSLCombinedStatement/Post", req);
        }
        /// <summary>
        /// Posts the NSDL combined statement request; the status is left to the caller.
        /// </summary>
        public static HttpResponseMessage GetNSDLCombinedStatement(NSDLCombinedStatementRequest req)
        {
            ApiService api = new ApiService();
            return api.PostResponse("Reports/NSDLCombinedStatement/Post", req);
        }
        /// <summary>
        /// Reuses NSDLCombinedStatementRequest for the holding-transaction-financial report, so
        /// both NSDL reports accept the same filter object.
        /// </summary>
        public static HttpResponseMessage GetNSDLHoldTrxnFinancialStatement(NSDLCombinedStatementRequest req)
        {
            ApiService api = new ApiService();
            return api.PostResponse("Reports/NSDLHoldTrxnFinancialStatement/Post", req);
        }

        /// <summary>
        /// Reuses CDSLCombinedStatementRequest in the same way for the CDSL
        /// holding-transaction-financial report.
        /// </summary>
        public static HttpResponseMessage GetCDSLHoldTrxnFinancialStatement(CDSLCombinedStatementRequest req)
        {
            ApiService api = new ApiService();
            return api.PostResponse("Reports/CDSLHoldTrxnFinancialStatement/Post", req);
        }

        /// <summary>
        /// Posts the CDSL holding financial request and returns the response unchecked.
        /// </summary>
        public static HttpResponseMessage GetCDSLHoldingFinancialStatement(CDSLHoldingFinancialReportRequest req)
        {
            ApiService api = new ApiService();
            return api.PostResponse("Reports/CDSLHoldingFinancial/Post", req);
        }
        /// <summary>
        /// The holding, pool holding and new holding statements all take CDSLHoldingReportRequest
        /// and differ only in route.
        /// </summary>
        public static HttpResponseMessage GetCDSLHoldingStatement(CDSLHoldingReportRequest req)
        {
            ApiService api = new ApiService();
            return api.PostResponse("Reports/CDSLHoldingStatement/Post", req);
        }
        /// <summary>
        /// Same request type as GetCDSLHoldingStatement, sent to the pool holding route.
        /// </summary>
        public static HttpResponseMessage GetCDSLPoolHoldingStatement(CDSLHoldingReportRequest req)
        {
            ApiService api = new ApiService();
            return api.PostResponse("Reports/CDSLPoolHoldingStatement/Post", req);
        }
        /// <summary>
        /// Same request type as GetCDSLHoldingStatement, sent to the newer holding statement route.
        /// </summary>
        public static HttpResponseMessage GetCDSLHoldingStatementNew(CDSLHoldingReportRequest req)
        {
            ApiService api = new ApiService();
            return api.PostResponse("Reports/CDSLHoldingStatementNew/Post", req);
        }
        /// <summary>
        /// Posts the CDSL client books request; the caller checks the status.
        /// </summary>
        public static HttpResponseMessage GetCDSLClientBooks(CDSLClientBooksRequest req)
        {
            ApiService api = new ApiService();
            return api.PostResponse("Reports/CDSLClientBooks/Post", req);
        }

        /// <summary>
        /// Posts a batch of CDSL DIS rows to the consumption ledger route in one request. As with
        /// the reports, the status is left to the caller.
        /// </summary>
        public static HttpResponseMessage CDSLConsumptionLedgerIU(List<CDSLDIS> req)
        {
            ApiService api = new ApiService();
            return api.PostResponse("Reports/CDSLConsumptionLedger/Post", req);
        }

        /// <summary>
        /// Posts CDSL DIS rows for book issue verification. NSDLBookIssueVerifyIU posts to the same
        /// route with the same header, so the two calls differ only in the element type of the
        /// body.
        /// </summary>
        public static HttpResponseMessage CDSLBookIssueVerifyIU(List<CDSLDIS> req)
        {
            var orionHeaders = new ApiService();
            // The ORION_ACTION header is added to this instance's client defaults before posting,
            // so it goes out with the request. Its value is whatever G.SoftwareType holds at the
            // moment of the call.
            orionHeaders.Client.DefaultRequestHeaders.Add("ORION_ACTION", G.SoftwareType);
            return orionHeaders.PostResponse("Reports/DPBookIssueVerify/Post", req);
        }

        /// <summary>
        /// Posts the NSDL transaction statement request and returns the response unchecked.
        /// </summary>
        public static HttpResponseMessage GetNSDLTransactionStatement(NSDLTransactionReportRequest req)
        {
            ApiService api = new ApiService();
            return api.PostResponse("Reports/NSDLTransactionStatement/Post", req);
        }

        /// <summary>
        /// Posts the NSDL bill filter; the status is left to the caller.
        /// </summary>
        public static HttpResponseMessage GetNSDLBillDetail(NSDLBillDetailRequest req)
        {
            ApiService api = new ApiService();
            return api.PostResponse("Reports/NSDLBillDetail/Post", req);
        }
        /// <summary>
        /// NSDL manual bill report, using the same request type as GetNSDLBillDetail.
        /// </summary>
        public static HttpResponseMessage GetNSDLManualBillDetail(NSDLBillDetailRequest req)
        {
            ApiService api = new ApiService();
            return api.PostResponse("Reports/NSDLManualBillDetail/Post", req);
        }
        /// <summary>
        /// CDSL manual bill report, using the same request type as GetCDSLBillDetail.
        /// </summary>
        public static HttpResponseMessage GetCDSLManualBillDetail(CDSLBillDetailRequest req)
        {
            ApiService api = new ApiService();
            return api.PostResponse("Reports/CDSLManualBillDetail/Post", req);
        }
        /// <summary>
        /// Posts the NSDL holding financial request and returns the response unchecked.
        /// </summary>
        public static HttpResponseMessage GetNSDLHoldingFinancialStatement(NSDLHoldingFinancialReportRequest req)
        {
            ApiService api = new ApiService();
            return api.PostResponse("Reports/NSDLHoldingFinancial/Post", req);
        }
        /// <summary>
        /// The NSDL holding and pool holding statements share NSDLHoldingReportRequest and differ
        /// only in route.
        /// </summary>
        public static HttpResponseMessage GetNSDLHoldingStatement(NSDLHoldingReportRequest req)
        {
            ApiService api = new ApiService();
            return api.PostResponse("Reports/NSDLHoldingStatement/Post", req);
        }
        /// <summary>
        /// Same request type as GetNSDLHoldingStatement, sent to the pool holding route.
        /// </summary>
        public static HttpResponseMessage GetNSDLPoolHoldingStatement(NSDLHoldingReportRequest req)
        {
            ApiService api = new ApiService();
            return api.PostResponse("Reports/NSDLPoolHoldingStatement/Post", req);
        }

        /// <summary>
        /// Posts the NSDL client books request; the caller checks the status.
        /// </summary>
        public static HttpResponseMessage GetNSDLClientBooks(NSDLClientBooksRequest req)
        {
            ApiService api = new ApiService();
            return api.PostResponse("Reports/NSDLClientBooks/Post", req);
        }


        /// <summary>
        /// NSDL AMC bill report, taking the same request type as the other NSDL bill calls.
        /// </summary>
        public static HttpResponseMessage GetNSDLAMCBillDetail(NSDLBillDetailRequest req)
        {
            ApiService api = new ApiService();
            return api.PostResponse("Reports/NSDLAMCBillDetail/Post", req);
        }

        /// <summary>
        /// Posts a batch of NSDL DIS rows to the NSDL consumption ledger route in one request,
        /// returning the unchecked response.
        /// </summary>
        public static HttpResponseMessage NSDLConsumptionLedgerIU(List<NSDLDIS> req)
        {
            ApiService api = new ApiService();
            return api.PostResponse("Reports/NSDLConsumptionLedger/Post", req);
        }
        /// <summary>
        /// NSDL twin of CDSLBookIssueVerifyIU, adding the same ORION_ACTION header before posting
        /// to the shared verification route.
        /// </summary>
        public static HttpResponseMessage NSDLBookIssueVerifyIU(List<NSDLDIS> req)
        {
            var orionHeaders = new ApiService();
            orionHeaders.Client.DefaultRequestHeaders.Add("ORION_ACTION", G.SoftwareType);
            return orionHeaders.PostResponse("Reports/DPBookIssueVerify/Post", req);
        }

        /// <summary>
        /// Help lookup for interest cycles. SearchString is URL-encoded, while CycleNo is appended
        /// as given, so a null CycleNo is sent as an empty value. It returns the matching list or
        /// throws APIException.
        /// </summary>
        public static List<InterestCycle> GetInterestCycleHelp(string SearchString, string CycleNo)
        {
            ApiService api = new ApiService();
            HttpResponseMessage response = api.GetResponse("Help/InterestCycleHelp/Get?SearchString=" + Util.OrionUrlEncode(SearchString) + "&CycleNo=" + CycleNo);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                Task<List<InterestCycle>> responseTask = response.Content.ReadAsAsync<List<InterestCycle>>();
                responseTask.Wait();
                return responseTask.Result;
            }
            else
            {
                throw new APIException("Error in fetching Interest Cycle Master Help", response);
            }
        }

        /// <summary>
        /// AL variant of the interest cycle help, with the same query building and error text as
        /// GetInterestCycleHelp.
        /// </summary>
        public static List<ALInterestCycle> GetALInterestCycleHelp(string SearchString, string CycleNo)
        {
            ApiService api = new ApiService();
            HttpResponseMessage response = api.GetResponse("Help/ALInterestCycleHelp/Get?SearchString=" + Util.OrionUrlEncode(SearchString) + "&CycleNo=" + CycleNo);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                Task<List<ALInterestCycle>> responseTask = response.Content.ReadAsAsync<List<ALInterestCycle>>();
                responseTask.Wait();
                return responseTask.Result;
            }
            else
            {
                throw new APIException("Error in fetching Interest Cycle Master Help", response);
            }
        }

        /// <summary>
        /// MT variant of the interest cycle help. Its error message names MT, which distinguishes
        /// it from the plain and AL lookups.
        /// </summary>
        public static List<MTInterestCycle> GetMTInterestCycleHelp(string SearchString, string CycleNo)
        {
            ApiService api = new ApiService();
            HttpResponseMessage response = api.GetResponse("Help/MTInterestCycleHelp/Get?SearchString=" + Util.OrionUrlEncode(SearchString) + "&CycleNo=" + CycleNo);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                Task<List<MTInterestCycle>> responseTask = response.Content.ReadAsAsync<List<MTInterestCycle>>();
                responseTask.Wait();
                return responseTask.Result;
            }
            else
            {
                throw new APIException("Error in fetching MT Interest Cycle Master Help", response);
            }
        }

        /// <summary>
        /// ADV variant of the interest cycle help, which adds a ProductID filter to the search and
        /// cycle number.
        /// </summary>
        public static List<ADVInterestCycle> GetADVInterestCycleHelp(string SearchString, string CycleNo,string ProductID)
        {
            ApiService api = new ApiService();
            // Only SearchString is encoded; ProductID, like CycleNo, is appended as given, so a
            // null ProductID yields "&ProductID=".
            HttpResponseMessage response = api.GetResponse("Help/ADVInterestCycleHelp/Get?SearchString=" + Util.OrionUrlEncode(SearchString) + "&CycleNo=" + CycleNo + "&ProductID=" + ProductID);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                Task<List<ADVInterestCycle>> responseTask = response.Content.ReadAsAsync<List<ADVInterestCycle>>();
                responseTask.Wait();
                return responseTask.Result;
            }
            else
            {
                throw new APIException("Error in fetching ADV. Interest Cycle Master Help", response);
            }
        }

        /// <summary>
        /// Loads the full interest cycle master with no filter; the route takes no query string.
        /// </summary>
        public static List<InterestCycle> GetInterestCycle()
        {
            ApiService api = new ApiService();
            HttpResponseMessage response = api.GetResponse("Masters/InterestCycle/Get");
            if (response.StatusCode == HttpStatusCode.OK)
            {
                Task<List<InterestCycle>> responseTask = response.Content.ReadAsAsync<List<InterestCycle>>();
                responseTask.Wait();
                return responseTask.Result;
            }
            else
            {
                throw new APIException("Error in fetching Interest Cycle Master Help", response);
            }
        }
        /// <summary>
        /// Returns the TM cycle master in the same InterestCycle type as GetInterestCycle, so both
        /// lists can be handled by the same code. Its error text is also identical, so a caught
        /// APIException does not say which of the two failed.
        /// </summary>
        public static List<InterestCycle> GetTMInterestCycle()
        {
            ApiService api = new ApiService();
            HttpResponseMessage response = api.GetResponse("Masters/TMInterestCycle/Get");
            if (response.StatusCode == HttpStatusCode.OK)
            {
                Task<List<InterestCycle>> responseTask = response.Content.ReadAsAsync<List<InterestCycle>>();
                responseTask.Wait();
                return responseTask.Result;
            }
            else
            {
                throw new APIException("Error in fetching Interest Cycle Master Help", response);
            }
        }
        /// <summary>
        /// Loads the full MT interest cycle master without filters, throwing APIException on any
        /// non-200 status.
        /// </summary>
        public static List<MTInterestCycle> GetMTInterestCycle()
        {
            ApiService api = new ApiService();
            HttpResponseMessage response = api.GetResponse("Masters/MTInterestCycle/Get");
            if (response.StatusCode == HttpStatusCode.OK)
            {
                Task<List<MTInterestCycle>> responseTask = response.Content.ReadAsAsync<List<MTInterestCycle>>();
                responseTask.Wait();
                return responseTask.Result;
            }
            else
            {
                throw new APIException("Error in fetching MT Interest Cycle Master Help", response);
            }
        }
    }
}
