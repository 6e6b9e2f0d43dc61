/*
 * Wraps server API routes as static, blocking calls on the DB partial class. They cover common
 * lookups, clearing fund and illiquid scrip imports, margin calculation and editing, margin and
 * ledger reports, and financial balances. Each method creates its own ApiService and sends either
 * a GET with a query string built by concatenation or a POST with a request object. The typed
 * methods then block on ReadAsAsync until the body is deserialized. A non-OK status becomes either
 * an APIException carrying the response or a plain Exception built from the server's
 * ExceptionModel message, depending on the method. The report methods instead return the raw
 * HttpResponseMessage, leaving status checks and body reading to the caller.
 */
using DevExpress.Data.ChartDataSources;
using Newtonsoft.Json;
using Dravonix.Desktop.API;
using Dravonix.Models;
using Dravonix.Models.Financial;
using Dravonix.Models.Financial.Margin;
using Dravonix.Models.Import;
using Dravonix.Models.Masters;
using Dravonix.Models.Reports.Financial;
using Dravonix.Models.Reports.GeneralReport;
using Dravonix.Utility;
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using static log4net.Appender.RollingFileAppender;

namespace Dravonix.Desktop.Repository
{
    public partial class DB
    {
        #region COMMON

        /// <summary>
        /// Asks the server for a date tied to an exchange, segment and rate date, and returns it as
        /// a nullable DateTime. For Exchange "A" and Segment "B", the route becomes
        /// Common/RateDate/Get?Exchange=A&amp;Segment=B&amp;RateDate= followed by
        /// Util.ToISODateString(RateDate). Exchange and Segment are appended as given.
        /// </summary>
        public static DateTime? GetRateDate(string Exchange, string Segment, DateTime? RateDate)
        {
            // A fresh ApiService is built for every call, so nothing on the client side carries
            // over between requests made through this class.
            ApiService service = new ApiService();
            var response = service.GetResponse("Common/RateDate/Get?Exchange=" + Exchange + "&Segment=" + Segment
                + "&RateDate=" + Util.ToISODateString(RateDate));
            if (response.StatusCode == HttpStatusCode.OK)
            {
                // ReadAsAsync starts deserializing the body and Wait blocks the calling thread
                // until it finishes, which keeps the method synchronous for its callers. A JSON
                // null body yields a null result rather than an error.
                var Data = response.Content.ReadAsAsync<DateTime?>();
                Data.Wait();
                return Data.Result;
            }
            else
            {
                // Any status other than 200 OK ends here, including other 2xx codes. APIException
                // receives the whole response so its details stay available to whoever catches it.
                throw new APIException("Error in fetching Closing Rate Date", response);
            }
        }

        /// <summary>
        /// Same request shape and parsing as GetRateDate, sent to the ImportLogDate route. The
        /// caller's RateDate goes out under the RateDate key and the server's date is returned as
        /// read.
        /// </summary>
        public static DateTime? GetImportLogDate(string Exchange, string Segment, DateTime? RateDate)
        {
            ApiService service = new ApiService();
            var response = service.GetResponse("Common/ImportLogDate/Get?Exchange=" + Exchange + "&Segment=" + Segment
                + "&RateDate=" + Util.ToISODateString(RateDate));
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var Data = response.Content.ReadAsAsync<DateTime?>();
                Data.Wait();
                return Data.Result;
            }
            else
            {
                throw new APIException("Error in fetching Closing Rate Date", response);
            }
        }

