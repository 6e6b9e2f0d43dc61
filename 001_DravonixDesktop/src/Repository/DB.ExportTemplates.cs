/*
 * Wraps the server's HTTP API in static, blocking calls for the desktop client, as one part of the
 * partial DB class. Each method creates a new ApiService and sends either one GET, with its
 * arguments joined into the query string, or one POST, with an object as the body. On HTTP 200 it
 * reads the body with ReadAsAsync and waits for it, so the caller's thread blocks until the data
 * arrives. Failures take one of three shapes: an ExceptionModel read from the body and wrapped in
 * a plain Exception, an APIException built from the whole response, or no check at all for the
 * methods that return the HttpResponseMessage as it is. The template save methods and
 * DPTrfBalanceIUD also show the server's returned count in a message box, and a few calls send an
 * action code in an ORION_ACTION header.
 */
using Dravonix.Desktop.API;
using Dravonix.Models;
using Dravonix.Models.KYC;
using Dravonix.Models.Masters;
using Dravonix.Models.NSEAPI;
using Dravonix.Models.Reports;
using Dravonix.Models.Services;
using Dravonix.Models.Utilities;
using Dravonix.Utility;
using System;
using System.Collections.Generic;
using System.Data;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;

namespace Dravonix.Desktop.Repository
{
    public partial class DB
    {
        #region Services

        /// <summary>
        /// Builds the query by concatenation with the keys in a fixed order. The two dates go
        /// through ToISODateString, AccountID and CustomFilter go through OrionUrlEncode, and the
        /// other strings are appended as they are. For example, RequestID "R1" and SignFlag "Y"
        /// become "&amp;RequestID=R1" and "&amp;SignFlag=Y" in the path. Only status 200 counts as
        /// success; every other status, including other 2xx codes, goes to the error path at the
        /// end.
        /// </summary>
        public static List<FileRequestMaster> GetFileRequest(DateTime? FromRequestDate, DateTime? ToRequestDate,
             string RequestID, string RequestUserID, string AccountID, string SignFlag, string DocumentType, string RequestPriority, string CustomFilter)
        {
            ApiService api = new ApiService();
            HttpResponseMessage response = api.GetResponse
                 ("Services/FileService/Get?FromRequestDate=" + FromRequestDate.ToISODateString() +
                 "&ToRequestDate=" + ToRequestDate.ToISODateString() +
                 "&RequestID=" + RequestID + "&RequestUserID=" + RequestUserID +
                 "&AccountID=" + AccountID.OrionUrlEncode() + "&SignFlag=" + SignFlag +
                 "&DocumentType=" + DocumentType + "&RequestPriority=" + RequestPriority +
                 "&CustomFilter=" + CustomFilter.OrionUrlEncode());

            if (response.StatusCode == HttpStatusCode.OK)
            {
                // ReadAsAsync deserializes the body with the System.Net.Http.Formatting
                // formatters, and Wait blocks the calling thread until that finishes, so the
                // method is synchronous for whoever calls it.
                Task<List<FileRequestMaster>> result = response.Content.ReadAsAsync<List<FileRequestMaster>>();
                result.Wait();

                return result.Result;
            }

            // On any status other than 200, the body is read as an ExceptionModel. Reading Result
            // blocks just as Wait does. Its ExceptionMessage is appended to the thrown text, so
            // callers catch a plain Exception and never see the HTTP status code.
            Task<ExceptionModel> exception = response.Content.ReadAsAsync<ExceptionModel>();

            throw new Exception("Request Not Successfull With Error " + exception.Result.ExceptionMessage);
        }

        /// <summary>
        /// Posts the whole request object as the body instead of building a query string, then
        /// follows the same 200-or-ExceptionModel pattern as GetFileRequest and returns
        /// CustomEmailData rows.
        /// </summary>
        public static List<CustomEmailData> GetCustomEmailRequest(CustomEmailRequest req)
        {
            ApiService api = new ApiService();
            HttpResponseMessage response = api.PostResponse("Services/CustomEmailRequest/Post", req);

            if (response.StatusCode == HttpStatusCode.OK)
            {
                Task<List<CustomEmailData>> result = response.Content.ReadAsAsync<List<CustomEmailData>>();
                result.Wait();

                return result.Result;
            }

            Task<ExceptionModel> exception = response.Content.ReadAsAsync<ExceptionModel>();

            throw new Exception("Request Not Successfull With Error " + exception.Result.ExceptionMessage);
        }

