/*
 * Wraps read-only calls to a remote HTTP service as static members of the partial DB class. It
 * covers signature details, expense and intro mappings, arbitrage and GST reports, GST
 * registration numbers, closing dates and book requests. Every method builds a fresh ApiService,
 * sometimes adds an ORION_ACTION header carrying the caller's action type, builds a relative URL
 * with query parameters, and calls GetResponse synchronously. On status 200 most methods
 * deserialize the body with ReadAsAsync and block on the task, returning a typed list, a report
 * object, a DataTable or a DataSet. On any other status they throw: two throw APIException with
 * the response, one logs the raw body first, and the rest read an ExceptionModel from the body and
 * throw a plain Exception with its message. The two arbitrage methods that return
 * HttpResponseMessage skip both steps and hand the response back unchanged.
 */
using Dravonix.Desktop.API;
using Dravonix.Models.Arbitrage;
using Dravonix.Models.GST;
using Dravonix.Models.Masters;
using Dravonix.Utility;
using System;
using System.Collections.Generic;
using System.Data;
using System.Net;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.Threading.Tasks;
using Dravonix.Models;

namespace Dravonix.Desktop.Repository
{
    public partial class DB
    {
        /// <summary>
        /// Fetches signature detail rows for one code. Code is interpolated into the query string
        /// exactly as given, with no Util conversion, unlike the book-request methods near the end.
        /// </summary>
        public static List<NSDLSignature> GetNSDLSignature(string Code)
        {
            ApiService api = new ApiService();
            // GetResponse is called synchronously, so the calling thread waits for the whole round
            // trip before the status check.
            HttpResponseMessage response = api.GetResponse($"Masters/NSDLSignatureDetail/Get?Code={Code}");
            // Only HttpStatusCode.OK (200) counts as success. Any other status, including other
            // 2xx codes such as 204, goes to the throw branch. Here that branch throws
            // APIException carrying the whole response, so callers can inspect its status and
            // body.
            if (response.StatusCode == HttpStatusCode.OK)
            {
                // ReadAsAsync comes from System.Net.Http.Formatting and turns the body into the
                // requested type with its default media type formatters.
                var task = response.Content.ReadAsAsync<List<NSDLSignature>>();
                // Wait blocks until deserialization finishes. A formatter error therefore surfaces
                // from Wait as an AggregateException, not as the APIException of the else branch.
                task.Wait();
                return task.Result;
            }
            else
                throw new APIException("Error in fetching NSDL Signature Detail.", response);
        }

        /// <summary>
        /// CDSL counterpart of GetNSDLSignature with the same flow. It returns the list on 200 and
        /// otherwise throws APIException with the full response attached.
        /// </summary>
        public static List<CDSLSignature> GetCDSLSignature(string Code)
        {
            ApiService api = new ApiService();
            HttpResponseMessage response = api.GetResponse($"Masters/CDSLSignatureDetail/Get?Code={Code}");
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var task = response.Content.ReadAsAsync<List<CDSLSignature>>();
                task.Wait();
                return task.Result;
            }
            else
                throw new APIException("Error in fetching CDSL Signature Detail.", response);
        }