        /// <summary>
        /// Fetches one DashBoard object for a client code, which is appended to the query as given.
        /// A non-OK status throws APIException.
        /// </summary>
        public static DashBoard GetClinetDashBoardDetail(string ClientCode)
        {
            ApiService service = new ApiService();
            var response = service.GetResponse("Common/ClientDashBoard/Get?ClientCode=" + ClientCode);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var Data = response.Content.ReadAsAsync<DashBoard>();
                Data.Wait();
                return Data.Result;
            }
            else
            {
                throw new APIException("Error in fetching Client Dash Board Detail.", response);
            }
        }

        /// <summary>
        /// Reads one named parameter from the server and returns it as a string, using the same
        /// blocking read and APIException path as the lookups above.
        /// </summary>
        public static string GetCommonParameter(string ParamName)
        {
            ApiService service = new ApiService();
            var response = service.GetResponse("Common/CommonParameter/Get?ParamName=" + ParamName);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var Data = response.Content.ReadAsAsync<string>();
                Data.Wait();
                return Data.Result;
            }
            else
            {
                throw new APIException("Error in fetching Common Parameter.", response);
            }
        }



        #endregion

        #region Clearing Funds

        /// <summary>
        /// Returns the clearing fund import rows for an exchange, segment and trade date. The three
        /// values are sent under the ExchangeID, SegmentID and TradeDate keys.
        /// </summary>
        public static List<ClearingFundImport> GetClearingFundDetail(string ExchangeID, string SegmentID, DateTime? TradeDate)
        {
            ApiService service = new ApiService();
            var response = service.GetResponse("Import/ClearingFundsImport/Get?ExchangeID=" + ExchangeID + "&SegmentID=" + SegmentID
                + "&TradeDate=" + Util.ToISODateString(TradeDate));
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var Detaillst = response.Content.ReadAsAsync<List<ClearingFundImport>>();
                Detaillst.Wait();
                return Detaillst.Result;
            }
            else
            {
                throw new APIException("Error in fetching Clearing Fund Import", response);
            }
        }

        #endregion

        #region IlliquideScrip

        /// <summary>
        /// Lists illiquid scrip rows for one exchange ID, which is the only filter sent.
        /// </summary>
        public static List<IlliquidScrip> GetIlliquidScrip(string ExchangeID)
        {
            ApiService service = new ApiService();
            var response = service.GetResponse("Import/IlliquidImport/Get?ExchangeID=" + ExchangeID);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var Detaillst = response.Content.ReadAsAsync<List<IlliquidScrip>>();
                Detaillst.Wait();
                return Detaillst.Result;
            }
            else
            {
                throw new APIException("Error in fetching Illiquide Scrip", response);
            }
        }

        #endregion

        #region MarginFundCalculate

        /// <summary>
        /// Fetches the trade-date rows for a given date. Unlike the COMMON methods, a failure is
        /// reported by reading the body as ExceptionModel and throwing a plain Exception with its
        /// message, so a handler that catches only APIException will not see it.
        /// </summary>
        public static List<MarginTradeDates> GetMarginTradeDate(DateTime? TradeDate)
        {
            ApiService service = new ApiService();
            var response = service.GetResponse("Margins/TradeDate/Get?TradeDate=" + Util.ToISODateString(TradeDate)
                );
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var Detaillst = response.Content.ReadAsAsync<List<MarginTradeDates>>();
                Detaillst.Wait();
                return Detaillst.Result;
            }
            else
            {
                // There is no Wait here because reading Result blocks until the error body is
                // parsed. The thrown message is the fixed prefix followed by ExceptionMessage; a
                // server message "Date not found" gives "Request Not Successfull With Error Date
                // not found".
                var jsonObj = response.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + jsonObj.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// Asks the server to run a margin calculation for TradeDate together with TMinus1, TPlus1,
        /// TPlus2 and the margin type, and returns its ProcessResponse. CheckFlag is sent as "N"
        /// when the caller omits it. All four dates pass through Util.ToISODateString, and the call
        /// blocks until the server answers.
        /// </summary>
        public static ProcessResponse MarginCalculate(DateTime? TradeDate, DateTime? TMinus1, DateTime? TPlus1, DateTime? TPlus2, string MarginType, string CheckFlag = "N")
        {
            ApiService service = new ApiService();
            var response = service.GetResponse("Margins/Calculate/Get?TradeDate=" + Util.ToISODateString(TradeDate)
                + "&TMinus1=" + Util.ToISODateString(TMinus1)
                + "&TPlus1=" + Util.ToISODateString(TPlus1)
                + "&TPlus2=" + Util.ToISODateString(TPlus2)
                + "&MarginType=" + MarginType
                + "&CheckFlag=" + CheckFlag);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var details = response.Content.ReadAsAsync<ProcessResponse>();
                details.Wait();
                return details.Result;
            }
            else
            {
                var jsonObj = response.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + jsonObj.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// Reads the per-client margin summary for a single trade date and margin type.
        /// </summary>
        public static List<MarginSummary> GetClientMarginSummary(DateTime? TradeDate, string MarginType)
        {
            ApiService service = new ApiService();
            var response = service.GetResponse("Margins/ClientSummary/Get?TradeDate=" + Util.ToISODateString(TradeDate)
                + "&MarginType=" + MarginType);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var details = response.Content.ReadAsAsync<List<MarginSummary>>();
                details.Wait();
                return details.Result;
            }
            else
            {
                var jsonObj = response.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + jsonObj.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// Range form of GetClientMarginSummary with the same result type; FromDate and ToDate take
        /// the place of TradeDate in the query.
        /// </summary>
        public static List<MarginSummary> GetClientMarginSummaryDateRange(DateTime? FromDate, DateTime? ToDate, string MarginType)
        {
            ApiService service = new ApiService();
            var response = service.GetResponse("Margins/ClientSummaryDateRange/Get?FromDate=" + Util.ToISODateString(FromDate)
                + "&ToDate=" + Util.ToISODateString(ToDate) 
                + "&MarginType=" + MarginType);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var details = response.Content.ReadAsAsync<List<MarginSummary>>();
                details.Wait();
                return details.Result;
            }
            else
            {
                var jsonObj = response.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + jsonObj.Result.ExceptionMessage);
            }
        }


        /// <summary>
        /// Posts the report request and returns the raw response. No status check is made here, so
        /// the caller must test StatusCode and read the body itself.
        /// </summary>
        public static HttpResponseMessage GetDailyMarginReport(ClientMarginReportRequest req)
        {
            var service = new Dravonix.Desktop.API.ApiService();
            // The header is placed on the client's default headers before PostResponse runs, so it
            // travels with this post.
            service.Client.DefaultRequestHeaders.Add("ORION_ACTION", "VIEW"); // "VIEW" / "SAVE"
            var response = service.PostResponse("Margins/SEBIClientMarginReport/Post", req);

            return response;
        }

        /// <summary>
        /// Posts the NSDL cash and cheque receive parameters and hands back the response untouched;
        /// the caller decides how to read the body.
        /// </summary>
        public static HttpResponseMessage GetCashChqReceiveReportPDF(NSDLCashChqReceiveParam req)
        {
            var service = new Dravonix.Desktop.API.ApiService();
            var response = service.PostResponse("Reports/NSDLCashChqReceiveReport/Post", req);

            return response;
        }

        /// <summary>
        /// CDSL counterpart of GetCashChqReceiveReportPDF, with the same raw-response contract.
        /// </summary>
        public static HttpResponseMessage GetCDSLCashChqReceiveReportPDF(CDSLCashChqReceiveParam req)
        {
            var service = new Dravonix.Desktop.API.ApiService();
            var response = service.PostResponse("Reports/CDSLCashChqReceiveReport/Post", req);


            return response;
        }

        /// <summary>
        /// Takes the same request type as GetDailyMarginReport but posts it to the summary route,
        /// and does not add the ORION_ACTION header.
        /// </summary>
        public static HttpResponseMessage GetDailyMarginSummary(ClientMarginReportRequest req)
        {
            var service = new Dravonix.Desktop.API.ApiService();
            var response = service.PostResponse("Margins/SEBIClientMarginSummary/Post", req);

            return response;
        }


        /// <summary>
        /// Returns one MarginClientDetail for an account on a trade date. AccountID goes through
        /// Util.OrionUrlEncode before it joins the query, while the date is formatted by
        /// Util.ToISODateString.
        /// </summary>
        public static MarginClientDetail GetMarginClientDetail(DateTime? TradeDate, string AccountID)
        {
            ApiService service = new ApiService();
            var response = service.GetResponse("Margins/MarginClientDetail/Get?TradeDate=" + Util.ToISODateString(TradeDate)
                + "&AccountID=" + Util.OrionUrlEncode(AccountID)
                );
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var details = response.Content.ReadAsAsync<MarginClientDetail>();
                details.Wait();
                return details.Result;
            }
            else
            {
                var jsonObj = response.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + jsonObj.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// Loads FOMargin rows filtered by date, exchange, segment, file type, account and margin
        /// type. Only AccountID is passed through Util.OrionUrlEncode; the other strings are
        /// appended as given. UpdateClientFOMargin posts a list of the same type to the matching
        /// Post route.
        /// </summary>
        public static List<FOMargin> GetClientFOMargin(DateTime? MarginDate, string Exchange, string Segment, string FileType,
           string AccountID, string MarginType)
        {
            ApiService service = new ApiService();
            var response = service.GetResponse("Margins/FOMargin/Get?MarginDate=" + Util.ToISODateString(MarginDate)
                + "&Exchange=" + Exchange + "&Segment=" + Segment + "&FileType=" + FileType
                + "&AccountID=" + Util.OrionUrlEncode(AccountID) + "&MarginType=" + MarginType);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var details = response.Content.ReadAsAsync<List<FOMargin>>();
                details.Wait();
                return details.Result;
            }
            else
            {
                var jsonObj = response.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + jsonObj.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// ExID and SegID pass through Util.ToOrionString before being appended, and MDate is
        /// formatted like the other dates. UpdateClientCOMMargin posts the same row type to the
        /// matching Post route.
        /// </summary>
        public static List<ClientCOMMargin> GetClientCOMMargin(DateTime? MDate, string ExID, string SegID)
        {
            ApiService service = new ApiService();
            var response = service.GetResponse("Margins/ClientCOMMargin/Get?MDate=" + Util.ToISODateString(MDate)
                + "&ExID=" + Util.ToOrionString(ExID) + "&SegID=" + Util.ToOrionString(SegID));
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var details = response.Content.ReadAsAsync<List<ClientCOMMargin>>();
                details.Wait();
                return details.Result;
            }
            else
            {
                var jsonObj = response.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + jsonObj.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// Queries the EmployeeSample route with four filters, each appended as given except
        /// JoinDate, which is formatted by Util.ToISODateString. Salary is sent as text. Errors
        /// surface as APIException, unlike the margin methods around it.
        /// </summary>
        public static List<EmployeeDetail> GetEmployeeDetail(string EmpID, string Name, DateTime? JoinDate, string Salary)
        {
            ApiService service = new ApiService();
            var response = service.GetResponse("Master/EmployeeSample/Get?EmployeeID=" + EmpID
                + "&Name=" + Name + "&JoinDate=" + Util.ToISODateString(JoinDate) + "&Salary=" + Salary);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var Data = response.Content.ReadAsAsync<List<EmployeeDetail>>();
                Data.Wait();
                return Data.Result;
            }
            else
            {
                throw new APIException("Error in fetching Settlement Master Help", response);
            }
        }

        /// <summary>
        /// Equity counterpart of GetClientFOMargin without the margin type filter. AccountID is
        /// again the only value passed through Util.OrionUrlEncode.
        /// </summary>
        public static List<EquityMargin> GetClientEquityMargin(DateTime? MarginDate, string Exchange, string Segment, string FileType,
           string AccountID)
        {
            ApiService service = new ApiService();
            var response = service.GetResponse("Margins/EquityMarginDetail/Get?MarginDate=" + Util.ToISODateString(MarginDate) 
                + "&Exchange=" + Exchange + "&Segment=" + Segment + "&FileType=" + FileType
                + "&AccountID=" + Util.OrionUrlEncode(AccountID));
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var details = response.Content.ReadAsAsync<List<EquityMargin>>();
                details.Wait();
                return details.Result;
            }
            else
            {
                var jsonObj = response.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + jsonObj.Result.ExceptionMessage);
            }
        }


        /// <summary>
        /// Posts the whole FOMargin list in one request and returns the decimal the server sends
        /// back. The method does not interpret that number, and an empty list is still posted.
        /// </summary>
        public static Decimal UpdateClientFOMargin(List<FOMargin> mgn)
        {
                ApiService service = new ApiService();
                var response = service.PostResponse("Margins/FOMargin/Post", mgn);
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    // The reply body must deserialize to a single decimal. ReadAsAsync plus Wait
                    // keeps the call synchronous.
                    var ret = response.Content.ReadAsAsync<Decimal>();
                    ret.Wait();
                    return ret.Result;
                }
                else
                {
                    var jsonObj = response.Content.ReadAsAsync<ExceptionModel>();
                    throw new Exception("Request Not Successfull With Error " + jsonObj.Result.ExceptionMessage);
                }
        }

        /// <summary>
        /// Posts edited margin penalty rows to a Masters route rather than a Margins one and
        /// returns the server's decimal. Failures take the ExceptionModel path.
        /// </summary>
        public static Decimal UpdateMarginPenalty(List<MarginPenaltyEditViewReport> mgn)
        {
            ApiService service = new ApiService();
            var response = service.PostResponse("Masters/MarginPenaltyEditView/Post", mgn);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var ret = response.Content.ReadAsAsync<Decimal>();
                ret.Wait();
                return ret.Result;
            }
            else
            {
                var jsonObj = response.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + jsonObj.Result.ExceptionMessage);
            }
        }
        

        /// <summary>
        /// Posts a ClientCOMMargin list, the type GetClientCOMMargin returns, in one request and
        /// returns the decimal reply.
        /// </summary>
        public static Decimal UpdateClientCOMMargin(List<ClientCOMMargin> mgn)
        {
            ApiService service = new ApiService();
            var response = service.PostResponse("Margins/ClientCOMMargin/Post", mgn);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var ret = response.Content.ReadAsAsync<Decimal>();
                ret.Wait();
                return ret.Result;
            }
            else
            {
                var jsonObj = response.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + jsonObj.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// Posts the list to the route GetEmployeeDetail reads. It uses the same error path as the
        /// other updates.
        /// </summary>
        public static Decimal UpdateEmpDetail(List<EmployeeDetail> mgn)
        {
            ApiService service = new ApiService();
            var response = service.PostResponse("Master/EmployeeSample/Post", mgn);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var ret = response.Content.ReadAsAsync<Decimal>();
                ret.Wait();
                return ret.Result;
            }
            else
            {
                var jsonObj = response.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + jsonObj.Result.ExceptionMessage);
            }
        }

        #endregion Margin Calculation

        #region Margin Reports

        /// <summary>
        /// Reads exchange margin rows for a date range, exchange and segment, parsed as
        /// ExchangeMarginExport1. GetExchangeMargin2, 3 and 4 send the identical request to the
        /// same route and differ only in the type the body is deserialized into, so each caller
        /// picks the shape it needs.
        /// </summary>
        public static List<ExchangeMarginExport1> GetExchangeMargin1(DateTime? FromDate, DateTime? ToDate,
           string Exchange, string Segment)
        {
            ApiService service = new ApiService();
            var response = service.GetResponse("Margins/ExchnageMargin/Get?FromDate=" + Util.ToISODateString(FromDate)
                + "&ToDate=" + Util.ToISODateString(ToDate)
                + "&Exchange=" + Exchange + "&Segment=" + Segment);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var details = response.Content.ReadAsAsync<List<ExchangeMarginExport1>>();
                details.Wait();
                return details.Result;
            }
            else
            {
                var jsonObj = response.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + jsonObj.Result.ExceptionMessage);
            }
        }


        /// <summary>
        /// Identical request to GetExchangeMargin1; only the target type ExchangeMarginExport2
        /// differs. Fields in the body that the type lacks are dropped when parsing.
        /// </summary>
        public static List<ExchangeMarginExport2> GetExchangeMargin2(DateTime? FromDate, DateTime? ToDate,
           string Exchange, string Segment)
        {
            ApiService service = new ApiService();
            var response = service.GetResponse("Margins/ExchnageMargin/Get?FromDate=" + Util.ToISODateString(FromDate)
                + "&ToDate=" + Util.ToISODateString(ToDate)
                + "&Exchange=" + Exchange + "&Segment=" + Segment);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var details = response.Content.ReadAsAsync<List<ExchangeMarginExport2>>();
                details.Wait();
                return details.Result;
            }
            else
            {
                var jsonObj = response.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + jsonObj.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// Third view of the same route, parsed as ExchangeMarginExport3.
        /// </summary>
        public static List<ExchangeMarginExport3> GetExchangeMargin3(DateTime? FromDate, DateTime? ToDate,
          string Exchange, string Segment)
        {
            ApiService service = new ApiService();
            var response = service.GetResponse("Margins/ExchnageMargin/Get?FromDate=" + Util.ToISODateString(FromDate)
                + "&ToDate=" + Util.ToISODateString(ToDate)
                + "&Exchange=" + Exchange + "&Segment=" + Segment);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var details = response.Content.ReadAsAsync<List<ExchangeMarginExport3>>();
                details.Wait();
                return details.Result;
            }
            else
            {
                var jsonObj = response.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + jsonObj.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// Fourth view of the same route, parsed as ExchangeMarginExport4.
        /// </summary>
        public static List<ExchangeMarginExport4> GetExchangeMargin4(DateTime? FromDate, DateTime? ToDate,
       string Exchange, string Segment)
        {
            ApiService service = new ApiService();
            var response = service.GetResponse("Margins/ExchnageMargin/Get?FromDate=" + Util.ToISODateString(FromDate)
                + "&ToDate=" + Util.ToISODateString(ToDate)
                + "&Exchange=" + Exchange + "&Segment=" + Segment);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var details = response.Content.ReadAsAsync<List<ExchangeMarginExport4>>();
                details.Wait();
                return details.Result;
            }
            else
            {
                var jsonObj = response.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + jsonObj.Result.ExceptionMessage);
            }
        }

        #endregion

        #region General Reports

        /// <summary>
        /// Posts the ledger request and returns the raw response, leaving status and body handling
        /// to the caller.
        /// </summary>
        public static HttpResponseMessage GetFinancialLedger(FinancialLedgerRequest req)
        {
            var service = new Dravonix.Desktop.API.ApiService();
            var response = service.PostResponse("Reports/FinancialLedger/Post", req);

            return response;
        }

        /// <summary>
        /// Sends the GeneralReportRequest to the AnnualReport route and returns the response
        /// without checking it.
        /// </summary>
        public static HttpResponseMessage GetGeneralReport(GeneralReportRequest req)
        {
            var service = new Dravonix.Desktop.API.ApiService();
            var response = service.PostResponse("Reports/AnnualReport/Post", req);

            return response;
        }


        /// <summary>
        /// Takes the same FinancialLedgerRequest as GetFinancialLedger but posts it to the exchange
        /// ledger route.
        /// </summary>
        public static HttpResponseMessage GetFinancialLedgerExchange(FinancialLedgerRequest req)
        {
            var service = new Dravonix.Desktop.API.ApiService();
            var response = service.PostResponse("Reports/FinancialLedgerExchange/Post", req);

            return response;
        }

        /// <summary>
        /// Builds a GET for the PMS export from two dates and seven strings and returns the raw
        /// response. ActionType is sent as the ORION_ACTION header rather than in the query.
        /// ReportType passes through Util.ToOrionString, while AccountID, CodeList, CTCLList,
        /// RequestType and ScripCode are appended as given. CTCLList travels under the lowercase
        /// key ctcllist.
        /// </summary>
        public static HttpResponseMessage GetPMSExport(DateTime? FromTradeDate, DateTime? ToTradeDate,
            String ReportType, String AccountID, string ActionType, String CodeList, String CTCLList, string ScripCode, string RequestType)
        {
            var service = new Dravonix.Desktop.API.ApiService();
            service.Client.DefaultRequestHeaders.Add("ORION_ACTION", ActionType); // "VIEW" / "SAVE"
            var response = service.GetResponse("Reports/PMSExport/Get?FromTradeDate=" + Util.ToISODateString(FromTradeDate)
                + "&ToTradeDate=" + Util.ToISODateString(ToTradeDate)
                + "&ReportType=" + Util.ToOrionString(ReportType) + "&AccountID=" + AccountID + "&CodeList=" + CodeList + "&ctcllist=" + CTCLList
                + "&RequestType=" + RequestType + "&ScripCode=" + ScripCode);

            return response;
        }


        /// <summary>
        /// Fetches data for the given IDType and returns the raw response without checking its
        /// status.
        /// </summary>
        public static HttpResponseMessage GetPMSExportCTCLID(string IDType)
        {
            var service = new Dravonix.Desktop.API.ApiService();
            var response = service.GetResponse("Reports/PMSExportCTCLID/Get?IDType=" + IDType);

            return response;
        }

        /// <summary>
        /// Posts the detail ledger request and returns the response as received.
        /// </summary>
        public static HttpResponseMessage GetDetailFinancialLedger(DetailFinancialLedgerRequest req)
        {
            var service = new Dravonix.Desktop.API.ApiService();
            var response = service.PostResponse("Reports/DetailFinancialLedger/Post", req);

            return response;
        }



        /// <summary>
        /// CDSL ledger variant. The request type and route differ from GetFinancialLedger, but the
        /// raw-response contract is the same.
        /// </summary>
        public static HttpResponseMessage GetCDSLFinancialLedger(CDSLFinancialLedgerRequest req)
        {
            var service = new Dravonix.Desktop.API.ApiService();
            var response = service.PostResponse("Reports/CDSLFinancialLedger/Post", req);

            return response;
        }

        /// <summary>
        /// NSDL ledger variant, with the same raw-response contract.
        /// </summary>
        public static HttpResponseMessage GetNSDLFinancialLedger(NSDLFinancialLedgerRequest req)
        {
            var service = new Dravonix.Desktop.API.ApiService();
            var response = service.PostResponse("Reports/NSDLFinancialLedger/Post", req);

            return response;
        }

        /// <summary>
        /// Unlike the ledger methods above, this one parses the body into FinancialBalanceData rows
        /// and throws APIException on any non-OK status. Callers therefore get typed rows or an
        /// exception, never a raw response.
        /// </summary>
        public static List<FinancialBalanceData> GetFinancialBalance(FinancialBalanceRequest req)
        {
            ApiService service = new ApiService();
            var response = service.PostResponse("Reports/FinancialBalance/Post", req);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var Data = response.Content.ReadAsAsync<List<FinancialBalanceData>>();
                Data.Wait();
                return Data.Result;
            }
            else
            {
                throw new APIException("Error Getting Financial Balance", response);
            }
        }

        /// <summary>
        /// CDSL form of GetFinancialBalance, with its own request and row types and the same
        /// blocking read and APIException path.
        /// </summary>
        public static List<CDSLFinancialBalanceData> GetCDSLFinancialBalance(CDSLFinancialBalanceRequest req)
        {
            ApiService service = new ApiService();
            var response = service.PostResponse("Reports/CDSLFinancialBalance/Post", req);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var Data = response.Content.ReadAsAsync<List<CDSLFinancialBalanceData>>();
                Data.Wait();
                return Data.Result;
            }
            else
            {
                throw new APIException("Error Getting Financial Balance", response);
            }
        }

        #endregion


    }
}