        /// <summary>
        /// Same POST pattern as GetCustomEmailRequest, against the SMSLog endpoint. All filter
        /// values travel inside req, so nothing is added to the URL here.
        /// </summary>
        public static List<SMSDetail> GetSMSLog(SMSLogRequest req)
        {
            ApiService api = new ApiService();
            HttpResponseMessage response = api.PostResponse("Services/SMSLog/Post", req);

            if (response.StatusCode == HttpStatusCode.OK)
            {
                Task<List<SMSDetail>> result = response.Content.ReadAsAsync<List<SMSDetail>>();
                result.Wait();

                return result.Result;
            }

            Task<ExceptionModel> exception = response.Content.ReadAsAsync<ExceptionModel>();

            throw new Exception("Request Not Successfull With Error " + exception.Result.ExceptionMessage);
        }


        /// <summary>
        /// Same POST-and-read flow again, for the EmailLog endpoint, with EmailLogData as the row
        /// type.
        /// </summary>
        public static List<EmailLogData> GetEmailLog(EmailLogRequest req)
        {
            ApiService api = new ApiService();
            HttpResponseMessage response = api.PostResponse("Services/EmailLog/Post", req);

            if (response.StatusCode == HttpStatusCode.OK)
            {
                Task<List<EmailLogData>> result = response.Content.ReadAsAsync<List<EmailLogData>>();
                result.Wait();

                return result.Result;
            }

            Task<ExceptionModel> exception = response.Content.ReadAsAsync<ExceptionModel>();

            throw new Exception("Request Not Successfull With Error " + exception.Result.ExceptionMessage);
        }


        /// <summary>
        /// Returns a single OrionEmail rather than a list. RequestID is appended to the query
        /// exactly as given, with no OrionUrlEncode call.
        /// </summary>
        public static OrionEmail GetEmailData(string RequestID)
        {
            ApiService api = new ApiService();
            HttpResponseMessage response = api.GetResponse
                 ("Services/EmailData/Get?RequestID=" + RequestID);

            if (response.StatusCode == HttpStatusCode.OK)
            {
                Task<OrionEmail> result = response.Content.ReadAsAsync<OrionEmail>();
                result.Wait();

                return result.Result;
            }

            Task<ExceptionModel> exception = response.Content.ReadAsAsync<ExceptionModel>();

            throw new Exception("Request Not Successfull With Error " + exception.Result.ExceptionMessage);
        }

        /// <summary>
        /// Uses the same query keys, in the same order, as GetFileRequest but without CustomFilter,
        /// and sends them to the PendingDigitalSignature endpoint. Only AccountID goes through
        /// OrionUrlEncode here, and the result is also a list of FileRequestMaster.
        /// </summary>
        public static List<FileRequestMaster> GetPendingDigitalSignatureRequest(DateTime? FromRequestDate, DateTime? ToRequestDate,
             string RequestID, string RequestUserID, string AccountID, string SignFlag, string DocumentType, string RequestPriority)
        {
            ApiService api = new ApiService();
            HttpResponseMessage response = api.GetResponse
                 ("Services/PendingDigitalSignature/Get?FromRequestDate=" + FromRequestDate.ToISODateString() +
                 "&ToRequestDate=" + ToRequestDate.ToISODateString() +
                 "&RequestID=" + RequestID + "&RequestUserID=" + RequestUserID +
                 "&AccountID=" + AccountID.OrionUrlEncode() + "&SignFlag=" + SignFlag +
                 "&DocumentType=" + DocumentType + "&RequestPriority=" + RequestPriority);

            if (response.StatusCode == HttpStatusCode.OK)
            {
                Task<List<FileRequestMaster>> result = response.Content.ReadAsAsync<List<FileRequestMaster>>();
                result.Wait();

                return result.Result;
            }

            Task<ExceptionModel> exception = response.Content.ReadAsAsync<ExceptionModel>();

            throw new Exception("Request Not Successfull With Error " + exception.Result.ExceptionMessage);
        }