        /// <summary>
        /// Returns expense mapping rows for one account, keyed by AccountType and AccountID. Both
        /// values are interpolated into the query string unchanged.
        /// </summary>
        public static List<NSDLExpenseMapping> GetNSDLExpenseMapping(string AccountType, string AccountID)
        {
            ApiService api = new ApiService();
            HttpResponseMessage response = api.GetResponse($"Masters/NSDLExpenseMapping/Get?AccountType={AccountType}&AccountID={AccountID}");
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var task = response.Content.ReadAsAsync<List<NSDLExpenseMapping>>();
                task.Wait();
                return task.Result;
            }
            else
            {
                // On a non-200 status the body is read as an ExceptionModel. Reading .Result
                // blocks like Wait above, so a body that cannot be read as that model raises a
                // formatter exception instead of the one below. The caller gets only the message
                // text, not the status code. This error pattern repeats in most methods of the
                // class.
                var Task = response.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + Task.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// Same flow as GetNSDLExpenseMapping, against the CDSL expense mapping endpoint and its
        /// model.
        /// </summary>
        public static List<CDSLExpenseMapping> GetCDSLExpenseMapping(string AccountType, string AccountID)
        {
            ApiService api = new ApiService();
            HttpResponseMessage response = api.GetResponse($"Masters/CDSLExpenseMapping/Get?AccountType={AccountType}&AccountID={AccountID}");
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var task = response.Content.ReadAsAsync<List<CDSLExpenseMapping>>();
                task.Wait();
                return task.Result;
            }
            else
            {
                var Task = response.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + Task.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// Reads intro mappings into the CDSLExpenseMapping model, so the endpoint's rows are bound
        /// to that model's members. Values without a matching member are not carried into the
        /// result.
        /// </summary>
        public static List<CDSLExpenseMapping> GetCDSLIntroMapping(string AccountType, string AccountID)
        {
            ApiService api = new ApiService();
            HttpResponseMessage response = api.GetResponse($"Masters/CDSLIntroMapping/Get?AccountType={AccountType}&AccountID={AccountID}");
            if (response.StatusCode == HttpStatusCode.OK)
            {
                // The list type here decides which fields survive deserialization. Changing the
                // model changes what callers can read from intro mappings.
                var task = response.Content.ReadAsAsync<List<CDSLExpenseMapping>>();
                task.Wait();
                return task.Result;
            }
            else
            {
                var Task = response.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + Task.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// NSDL intro mappings, bound to NSDLExpenseMapping in the same way GetCDSLIntroMapping
        /// reuses the CDSL expense model.
        /// </summary>
        public static List<NSDLExpenseMapping> GetNSDLIntroMapping(string AccountType, string AccountID)
        {
            ApiService api = new ApiService();
            HttpResponseMessage response = api.GetResponse($"Masters/NSDLIntroMapping/Get?AccountType={AccountType}&AccountID={AccountID}");
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var task = response.Content.ReadAsAsync<List<NSDLExpenseMapping>>();
                task.Wait();
                return task.Result;
            }
            else
            {
                var Task = response.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + Task.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// Returns arbitrage rate rows for one account over a date range. ActionType is sent as the
        /// ORION_ACTION request header, not as a query parameter.
        /// </summary>
        public static List<ArbitrageRateReport> GetArbitrageRateReport(string ActionType, string AccountID, DateTime? FromDate, DateTime? ToDate)
        {
            var api = new ApiService();
            // The header is added to the client's default headers before GetResponse, because
            // default headers only reach requests sent after they are set. The ApiService is
            // created inside this method, so the header is added for this call only.
            api.Client.DefaultRequestHeaders.Add("ORION_ACTION", ActionType);
            // FromDate and ToDate are nullable and both pass through Util.ToISODateString. What a
            // null date puts into the URL depends on that helper.
            HttpResponseMessage response = api.GetResponse($"Masters/ArbitrageRate/Get?AccountID={AccountID}&FromDate={Util.ToISODateString(FromDate)}&ToDate={Util.ToISODateString(ToDate)}");
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var task = response.Content.ReadAsAsync<List<ArbitrageRateReport>>();
                task.Wait();
                return task.Result;
            }
            else
            {
                var Task = response.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + Task.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// Returns the response without checking its status and throws nothing for a failed
        /// request. The caller must test StatusCode itself and read and deserialize the content.
        /// </summary>
        public static HttpResponseMessage GetArbitrageSymbolMargin(DateTime? ExpiryDate, string Exchange, string Segment, string ActionType)
        {
            var api = new ApiService();
            api.Client.DefaultRequestHeaders.Add("ORION_ACTION", ActionType);
            // Exchange and Segment are interpolated as given, while the expiry date goes through
            // Util.ToISODateString.
            return api.GetResponse($"Reports/ArbitrageSymbolMargin/Get?ExpiryDate={Util.ToISODateString(ExpiryDate)}&Exchange={Exchange}&Segment={Segment}");
        }

        /// <summary>
        /// Returns the unprocessed HttpResponseMessage, as GetArbitrageSymbolMargin does. The
        /// caller owns status checking and reading the body.
        /// </summary>
        public static HttpResponseMessage GetArbitrageReconciliation(DateTime? TradeDate, string Segment, string ActionType)
        {
            var api = new ApiService();
            api.Client.DefaultRequestHeaders.Add("ORION_ACTION", ActionType);
            return api.GetResponse($"Reports/ArbitrageSymbolMargin/Get?ExpiryDate={Util.ToISODateString(TradeDate)}&Segment={Segment}");
        }

        /// <summary>
        /// Fetches the GST detail report for one registration number and period as a single
        /// GST1DetailReportMain object. GSTNumber and ReportType pass through Util.ToOrionString,
        /// but CombinedFlag is sent as given, so the caller must supply the exact value the
        /// endpoint expects.
        /// </summary>
        public static GST1DetailReportMain GetGST1DetailReport(string ActionType, string GSTNumber, string ReportType, DateTime? FromDate, DateTime? ToDate, string CombinedFlag)
        {
            var api = new ApiService();
            api.Client.DefaultRequestHeaders.Add("ORION_ACTION", ActionType);
            HttpResponseMessage response = api.GetResponse($"Masters/GSTDetailReport/Get?GSTNumber={Util.ToOrionString(GSTNumber)}&ReportType={Util.ToOrionString(ReportType)}&FromDate={Util.ToISODateString(FromDate)}&ToDate={Util.ToISODateString(ToDate)}&CombinedFlag={CombinedFlag}");
            if (response.StatusCode == HttpStatusCode.OK)
            {
                // The whole body maps to one report object rather than a list, so a non-200 status
                // is the only way this method signals a problem.
                var task = response.Content.ReadAsAsync<GST1DetailReportMain>();
                task.Wait();
                return task.Result;
            }
            else
            {
                var Task = response.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + Task.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// Fetches the GST3 report as an untyped DataTable, filtered only by the date range. It
        /// sends no action header and no GST number.
        /// </summary>
        public static DataTable GetGST3DetailReport(DateTime? FromDate, DateTime? ToDate)
        {
            ApiService api = new ApiService();
            HttpResponseMessage response = api.GetResponse($"Reports/GST3rReport/Get?FromDate={Util.ToISODateString(FromDate)}&ToDate={Util.ToISODateString(ToDate)}");
            if (response.StatusCode == HttpStatusCode.OK)
            {
                // The formatter builds the DataTable's columns from the body, so callers must read
                // cells by column name and convert the values themselves.
                var task = response.Content.ReadAsAsync<DataTable>();
                task.Wait();
                return task.Result;
            }
            else
            {
                var Task = response.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + Task.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// Same parameters and flow as GetGST1DetailReport, against the GST2DetailReport route,
        /// returning GST2DetailReportMain.
        /// </summary>
        public static GST2DetailReportMain GetGST2DetailReport(string ActionType, string GSTNumber, string ReportType, DateTime? FromDate, DateTime? ToDate, string CombinedFlag)
        {
            var api = new ApiService();
            api.Client.DefaultRequestHeaders.Add("ORION_ACTION", ActionType);
            HttpResponseMessage response = api.GetResponse($"Masters/GST2DetailReport/Get?GSTNumber={Util.ToOrionString(GSTNumber)}&ReportType={Util.ToOrionString(ReportType)}&FromDate={Util.ToISODateString(FromDate)}&ToDate={Util.ToISODateString(ToDate)}&CombinedFlag={CombinedFlag}");
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var task = response.Content.ReadAsAsync<GST2DetailReportMain>();
                task.Wait();
                return task.Result;
            }
            else
            {
                var Task = response.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + Task.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// Fetches the summary report as a DataSet, so the body can hold several tables. Callers
        /// select the tables they need from the returned set. CombinedFlag is again passed through
        /// unconverted.
        /// </summary>
        public static DataSet GetGSTSummaryDetailReport(string ActionType, string GSTNumber, string ReportType, DateTime? FromDate, DateTime? ToDate, string CombinedFlag)
        {
            var api = new ApiService();
            api.Client.DefaultRequestHeaders.Add("ORION_ACTION", ActionType);
            HttpResponseMessage response = api.GetResponse($"Masters/GSTSummaryDetailReport/Get?GSTNumber={Util.ToOrionString(GSTNumber)}&ReportType={Util.ToOrionString(ReportType)}&FromDate={Util.ToISODateString(FromDate)}&ToDate={Util.ToISODateString(ToDate)}&CombinedFlag={CombinedFlag}");
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var task = response.Content.ReadAsAsync<DataSet>();
                task.Wait();
                return task.Result;
            }
            else
            {
                var Task = response.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + Task.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// CDSL variant of the GST1 detail report. It takes no CombinedFlag argument and always
        /// sends CombinedFlag=N, so combined output cannot be requested through this method.
        /// </summary>
        public static CDSLGST1DetailReportMain GetCDSLGST1DetailReport(string ActionType, string GSTNumber, string ReportType, DateTime? FromDate, DateTime? ToDate)
        {
            var api = new ApiService();
            api.Client.DefaultRequestHeaders.Add("ORION_ACTION", ActionType);
            // The route is CDSLGSTDetailReport, with no digit, while the GST2 variant uses
            // CDSLGST2DetailReport. Keep that naming in mind when adding routes.
            HttpResponseMessage response = api.GetResponse($"Masters/CDSLGSTDetailReport/Get?GSTNumber={Util.ToOrionString(GSTNumber)}&ReportType={Util.ToOrionString(ReportType)}&FromDate={Util.ToISODateString(FromDate)}&ToDate={Util.ToISODateString(ToDate)}&CombinedFlag=N");
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var task = response.Content.ReadAsAsync<CDSLGST1DetailReportMain>();
                task.Wait();
                return task.Result;
            }
            else
            {
                var Task = response.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + Task.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// CDSL variant of the GST2 detail report. It also fixes CombinedFlag to N and deserializes
        /// into CDSLGST2DetailReportMain.
        /// </summary>
        public static CDSLGST2DetailReportMain GetCDSLGST2DetailReport(string ActionType, string GSTNumber, string ReportType, DateTime? FromDate, DateTime? ToDate)
        {
            var api = new ApiService();
            api.Client.DefaultRequestHeaders.Add("ORION_ACTION", ActionType);
            HttpResponseMessage response = api.GetResponse($"Masters/CDSLGST2DetailReport/Get?GSTNumber={Util.ToOrionString(GSTNumber)}&ReportType={Util.ToOrionString(ReportType)}&FromDate={Util.ToISODateString(FromDate)}&ToDate={Util.ToISODateString(ToDate)}&CombinedFlag=N");
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var task = response.Content.ReadAsAsync<CDSLGST2DetailReportMain>();
                task.Wait();
                return task.Result;
            }
            else
            {
                var Task = response.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + Task.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// Lists GST registration numbers as a DataSet. It takes no parameters and sends no action
        /// header, so the result depends only on the service.
        /// </summary>
        public static DataSet GetGSTRegistrationNo()
        {
            ApiService api = new ApiService();
            HttpResponseMessage response = api.GetResponse($"Masters/GSTRegistrationNo/Get");
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var task = response.Content.ReadAsAsync<DataSet>();
                task.Wait();
                return task.Result;
            }
            else
            {
                var Task = response.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + Task.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// CDSL registration numbers, in the same DataSet form and error handling as
        /// GetGSTRegistrationNo.
        /// </summary>
        public static DataSet GetCDSLGSTRegistrationNo()
        {
            ApiService api = new ApiService();
            HttpResponseMessage response = api.GetResponse($"Masters/CDSLGSTRegistrationNo/Get");
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var task = response.Content.ReadAsAsync<DataSet>();
                task.Wait();
                return task.Result;
            }
            else
            {
                var Task = response.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + Task.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// NSDL registration numbers, the third parameterless DataSet lookup alongside the general
        /// and CDSL ones.
        /// </summary>
        public static DataSet GetNSDLGSTRegistrationNo()
        {
            ApiService api = new ApiService();
            HttpResponseMessage response = api.GetResponse($"Masters/NSDLGSTRegistrationNo/Get");
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var task = response.Content.ReadAsAsync<DataSet>();
                task.Wait();
                return task.Result;
            }
            else
            {
                var Task = response.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + Task.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// NSDL variant of the GST2 detail report. CombinedFlag is fixed to N, and the other
        /// filters go through the same Util helpers as the CDSL variants.
        /// </summary>
        public static NSDLGST2DetailReportMain GetNSDLGST2DetailReport(string ActionType, string GSTNumber, string ReportType, DateTime? FromDate, DateTime? ToDate)
        {
            var api = new ApiService();
            api.Client.DefaultRequestHeaders.Add("ORION_ACTION", ActionType);
            HttpResponseMessage response = api.GetResponse($"Masters/NSDLGST2DetailReport/Get?GSTNumber={Util.ToOrionString(GSTNumber)}&ReportType={Util.ToOrionString(ReportType)}&FromDate={Util.ToISODateString(FromDate)}&ToDate={Util.ToISODateString(ToDate)}&CombinedFlag=N");
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var task = response.Content.ReadAsAsync<NSDLGST2DetailReportMain>();
                task.Wait();
                return task.Result;
            }
            else
            {
                var Task = response.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + Task.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// NSDL variant of the GST1 detail report. It uses the NSDLGSTDetailReport route with no
        /// digit, matching the CDSL GST1 naming, and always sends CombinedFlag=N.
        /// </summary>
        public static NSDLGST1DetailReportMain GetNSDLGST1DetailReport(string ActionType, string GSTNumber, string ReportType, DateTime? FromDate, DateTime? ToDate)
        {

            var api = new ApiService();
            api.Client.DefaultRequestHeaders.Add("ORION_ACTION", ActionType);
            HttpResponseMessage response = api.GetResponse($"Masters/NSDLGSTDetailReport/Get?GSTNumber={Util.ToOrionString(GSTNumber)}&ReportType={Util.ToOrionString(ReportType)}&FromDate={Util.ToISODateString(FromDate)}&ToDate={Util.ToISODateString(ToDate)}&CombinedFlag=N");
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var task = response.Content.ReadAsAsync<NSDLGST1DetailReportMain>();
                task.Wait();
                return task.Result;
            }
            else
            {
                var Task = response.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + Task.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// Fetches receipt and payment rows for a date range, filtered by an optional amount.
        /// </summary>
        public static List<PMALRceiptPayment> GetPMALRceiptPayment(DateTime? FromDate, DateTime? ToDate, double? Amount)
        {
            ApiService api = new ApiService();
            // Amount first goes through Util.ToNumberDouble and is then concatenated with
            // double.ToString() with no format. That call uses the current culture, so the decimal
            // separator follows the machine's regional settings: 1500.5 is written as 1500,5 under
            // a culture that uses a comma.
            HttpResponseMessage response = api.GetResponse($"Masters/PMALRceiptPayment/Get?FromDate={Util.ToISODateString(FromDate)}&ToDate={Util.ToISODateString(ToDate)}&Amount=" + Util.ToNumberDouble(Amount).ToString());
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var task = response.Content.ReadAsAsync<List<PMALRceiptPayment>>();
                task.Wait();
                return task.Result;
            }
            else
            {
                // Unlike the other methods, the raw body text is written with Logger.Log and the
                // thrown message only points to the log. Blocking on .Result here waits for the
                // string read, and no ExceptionModel parsing is attempted.
                Logger.Log(response.Content.ReadAsStringAsync().Result);
                throw new Exception("Request Not Successfull With Error Please Check Log");
            }
        }

        /// <summary>
        /// Returns the full CM master list for CDSL. There are no filters, and a non-200 status
        /// uses the ExceptionModel error path.
        /// </summary>
        public static List<CDSLCMMaster> GetCDSLCMMaster()
        {
            ApiService api = new ApiService();
            HttpResponseMessage response = api.GetResponse($"Masters/CDSLCMMaster/Get");
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var task = response.Content.ReadAsAsync<List<CDSLCMMaster>>();
                task.Wait();
                return task.Result;
            }
            else
            {
                var Task = response.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + Task.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// Fetches freeze and unfreeze details for one code. The action type goes in the
        /// ORION_ACTION header, and Code is interpolated into the query unchanged.
        /// </summary>
        public static List<CDSLFreezeUnFreezeDetail> GetCDSLFreezeUnFreezeDetail(string Code, string ActionType)
        {
            var api = new ApiService();
            api.Client.DefaultRequestHeaders.Add("ORION_ACTION", ActionType);
            HttpResponseMessage response = api.GetResponse($"Masters/CDSLFreezeUnFreeze/Get?Code={Code}");
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var task = response.Content.ReadAsAsync<List<CDSLFreezeUnFreezeDetail>>();
                task.Wait();
                return task.Result;
            }
            else
            {
                var Task = response.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + Task.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// Returns NSDL closing dates in a date range, narrowed by ISIN. The ISIN is interpolated
        /// as given, while the dates pass through Util.ToISODateString.
        /// </summary>
        public static List<NSDLClosingDate> GetNSDLClosingDate(DateTime? FromDate, DateTime? ToDate, string ISIN)
        {
            ApiService api = new ApiService();
            HttpResponseMessage response = api.GetResponse($"Masters/NSDLClosingDate/Get?FromDate={Util.ToISODateString(FromDate)}&ToDate={Util.ToISODateString(ToDate)}&ISIN={ISIN}");
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var task = response.Content.ReadAsAsync<List<NSDLClosingDate>>();
                task.Wait();
                return task.Result;
            }
            else
            {
                var Task = response.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + Task.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// CDSL counterpart of GetNSDLClosingDate, with the same parameters, formatting and error
        /// handling.
        /// </summary>
        public static List<CDSLClosingDate> GetCDSLClosingDate(DateTime? FromDate, DateTime? ToDate, string ISIN)
        {
            ApiService api = new ApiService();
            HttpResponseMessage response = api.GetResponse($"Masters/CDSLClosingDate/Get?FromDate={Util.ToISODateString(FromDate)}&ToDate={Util.ToISODateString(ToDate)}&ISIN={ISIN}");
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var task = response.Content.ReadAsAsync<List<CDSLClosingDate>>();
                task.Wait();
                return task.Result;
            }
            else
            {
                var Task = response.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + Task.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// Fetches address rows for book requests, keyed by code and user type. Both values go
        /// through Util.ToOrionString before they enter the URL.
        /// </summary>
        public static List<CDSLBookRequestAddressMaster> GetCDSLBookRequestAddCon(string Code, string UserType)
        {
            ApiService api = new ApiService();
            HttpResponseMessage response = api.GetResponse($"Masters/CDSLBookRequestAddCon/Get?Code={Util.ToOrionString(Code)}&UserType={Util.ToOrionString(UserType)}");
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var task = response.Content.ReadAsAsync<List<CDSLBookRequestAddressMaster>>();
                task.Wait();
                return task.Result;
            }
            else
            {
                var Task = response.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + Task.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// Fetches book request rows for one request id, converted with Util.ToOrionString. A list
        /// is returned, so callers must handle zero or several rows for one id.
        /// </summary>
        public static List<CDSLBookRequest> GetCDSLBookRequest(string ReqID)
        {
            ApiService api = new ApiService();
            HttpResponseMessage response = api.GetResponse($"Masters/CDSLBookRequest/Get?ReqID={Util.ToOrionString(ReqID)}");
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var task = response.Content.ReadAsAsync<List<CDSLBookRequest>>();
                task.Wait();
                return task.Result;
            }
            else
            {
                var Task = response.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + Task.Result.ExceptionMessage);
            }
        }
    }
}