        /// <summary>
        /// Paired with PostOrionDocument, which uses the same DocumentSign endpoint: this GET reads
        /// one document by DocumentID and DocumentType, and the POST sends a document back.
        /// </summary>
        public static OrionDocument GetOrionDocument(string DocumentID, string DocumentType)
        {
            ApiService api = new ApiService();
            HttpResponseMessage response = api.GetResponse
                 ("Services/DocumentSign/Get?DocumentID=" + DocumentID + "&DocumentType=" + DocumentType);

            if (response.StatusCode == HttpStatusCode.OK)
            {
                Task<OrionDocument> result = response.Content.ReadAsAsync<OrionDocument>();
                result.Wait();

                return result.Result;
            }

            Task<ExceptionModel> exception = response.Content.ReadAsAsync<ExceptionModel>();

            throw new Exception("Request Not Successfull With Error " + exception.Result.ExceptionMessage);
        }

        /// <summary>
        /// Sends the document object as the POST body. On 200 the reply body is deserialized as a
        /// single string instead of a model.
        /// </summary>
        public static string PostOrionDocument(OrionDocument doc)
        {
            ApiService api = new ApiService();
            HttpResponseMessage response = api.PostResponse("Services/DocumentSign/Post", doc);

            if (response.StatusCode == HttpStatusCode.OK)
            {
                // The content of this string is decided entirely by the server; the method hands
                // it back unchanged.
                Task<string> result = response.Content.ReadAsAsync<string>();
                result.Wait();

                return result.Result;
            }

            Task<ExceptionModel> exception = response.Content.ReadAsAsync<ExceptionModel>();

            throw new Exception("Request Not Successfull With Error " + exception.Result.ExceptionMessage);
        }

        /// <summary>
        /// From this method onward, most failures are reported through APIException. It receives
        /// the whole response instead of a message this method reads from the body, so no
        /// ExceptionModel is parsed here.
        /// </summary>
        public static List<FileImportTemplate> GetFileImportTemplateParam(string Exchange, string Segment)
        {
            ApiService api = new ApiService();
            HttpResponseMessage response = api.GetResponse("Systems/FileImportParam/Get?Exchange=" + Exchange +
                "&Segment=" + Segment);

            if (response.StatusCode == HttpStatusCode.OK)
            {
                Task<List<FileImportTemplate>> TaskResult = response.Content.ReadAsAsync<List<FileImportTemplate>>();

                TaskResult.Wait();
                return TaskResult.Result;
            }

            throw new APIException("Error in fetching File Import Template.", response);
        }

        /// <summary>
        /// Returns the raw response without checking its status or reading its body, so the caller
        /// must inspect StatusCode and the content itself.
        /// </summary>
        public static HttpResponseMessage PostFileImportTemplateParam(List<FileImportTemplate> data)
        {
            ApiService api = new ApiService();
            return api.PostResponse("Systems/FileImportParam/Post", data);
        }

        /// <summary>
        /// Segment comes before TradeDate in this query, and the date is formatted by
        /// ToISODateString just as in GetFileRequest.
        /// </summary>
        public static List<TradeDeletionData> GetTradeDeletionData(DateTime? TradeDate, string Segment)
        {
            ApiService api = new ApiService();
            HttpResponseMessage response = api.GetResponse("Utilities/TradeDeletion/Get?Segment=" + Segment +
                            "&TradeDate=" + TradeDate.ToISODateString());

            if (response.StatusCode == HttpStatusCode.OK)
            {
                Task<List<TradeDeletionData>> TaskResult = response.Content.ReadAsAsync<List<TradeDeletionData>>();

                TaskResult.Wait();
                return TaskResult.Result;
            }

            throw new APIException("Error in fetching Trade Deletion Data", response);
        }

        /// <summary>
        /// Like PostFileImportTemplateParam, this returns the response unchecked and leaves all
        /// status handling to the caller.
        /// </summary>
        public static HttpResponseMessage PostTradeDeletionData(TradeDeletionData trd)
        {
            ApiService api = new ApiService();
            return api.PostResponse("Utilities/TradeDeletion/Post", trd);
        }

        /// <summary>
        /// Sends only TemplateType to the MasterExport endpoint. GetClientMasterExportTemplateData
        /// calls the same endpoint with TemplateName added, and both return
        /// ClientMasterExportTemplate lists.
        /// </summary>
        public static List<ClientMasterExportTemplate> GetClientMasterExportTemplate(string TemplateType)
        {
            ApiService api = new ApiService();
            HttpResponseMessage response = api.GetResponse("Utilities/MasterExport/Get?TemplateType=" +
                                TemplateType);

            if (response.StatusCode == HttpStatusCode.OK)
            {
                Task<List<ClientMasterExportTemplate>> TaskResult = response.Content.ReadAsAsync<List<ClientMasterExportTemplate>>();

                TaskResult.Wait();
                return TaskResult.Result;
            }

            throw new APIException("Error in fetching Template Name", response);
        }

        /// <summary>
        /// Deserializes the 200 body straight into an untyped DataTable, so its columns are
        /// whatever the server's data defines.
        /// </summary>
        public static DataTable GetVoucherTemplate(string TemplateType)
        {
            ApiService api = new ApiService();
            HttpResponseMessage response = api.GetResponse("Utilities/VoucherTemplate/Get?TemplateType=" +
                                TemplateType);

            if (response.StatusCode == HttpStatusCode.OK)
            {
                Task<DataTable> TaskResult = response.Content.ReadAsAsync<DataTable>();

                TaskResult.Wait();
                return TaskResult.Result;
            }

            throw new APIException("Error in fetching Template Name", response);
        }


        /// <summary>
        /// ND counterpart of GetClientMasterExportTemplate. It has the same query shape and error
        /// message but uses the NDMasterExport endpoint and the NDClientMasterExportTemplate type.
        /// </summary>
        public static List<NDClientMasterExportTemplate> GetNDClientMasterExportTemplate(string TemplateType)
        {
            ApiService api = new ApiService();
            HttpResponseMessage response = api.GetResponse("Utilities/NDMasterExport/Get?TemplateType=" +
                                TemplateType);

            if (response.StatusCode == HttpStatusCode.OK)
            {
                Task<List<NDClientMasterExportTemplate>> TaskResult = response.Content.ReadAsAsync<List<NDClientMasterExportTemplate>>();

                TaskResult.Wait();
                return TaskResult.Result;
            }

            throw new APIException("Error in fetching Template Name", response);
        }

        /// <summary>
        /// CD counterpart of the two methods above, using the CDMasterExport endpoint and the
        /// CDClientMasterExportTemplate type.
        /// </summary>
        public static List<CDClientMasterExportTemplate> GetCDClientMasterExportTemplate(string TemplateType)
        {
            ApiService api = new ApiService();
            HttpResponseMessage response = api.GetResponse("Utilities/CDMasterExport/Get?TemplateType=" +
                                TemplateType);

            if (response.StatusCode == HttpStatusCode.OK)
            {
                Task<List<CDClientMasterExportTemplate>> TaskResult = response.Content.ReadAsAsync<List<CDClientMasterExportTemplate>>();

                TaskResult.Wait();
                return TaskResult.Result;
            }

            throw new APIException("Error in fetching Template Name", response);
        }

        /// <summary>
        /// Takes no parameters, so the URL is fixed and the server decides which rows come back.
        /// </summary>
        public static List<MasterReportExport> GetClientMasterReportExport()
        {
            ApiService api = new ApiService();
            HttpResponseMessage response = api.GetResponse("Utilities/MasterReportExport/Get");

            if (response.StatusCode == HttpStatusCode.OK)
            {
                Task<List<MasterReportExport>> TaskResult = response.Content.ReadAsAsync<List<MasterReportExport>>();

                TaskResult.Wait();
                return TaskResult.Result;
            }

            throw new APIException("Error in fetching  Master Report Export", response);
        }

        /// <summary>
        /// Adds TemplateName to the query that GetClientMasterExportTemplate sends, so the same
        /// endpoint is asked for one named template's entries.
        /// </summary>
        public static List<ClientMasterExportTemplate> GetClientMasterExportTemplateData(string TemplateType, string TemplateName)
        {
            ApiService api = new ApiService();
            HttpResponseMessage response = api.GetResponse("Utilities/MasterExport/Get?TemplateType=" +
                                TemplateType + "&TemplateName=" + TemplateName);

            if (response.StatusCode == HttpStatusCode.OK)
            {
                Task<List<ClientMasterExportTemplate>> TaskResult = response.Content.ReadAsAsync<List<ClientMasterExportTemplate>>();

                TaskResult.Wait();
                return TaskResult.Result;
            }

            throw new APIException("Error in fetching Client Master Export Template Data", response);
        }

        /// <summary>
        /// Unlike the other template getters, this one calls the Vouchers/VoucherIUD endpoint, yet
        /// it reuses the client master error text in its APIException.
        /// </summary>
        public static List<VoucherTemplateDetail> GetVoucherTemplateData(string TemplateType, string TemplateName)
        {
            ApiService api = new ApiService();
            HttpResponseMessage response = api.GetResponse("Vouchers/VoucherIUD/Get?TemplateType=" +
                                TemplateType + "&TemplateName=" + TemplateName);

            if (response.StatusCode == HttpStatusCode.OK)
            {
                Task<List<VoucherTemplateDetail>> TaskResult = response.Content.ReadAsAsync<List<VoucherTemplateDetail>>();

                TaskResult.Wait();
                return TaskResult.Result;
            }

            throw new APIException("Error in fetching Client Master Export Template Data", response);
        }

        /// <summary>
        /// CD variant of GetClientMasterExportTemplateData, with TemplateType and TemplateName in
        /// the same query order.
        /// </summary>
        public static List<CDClientMasterExportTemplate> GetCDClientMasterExportTemplateData(string TemplateType, string TemplateName)
        {
            ApiService api = new ApiService();

            HttpResponseMessage response = api.GetResponse("Utilities/CDMasterExport/Get?TemplateType=" +
                                TemplateType + "&TemplateName=" + TemplateName);

            if (response.StatusCode == HttpStatusCode.OK)
            {
                Task<List<CDClientMasterExportTemplate>> TaskResult = response.Content.ReadAsAsync<List<CDClientMasterExportTemplate>>();

                TaskResult.Wait();
                return TaskResult.Result;
            }

            throw new APIException("Error in fetching Client Master Export Template Data", response);
        }

        /// <summary>
        /// ND variant of GetClientMasterExportTemplateData, with the same query keys and the same
        /// error text.
        /// </summary>
        public static List<NDClientMasterExportTemplate> GetNDClientMasterExportTemplateData(string TemplateType, string TemplateName)
        {
            ApiService api = new ApiService();
            HttpResponseMessage response = api.GetResponse("Utilities/NDMasterExport/Get?TemplateType=" +
                                TemplateType + "&TemplateName=" + TemplateName);

            if (response.StatusCode == HttpStatusCode.OK)
            {
                Task<List<NDClientMasterExportTemplate>> TaskResult = response.Content.ReadAsAsync<List<NDClientMasterExportTemplate>>();

                TaskResult.Wait();
                return TaskResult.Result;
            }

            throw new APIException("Error in fetching Client Master Export Template Data", response);
        }

        /// <summary>
        /// Returns the export rows as an untyped DataTable, so the column names and types come from
        /// what the server sends for the chosen template.
        /// </summary>
        public static DataTable GetMasterDataExport(string TemplateType, string TemplateName, string CustomFilter)
        {
            ApiService api = new ApiService();
            // TemplateName is not URL-encoded; CustomFilter is URL-encoded as in GetFileRequest.
            HttpResponseMessage response = api.GetResponse("Utilities/MasterDataExport/Get?TemplateType=" +
                                TemplateType + "&TemplateName=" + TemplateName + "&CustomFilter=" + CustomFilter.OrionUrlEncode());

            if (response.StatusCode == HttpStatusCode.OK)
            {
                Task<DataTable> TaskResult = response.Content.ReadAsAsync<DataTable>();

                TaskResult.Wait();
                return TaskResult.Result;
            }

            throw new APIException("Error in fetching Client Master Export Template Data", response);
        }

        /// <summary>
        /// Unlike GetCDMasterDataExport, this variant sends no CustomFilter; its only extra input
        /// is ActionType, which goes in a header instead of the query string.
        /// </summary>
        public static DataTable GetNDMasterDataExport(string TemplateType, string TemplateName, string ActionType)
        {
            ApiService api = new ApiService();

            // The header has to be added before GetResponse, because default headers go out only
            // with requests that the client sends after they are set.
            api.Client.DefaultRequestHeaders.Add("ORION_ACTION", ActionType);

            HttpResponseMessage response = api.GetResponse("Utilities/NDMasterDataExport/Get?TemplateType=" +
                                TemplateType + "&TemplateName=" + TemplateName);

            if (response.StatusCode == HttpStatusCode.OK)
            {
                Task<DataTable> TaskResult = response.Content.ReadAsAsync<DataTable>();

                TaskResult.Wait();
                return TaskResult.Result;
            }

            throw new APIException("Error in fetching Client Master Export Template Data", response);
        }

        /// <summary>
        /// Combines both extra inputs: ActionType goes in a request header and CustomFilter goes in
        /// the query string, with TemplateType and TemplateName before it.
        /// </summary>
        public static DataTable GetCDMasterDataExport(string TemplateType, string TemplateName, string ActionType, string CustomFilter)
        {
            ApiService api = new ApiService();

            // ActionType is sent in the ORION_ACTION header on this instance's client, while
            // CustomFilter goes into the query string URL-encoded, as in GetFileRequest.
            api.Client.DefaultRequestHeaders.Add("ORION_ACTION", ActionType);

            HttpResponseMessage response = api.GetResponse("Utilities/CDMasterDataExport/Get?TemplateType=" +
                                TemplateType + "&TemplateName=" + TemplateName + "&CustomFilter=" + CustomFilter.OrionUrlEncode());

            if (response.StatusCode == HttpStatusCode.OK)
            {
                Task<DataTable> TaskResult = response.Content.ReadAsAsync<DataTable>();

                TaskResult.Wait();
                return TaskResult.Result;
            }

            throw new APIException("Error in fetching Client Master Export Template Data", response);
        }

        /// <summary>
        /// Posts the parameter object, reads the body as a DataSet and returns only its first
        /// table, so any further tables are dropped. A DataSet with no tables makes Tables[0] throw
        /// IndexOutOfRangeException.
        /// </summary>
        public static DataTable GetMasterReportDataExport(MasterReportExportPara para)
        {
            ApiService api = new ApiService();
            HttpResponseMessage response = api.PostResponse("Utilities/MasterReportExport/Post",para);

            if (response.StatusCode == HttpStatusCode.OK)
            {
                Task<DataSet> TaskResult = response.Content.ReadAsAsync<DataSet>();
                TaskResult.Wait();

                return TaskResult.Result.Tables[0];
            }

            throw new APIException("Error in fetching Client Master Export Report Data", response);
        }

        /// <summary>
        /// Saves a list of templates in one POST. On any status other than 200, the ExceptionModel
        /// is first passed to G.ShowError and then thrown, so the user is shown the error even if
        /// the caller catches the exception. On 200 the body is read as a decimal count and shown
        /// in a message box.
        /// </summary>
        public static HttpResponseMessage ClientMasterExportTemplateIUD(List<ClientMasterExportTemplate> data)
        {
            ApiService api = new ApiService();

            HttpResponseMessage response = api.PostResponse("Utilities/MasterExport/Post", data);

            if (response.StatusCode != HttpStatusCode.OK)
            {
                Task<ExceptionModel> exception = response.Content.ReadAsAsync<ExceptionModel>();

                G.ShowError(exception.Result);

                throw new Exception("Request Not Successfull With Error " + exception.Result.ExceptionMessage);
            }

            Task<decimal> TaskResult = response.Content.ReadAsAsync<decimal>();
            TaskResult.Wait();

            // Convert.ToInt32 rounds a decimal to the nearest integer, and a value exactly halfway
            // goes to the even neighbour: 3m shows "3 Record Inserted Successfully.", 2.5m shows 2
            // and 3.5m shows 4. A value outside the Int32 range throws OverflowException even
            // though a 200 response was already received.
            OrionMessageBox.Show(Convert.ToInt32(TaskResult.Result).ToString() + " Record Inserted Successfully.");

            // This line runs only on a 200 status, because every other status throws above, so a
            // returned response always had status OK.
            return response;
        }

        /// <summary>
        /// Same save-and-report flow as ClientMasterExportTemplateIUD, with the ND template type
        /// and the NDMasterExport endpoint.
        /// </summary>
        public static HttpResponseMessage NDClientMasterExportTemplateIUD(List<NDClientMasterExportTemplate> data)
        {
            ApiService api = new ApiService();

            HttpResponseMessage response = api.PostResponse("Utilities/NDMasterExport/Post", data);

            if (response.StatusCode != HttpStatusCode.OK)
            {
                Task<ExceptionModel> exception = response.Content.ReadAsAsync<ExceptionModel>();

                G.ShowError(exception.Result);

                throw new Exception("Request Not Successfull With Error " + exception.Result.ExceptionMessage);
            }

            Task<decimal> TaskResult = response.Content.ReadAsAsync<decimal>();
            TaskResult.Wait();

            OrionMessageBox.Show(Convert.ToInt32(TaskResult.Result).ToString() + " Record Inserted Successfully.");

            return response;
        }

        /// <summary>
        /// Same save-and-report flow again, for CD templates through the CDMasterExport endpoint.
        /// </summary>
        public static HttpResponseMessage CDClientMasterExportTemplateIUD(List<CDClientMasterExportTemplate> data)
        {
            ApiService api = new ApiService();

            HttpResponseMessage response = api.PostResponse("Utilities/CDMasterExport/Post", data);

            if (response.StatusCode != HttpStatusCode.OK)
            {
                Task<ExceptionModel> exception = response.Content.ReadAsAsync<ExceptionModel>();

                G.ShowError(exception.Result);

                throw new Exception("Request Not Successfull With Error " + exception.Result.ExceptionMessage);
            }

            Task<decimal> TaskResult = response.Content.ReadAsAsync<decimal>();
            TaskResult.Wait();

            OrionMessageBox.Show(Convert.ToInt32(TaskResult.Result).ToString() + " Record Inserted Successfully.");

            return response;
        }

        /// <summary>
        /// Takes no parameters and returns the MappedFirmID rows as an untyped DataTable. On
        /// failure it throws with the same text used for the master report export.
        /// </summary>
        public static DataTable GetDPMappedFirmDetail()
        {
            ApiService api = new ApiService();

            HttpResponseMessage response = api.GetResponse("Utilities/MappedFirmID/Get");

            if (response.StatusCode == HttpStatusCode.OK)
            {
                Task<DataTable> TaskResult = response.Content.ReadAsAsync<DataTable>();
                TaskResult.Wait();

                return TaskResult.Result;
            }

            throw new APIException("Error in fetching  Master Report Export", response);
        }

        /// <summary>
        /// CapitalFirmID is the only query value, and it is appended as it is. The rows come back
        /// as DPTransferBalance objects, the same type that DPTrfBalanceIUD posts.
        /// </summary>
        public static List<DPTransferBalance> GetDPTrfBalance(string CapitalFirmID)
        {
            ApiService api = new ApiService();
            HttpResponseMessage response = api.GetResponse("Utilities/DPTransferBalance/Get?CapitalFirmID=" +
                                CapitalFirmID);

            if (response.StatusCode == HttpStatusCode.OK)
            {
                Task<List<DPTransferBalance>> TaskResult = response.Content.ReadAsAsync<List<DPTransferBalance>>();

                TaskResult.Wait();
                return TaskResult.Result;
            }

            throw new APIException("Error in fetching  Master Report Export", response);
        }

        /// <summary>
        /// Combines the header step of GetNDMasterDataExport with the save-and-report flow of
        /// ClientMasterExportTemplateIUD. ActionType goes in the ORION_ACTION header and the list
        /// goes in the body. The message box text is the same whatever ActionType was sent.
        /// </summary>
        public static HttpResponseMessage DPTrfBalanceIUD(string ActionType, List<DPTransferBalance> data)
        {
            ApiService api = new ApiService();

            api.Client.DefaultRequestHeaders.Add("ORION_ACTION", ActionType);

            HttpResponseMessage response = api.PostResponse("Utilities/DPTransferBalance/Post", data);

            if (response.StatusCode != HttpStatusCode.OK)
            {
                Task<ExceptionModel> exception = response.Content.ReadAsAsync<ExceptionModel>();

                G.ShowError(exception.Result);

                throw new Exception("Request Not Successfull With Error " + exception.Result.ExceptionMessage);
            }

            Task<decimal> TaskResult = response.Content.ReadAsAsync<decimal>();
            TaskResult.Wait();

            OrionMessageBox.Show(Convert.ToInt32(TaskResult.Result).ToString() + " Record Inserted Successfully.");

            return response;
        }

        #endregion

        #region Masters

        /// <summary>
        /// Returns the POST response as it is, without a status check, so callers decide how to
        /// read the export body and how to handle errors.
        /// </summary>
        public static HttpResponseMessage GetInspectionTradeExport(InspectionTradeExportReqParam req)
        {
            ApiService api = new ApiService();
            return api.PostResponse("Reports/InspectionTradeExport/Post", req);
        }

        #endregion

        #region NSE Extranet

        /// <summary>
        /// Also returns the response unchecked. Whatever the server sends back for the NSEExtranet
        /// request is left to the caller to read.
        /// </summary>
        public static HttpResponseMessage PostNSEExtranetUtilityData(NSEExtranetRequest req)
        {
            ApiService api = new ApiService();
            return api.PostResponse("Utilities/NSEExtranet/Post", req);
        }

        #endregion

        #region KYC Master

        /// <summary>
        /// Adds G.SoftwareType as a second query value, read at the moment of the call. result
        /// starts as null, but each branch below either assigns it from a 200 body or throws, so
        /// the starting null is never what gets returned.
        /// </summary>
        public static DataTable GetDPLastModifDate(string AccountID)
        {
            DataTable result = null;
            ApiService api = new ApiService();
            HttpResponseMessage response = api.GetResponse("Utilities/DPLastModifDate/Get?AccountID=" + AccountID + "&SoftwareType=" + G.SoftwareType);

            if (response.StatusCode == HttpStatusCode.OK)
            {
                Task<DataTable> TaskResult = response.Content.ReadAsAsync<DataTable>();
                TaskResult.Wait();

                result = TaskResult.Result;
            }
            else
            {
                // This error path passes the ExceptionModel to G.ShowError before throwing, as the
                // template save methods do, instead of throwing APIException like its neighbours.
                Task<ExceptionModel> exception = response.Content.ReadAsAsync<ExceptionModel>();
                G.ShowError(exception.Result);

                throw new Exception("Request Not Successfull With Error " + exception.Result.ExceptionMessage);
            }

            return result;
        }

        /// <summary>
        /// RegNo and RegType are appended to the KYC endpoint's query as they are. On 200 the
        /// result is a list of KYCRegistrationData, and any other status raises APIException.
        /// </summary>
        public static List<KYCRegistrationData> GetKYCRegistrationData(string RegNo, string RegType)
        {
            ApiService api = new ApiService();
            HttpResponseMessage response = api.GetResponse("KYC/KYCRegistration/Get?RegNo=" + RegNo + "&RegType=" + RegType);

            if (response.StatusCode == HttpStatusCode.OK)
            {
                Task<List<KYCRegistrationData>> TaskResult = response.Content.ReadAsAsync<List<KYCRegistrationData>>();

                TaskResult.Wait();
                return TaskResult.Result;
            }

            throw new APIException("Error in fetching KYC Registration.", response);
        }

        /// <summary>
        /// The Detail argument is sent as the PANNo query value, while the query key named Detail
        /// always carries the fixed value X, whatever the caller passes.
        /// </summary>
        public static List<PANEnquiryResponse> GetKYCPANData(string Detail)
        {
            ApiService api = new ApiService();
            HttpResponseMessage response = api.GetResponse("Services/PANEnquiry/Get?PANNo=" + Detail + "&Detail=X");

            if (response.StatusCode == HttpStatusCode.OK)
            {
                Task<List<PANEnquiryResponse>> TaskResult = response.Content.ReadAsAsync<List<PANEnquiryResponse>>();

                TaskResult.Wait();

                return TaskResult.Result;
            }

            throw new APIException("Error in fetching data.", response);
        }
        #endregion       
    }
}
