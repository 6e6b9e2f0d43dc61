/*
 * Lets the desktop client fetch and save master, template, export-batch, IPO and audit-log data
 * through the back-end HTTP API. Each method creates a new ApiService and sends one request. That
 * request is either a GET with the arguments interpolated into the query string or a POST with a
 * parameter object as the body, and several methods first put an action code in the ORION_ACTION
 * header. The getters accept only HTTP 200, block on ReadAsAsync to deserialize the body into a
 * list or DataTable, and turn any other status into an APIException carrying the response. The two
 * template save methods show messages to the user themselves, and the IPO transaction call returns
 * its response unchecked. These methods hold no fields of their own, so nothing here requires them
 * to be called in a particular order.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.Linq;
using System.Data;
using Newtonsoft.Json;
using Dravonix.Desktop.API;
using Dravonix.Models;
using Dravonix.Models.Masters;
using Dravonix.Models.Masters.BatchDetail;
using Dravonix.Models.Utilities;
using Dravonix.Models.CDSL.Masters;
using Dravonix.Utility;
using Dravonix.Models.EIPO;
using Dravonix.Models.NSDL;
namespace Dravonix.Desktop.Repository
{
    public partial class DB
    {
        #region TLRM Mapping
        /// <summary>
        /// TLID is sent as a query parameter, and a null TLID interpolates as an empty value,
        /// giving "?TLID=". Only status 200 counts as success, so even another 2xx status such as
        /// 204 raises an APIException with the response attached for the caller to inspect.
        /// </summary>
        public static List<Models.Masters.CDSLTLRMMapping> GetCDSLTLRMMapping(string TLID)
        {
            ApiService _service = new ApiService();
            HttpResponseMessage Response = _service.GetResponse($"{"Masters/CDSLTLRMMapping/Get"}?TLID={TLID}");
            if (Response.StatusCode == HttpStatusCode.OK)
            {
                // ReadAsAsync chooses a formatter from the response's content type and
                // deserializes the body. Wait blocks the calling thread until that finishes, so
                // Result is ready without further waiting. The getters below repeat the same read,
                // wait and return steps.
                var task = Response.Content.ReadAsAsync<List<Models.Masters.CDSLTLRMMapping>>();
                task.Wait();
                return task.Result;
            }
            else
                throw new APIException("Error in fetching TLRM Mapping.", Response);
        }
        #endregion

        #region Ageing Template
        /// <summary>
        /// Posts the whole list in one request and reports the outcome to the user itself. On 200
        /// it shows a count message; otherwise it shows the server's error model and throws.
        /// Because the failure branch always throws, the response is returned only after a
        /// successful call.
        /// </summary>
        public static HttpResponseMessage AgeingTempInsertUpdate(string ActionType, List<AgeingTemplateNew> data)
        {
            ApiService _service = new ApiService();
            // The action code travels as the ORION_ACTION request header, not in the body. It has
            // to be added to the client of the ApiService created just above before the POST is
            // sent, or the request goes out without it.
            _service.Client.DefaultRequestHeaders.Add("ORION_ACTION", ActionType);
            HttpResponseMessage response = _service.PostResponse("Masters/AgeingTemplate/Post", data);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                // On failure the body is read as an ExceptionModel, and reading Result blocks
                // until it is parsed. The same model is then shown through G.ShowError, and its
                // ExceptionMessage is added to the text of the thrown Exception.
                var errorResponse = response.Content.ReadAsAsync<ExceptionModel>();
                G.ShowError(errorResponse.Result);
                throw new Exception("Request Not Successfull With Error " + errorResponse.Result.ExceptionMessage);
            }
            else
            {
                // The success body is a single decimal count of affected rows. Convert.ToInt32
                // rounds it to the nearest integer and sends halves to the even neighbour: 3 shows
                // "3 Record ...", 2.5 shows "2" and 3.5 shows "4".
                var FinalData = response.Content.ReadAsAsync<decimal>();
                FinalData.Wait();
                // The comparison is ordinal and case-sensitive. Only exactly "iu" selects the
                // insert/update message; "IU" or any other action code shows the deleted message.
                if (ActionType.Equals("iu"))
                    OrionMessageBox.Show(Convert.ToInt32(FinalData.Result).ToString() + " Record Inserted Or Updated Successfully.");
                else
                    OrionMessageBox.Show(Convert.ToInt32(FinalData.Result).ToString() + " Record Deleted Successfully.");
            }

            return response;
        }
        #endregion
        #region CDSL ISIN Master
        /// <summary>
        /// Returns one record, not a list. FirstOrDefault reduces the server's list, so an empty
        /// list gives the type's default (null for a reference type) and any rows after the first
        /// are dropped.
        /// </summary>
        public static Models.CDSL.Masters.CDSLISINMaster GetCDSLISINMaster(string UniqueCode, string ISINType)
        {
            ApiService _service = new ApiService();
            HttpResponseMessage Response = _service.GetResponse($"{"CDSL/CDSLISINMaster/Get"}?UniqueCode={UniqueCode}&ISINType={ISINType}");
            if (Response.StatusCode == HttpStatusCode.OK)
            {
                var task = Response.Content.ReadAsAsync<List<Models.CDSL.Masters.CDSLISINMaster>>();
                task.Wait();
                return task.Result.FirstOrDefault();
            }
            else
                throw new APIException("Error in fetching CDSL ISIN Master.", Response);
        }
        #endregion

        #region CDSL RTA Master
        /// <summary>
        /// Follows the same single-record pattern as the ISIN lookup: RTAID and RTAType go in the
        /// query, and only the first row of the returned list is kept.
        /// </summary>
        public static Models.CDSL.Masters.CDSLRTAMaster GetCDSLRTAMaster(string RTAID, string RTAType)
        {
            ApiService _service = new ApiService();
            HttpResponseMessage Response = _service.GetResponse($"{"CDSL/CDSLRTAMaster/Get"}?RTAID={RTAID}&RTAType={RTAType}");
            if (Response.StatusCode == HttpStatusCode.OK)
            {
                var task = Response.Content.ReadAsAsync<List<Models.CDSL.Masters.CDSLRTAMaster>>();
                task.Wait();
                return task.Result.FirstOrDefault();
            }
            else
                throw new APIException("Error in fetching CDSL RTA Master.", Response);
        }
        #endregion
        #region CDSL SettlementMaster

        /// <summary>
        /// The filters are posted as the para body rather than sent as query parameters, and the
        /// server's list is returned unchanged.
        /// </summary>
        public static List<Models.CDSL.Masters.CDSLSettlementMaster> GetCDSLSettlementMaster(Models.CDSL.Masters.CDSLSettlementPara para)
        {
            ApiService _service = new ApiService();
            HttpResponseMessage Response = _service.PostResponse("CDSL/CDSLSettlementMaster/Post", para);
            if (Response.StatusCode == HttpStatusCode.OK)
            {
                var task = Response.Content.ReadAsAsync<List<Models.CDSL.Masters.CDSLSettlementMaster>>();
                task.Wait();
                return task.Result;
            }
            else
                throw new APIException("Error in fetching CDSL Settlement Master.", Response);
        }

        #endregion
        #region NSDL ISIN Master
        /// <summary>
        /// Returns every row the server sends for the ISIN code, unlike the CDSL ISIN lookup above,
        /// which keeps only the first.
        /// </summary>
        public static List<Models.NSDL.NSDLISINMaster> GetNSDLISINMaster(string ISINCode)
        {
            ApiService _service = new ApiService();
            HttpResponseMessage Response = _service.GetResponse($"{"NSDL/NSDLISINMaster/Get"}?ISINCode={ISINCode}");
            if (Response.StatusCode == HttpStatusCode.OK)
            {
                var task = Response.Content.ReadAsAsync<List<Models.NSDL.NSDLISINMaster>>();
                task.Wait();
                return task.Result;
            }
            else
                throw new APIException("Error in fetching NSDL ISIN Master.", Response);
        }
        #endregion
        #region NSDL ACA Master
        /// <summary>
        /// Both date bounds are nullable and pass through Util.ToISODateString before going in the
        /// query. The CA master and CC calendar getters that follow use the same date-range query
        /// shape.
        /// </summary>
        public static List<Models.NSDL.NSDLACAMaster> GetNSDLACAMaster(DateTime? FromDate, DateTime? ToDate)
        {
            ApiService _service = new ApiService();
            HttpResponseMessage Response = _service.GetResponse($"{"NSDL/NSDLACAMaster/Get"}?FromDate={Util.ToISODateString(FromDate)}&ToDate={Util.ToISODateString(ToDate)}");
            if (Response.StatusCode == HttpStatusCode.OK)
            {
                var task = Response.Content.ReadAsAsync<List<Models.NSDL.NSDLACAMaster>>();
                task.Wait();
                return task.Result;
            }
            else
                throw new APIException("Error in fetching NSDL ACA Master.", Response);
        }
        #endregion
        #region NSDL CA Master
        public static List<Models.NSDL.NSDLCAMaster> GetNSDLCAMaster(DateTime? FromDate, DateTime? ToDate)
        {
            ApiService _service = new ApiService();
            HttpResponseMessage Response = _service.GetResponse($"{"NSDL/NSDLCAMaster/Get"}?FromDate={Util.ToISODateString(FromDate)}&ToDate={Util.ToISODateString(ToDate)}");
            if (Response.StatusCode == HttpStatusCode.OK)
            {
                var task = Response.Content.ReadAsAsync<List<Models.NSDL.NSDLCAMaster>>();
                task.Wait();
                return task.Result;
            }
            else
                throw new APIException("Error in fetching NSDL CA Master.", Response);
        }
        #endregion
        #region NSDL Calendar
        public static List<Models.NSDL.NSDLCCCalendar> GetNSDLCalendarMaster(DateTime? FromDate, DateTime? ToDate)
        {
            ApiService _service = new ApiService();
            HttpResponseMessage Response = _service.GetResponse($"{"NSDL/NSDLCCCalendar/Get"}?FromDate={Util.ToISODateString(FromDate)}&ToDate={Util.ToISODateString(ToDate)}");
            if (Response.StatusCode == HttpStatusCode.OK)
            {
                var task = Response.Content.ReadAsAsync<List<Models.NSDL.NSDLCCCalendar>>();
                task.Wait();
                return task.Result;
            }
            else
                throw new APIException("Error in fetching NSDL CC Calendar.", Response);
        }
        #endregion
        #region NSDL Settlement
        /// <summary>
        /// The same NSDLSettlementMaster type serves as both the posted filter and the element type
        /// of the returned list.
        /// </summary>
        public static List<Models.NSDL.NSDLSettlementMaster> GetNSDLSettlementMasterDetail(Models.NSDL.NSDLSettlementMaster para)
        {
            ApiService _service = new ApiService();
            HttpResponseMessage Response = _service.PostResponse("NSDL/NSDLSettlementMaster/Post", para);
            if (Response.StatusCode == HttpStatusCode.OK)
            {
                var task = Response.Content.ReadAsAsync<List<Models.NSDL.NSDLSettlementMaster>>();
                task.Wait();
                return task.Result;
            }
            else
                throw new APIException("Error Getting Client NSDL Settlement Detail", Response);
        }
        #endregion
        #region Batch UpdationUCC
        /// <summary>
        /// ActionType goes in the ORION_ACTION header and the filter object is posted as the body.
        /// GetCKYCExportDetail and GetKYCExportDetail post to this same endpoint with the same
        /// parameter type. Across these three calls, only the header value and the element type
        /// read back differ.
        /// </summary>
        public static List<UCCExportDetail> GetUCCExportDetail(GetExportDetailPara para, string ActionType)
        {
            ApiService _service = new ApiService();
            _service.Client.DefaultRequestHeaders.Add("ORION_ACTION", ActionType);
            HttpResponseMessage Response = _service.PostResponse("UCC/GetExportDetail/Post", para);
            if (Response.StatusCode == HttpStatusCode.OK)
            {
                var task = Response.Content.ReadAsAsync<List<UCCExportDetail>>();
                task.Wait();
                return task.Result;
            }
            else
                throw new APIException("Error Getting UCC Export Detail", Response);
        }

        /// <summary>
        /// Uses GET instead of POST, so only FromDate, ToDate, Status and ExchangeID from para
        /// reach the server, and any other field set on para has no effect here. The rows are read
        /// as UCCExportDetail, the same type as the UCC export call.
        /// </summary>
        public static List<UCCExportDetail> GetAICExportDetail(GetExportDetailPara para, string ActionType)
        {
            ApiService _service = new ApiService();
            _service.Client.DefaultRequestHeaders.Add("ORION_ACTION", ActionType);
            HttpResponseMessage Response = _service.GetResponse($"{"UCC/AccountClosureBatchUpdate/Get"}?FromDate={Util.ToISODateString(para.FromDate)}&ToDate={Util.ToISODateString(para.ToDate)}&Status={para.Status}&ExchangeID={para.ExchangeID}");
            if (Response.StatusCode == HttpStatusCode.OK)
            {
                var task = Response.Content.ReadAsAsync<List<UCCExportDetail>>();
                task.Wait();
                return task.Result;
            }
            else
                throw new APIException("Error Getting UCC Export Detail", Response);
        }

        /// <summary>
        /// Uses the same query shape as GetAICExportDetail against the active/inactive endpoint,
        /// and its error message repeats the UCC export wording.
        /// </summary>
        public static List<UCCExportDetail> GetActInActExportDetail(GetExportDetailPara para, string ActionType)
        {
            ApiService _service = new ApiService();
            _service.Client.DefaultRequestHeaders.Add("ORION_ACTION", ActionType);
            HttpResponseMessage Response = _service.GetResponse($"{"UCC/AccountActiveInactive/Get"}?FromDate={Util.ToISODateString(para.FromDate)}&ToDate={Util.ToISODateString(para.ToDate)}&Status={para.Status}&ExchangeID={para.ExchangeID}");
            if (Response.StatusCode == HttpStatusCode.OK)
            {
                var task = Response.Content.ReadAsAsync<List<UCCExportDetail>>();
                task.Wait();
                return task.Result;
            }
            else
                throw new APIException("Error Getting UCC Export Detail", Response);
        }

        /// <summary>
        /// Shares the endpoint and body of GetUCCExportDetail; the response is read as
        /// CKYCExportDetail rows instead.
        /// </summary>
        public static List<CKYCExportDetail> GetCKYCExportDetail(GetExportDetailPara para, string ActionType)
        {
            ApiService _service = new ApiService();
            _service.Client.DefaultRequestHeaders.Add("ORION_ACTION", ActionType);
            HttpResponseMessage Response = _service.PostResponse("UCC/GetExportDetail/Post", para);
            if (Response.StatusCode == HttpStatusCode.OK)
            {
                var task = Response.Content.ReadAsAsync<List<CKYCExportDetail>>();
                task.Wait();
                return task.Result;
            }
            else
                throw new APIException("Error Getting CKYC Export Detail", Response);
        }

        /// <summary>
        /// This third caller of the shared export endpoint reads the response as KYCExportDetail
        /// rows, so the ActionType header is what the server has to go on.
        /// </summary>
        public static List<KYCExportDetail> GetKYCExportDetail(GetExportDetailPara para, string ActionType)
        {
            ApiService _service = new ApiService();
            _service.Client.DefaultRequestHeaders.Add("ORION_ACTION", ActionType);
            HttpResponseMessage Response = _service.PostResponse("UCC/GetExportDetail/Post", para);
            if (Response.StatusCode == HttpStatusCode.OK)
            {
                var task = Response.Content.ReadAsAsync<List<KYCExportDetail>>();
                task.Wait();
                return task.Result;
            }
            else
                throw new APIException("Error Getting KYC Export Detail", Response);
        }
        #endregion
        #region Client Account Opening
        /// <summary>
        /// Account-opening exports are split by depository. This NSDL variant and the CDSL one
        /// below post different parameter types to different endpoints, and both set the
        /// ORION_ACTION header first.
        /// </summary>
        public static List<NSDLClientAOExportDetail> GetNSDLClinetExportDetail(NSDLExportDetailPara para, string ActionType)
        {
            ApiService _service = new ApiService();
            _service.Client.DefaultRequestHeaders.Add("ORION_ACTION", ActionType);
            HttpResponseMessage Response = _service.PostResponse("UCC/GetNSDLClientAOExport/Post", para);
            if (Response.StatusCode == HttpStatusCode.OK)
            {
                var task = Response.Content.ReadAsAsync<List<NSDLClientAOExportDetail>>();
                task.Wait();
                return task.Result;
            }
            else
                throw new APIException("Error Getting NSDL Client Export Detail", Response);
        }
        /// <summary>
        /// Posts a CDSL-specific parameter object and reads CDSLClientAOExportDetail rows. The
        /// freeze and closure batch calls below reuse that row type.
        /// </summary>
        public static List<CDSLClientAOExportDetail> GetCDSLClinetExportDetail(CDSLExportDetailPara para, string ActionType)
        {
            ApiService _service = new ApiService();
            _service.Client.DefaultRequestHeaders.Add("ORION_ACTION", ActionType);
            HttpResponseMessage Response = _service.PostResponse("UCC/GetCDSLClientAOExport/Post", para);
            if (Response.StatusCode == HttpStatusCode.OK)
            {
                var task = Response.Content.ReadAsAsync<List<CDSLClientAOExportDetail>>();
                task.Wait();
                return task.Result;
            }
            else
                throw new APIException("Error Getting CDSL Client Export Detail", Response);
        }
        #endregion

        /// <summary>
        /// Unlike the account-opening export, no ORION_ACTION header is added. The freeze/unfreeze
        /// batch rows are read into the CDSL account-opening export type.
        /// </summary>
        public static List<CDSLClientAOExportDetail> GetCDSLClientFreezeUnFreezeDetail(CDSLExportDetailPara para)
        {
            ApiService _service = new ApiService();
            HttpResponseMessage Response = _service.PostResponse("UCC/GetFreezeUnFreezeBatch/Post", para);
            if (Response.StatusCode == HttpStatusCode.OK)
            {
                var task = Response.Content.ReadAsAsync<List<CDSLClientAOExportDetail>>();
                task.Wait();
                return task.Result;
            }
            else
                throw new APIException("Error Getting CDSL Client Export Detail", Response);
        }
        /// <summary>
        /// Has the same shape as the freeze call, aimed at the closure batch endpoint. Both share
        /// one error text, so the message alone does not tell which call failed.
        /// </summary>
        public static List<CDSLClientAOExportDetail> GetCDSLAccClosureDetailBatch(CDSLExportDetailPara para)
        {
            ApiService _service = new ApiService();
            HttpResponseMessage Response = _service.PostResponse("UCC/GetCDSLAccClosureBatch/Post", para);
            if (Response.StatusCode == HttpStatusCode.OK)
            {
                var task = Response.Content.ReadAsAsync<List<CDSLClientAOExportDetail>>();
                task.Wait();
                return task.Result;
            }
            else
                throw new APIException("Error Getting CDSL Client Export Detail", Response);
        }
        #region RMF Applied Master
        /// <summary>
        /// ExID and SegID are both sent as query parameters. GetCOMMargin below uses the same pair
        /// against a different endpoint and result type.
        /// </summary>
        public static List<Models.RMF.Master.RMFAppliedMaster> GetRMFAppliedMaster(string ExID, string SegID)
        {
            ApiService _service = new ApiService();
            HttpResponseMessage Response = _service.GetResponse($"{"Masters/RMFApplied/Get"}?ExID={ExID}&SegID={SegID}");
            if (Response.StatusCode == HttpStatusCode.OK)
            {
                var task = Response.Content.ReadAsAsync<List<Models.RMF.Master.RMFAppliedMaster>>();
                task.Wait();
                return task.Result;
            }
            else
                throw new APIException("Error Getting RMF Applied Master Detail", Response);
        }
        #endregion
        #region COM Margin Per
        public static List<Models.RMF.Master.COMMarginPer> GetCOMMargin(string ExID, string SegID)
        {
            ApiService _service = new ApiService();
            HttpResponseMessage Response = _service.GetResponse($"{"Masters/COMMargin/Get"}?ExID={ExID}&SegID={SegID}");
            if (Response.StatusCode == HttpStatusCode.OK)
            {
                var task = Response.Content.ReadAsAsync<List<Models.RMF.Master.COMMarginPer>>();
                task.Wait();
                return task.Result;
            }
            else
                throw new APIException("Error Getting COM Margin Per Detail", Response);
        }
        #endregion

        #region Turn Over Brokerage Template
        /// <summary>
        /// Mirrors AgeingTempInsertUpdate step for step against the turnover brokerage template
        /// endpoint: header, POST, error display and throw, then a count message chosen by whether
        /// ActionType is exactly "iu".
        /// </summary>
        public static HttpResponseMessage TurnBrokeTemplateiu(string ActionType, List<TurnBrokTemplate> data)
        {
            ApiService _service = new ApiService();
            _service.Client.DefaultRequestHeaders.Add("ORION_ACTION", ActionType);
            HttpResponseMessage response = _service.PostResponse("Masters/TurnoverBrokTemplate/Post", data);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                var errorResponse = response.Content.ReadAsAsync<ExceptionModel>();
                G.ShowError(errorResponse.Result);
                throw new Exception("Request Not Successfull With Error " + errorResponse.Result.ExceptionMessage);
            }
            else
            {
                var FinalData = response.Content.ReadAsAsync<decimal>();
                FinalData.Wait();
                if (ActionType.Equals("iu"))
                    OrionMessageBox.Show(Convert.ToInt32(FinalData.Result).ToString() + " Record Inserted Or Updated Successfully.");
                else
                    OrionMessageBox.Show(Convert.ToInt32(FinalData.Result).ToString() + " Record Deleted Successfully.");
            }

            return response;
        }
        #endregion

        #region CTCL ID Master
        /// <summary>
        /// Takes no filter and returns the whole list the server sends back.
        /// </summary>
        public static List<CTCLIDMaster> GetCTCLIDMaster()
        {
            ApiService _service = new ApiService();
            HttpResponseMessage Response = _service.GetResponse($"{"Masters/CTCLIDMaster/Get"}");
            if (Response.StatusCode == HttpStatusCode.OK)
            {
                var task = Response.Content.ReadAsAsync<List<CTCLIDMaster>>();
                task.Wait();
                return task.Result;
            }
            else
                throw new APIException("Error Getting CTCL ID Detail", Response);
        }
        #endregion

        #region GST Rate Master
        /// <summary>
        /// Like the CTCL ID getter, it sends no query parameters, so the server decides which rates
        /// are returned.
        /// </summary>
        public static List<GSTRateMaster> GetGSTRateMaster()
        {
            ApiService _service = new ApiService();
            HttpResponseMessage Response = _service.GetResponse($"{"Masters/GSTRateMaster/Get"}");
            if (Response.StatusCode == HttpStatusCode.OK)
            {
                var task = Response.Content.ReadAsAsync<List<GSTRateMaster>>();
                task.Wait();
                return task.Result;
            }
            else
                throw new APIException("Error Getting GST Rate Master", Response);
        }
        #endregion

        #region CTCL Template
        /// <summary>
        /// TemplateType and TemplateID narrow the query. A null for either is sent as an empty
        /// value.
        /// </summary>
        public static List<CTCLTemplate> GetCTCLTemplate(string TemplateType, string TemplateID)
        {
            ApiService _service = new ApiService();
            HttpResponseMessage Response = _service.GetResponse($"{"Masters/CTCLTemplate/Get"}?TemplateType={TemplateType}&TemplateID={TemplateID}");
            if (Response.StatusCode == HttpStatusCode.OK)
            {
                var task = Response.Content.ReadAsAsync<List<CTCLTemplate>>();
                task.Wait();
                return task.Result;
            }
            else
                throw new APIException("Error Getting CTCL Template Detail", Response);
        }
        #endregion
        #region Custom Report Template
        /// <summary>
        /// Reads the custom report template endpoint into CTCLTemplate rows, the same model
        /// GetCTCLTemplate uses, so both kinds of template share one shape on the client.
        /// </summary>
        public static List<CTCLTemplate> GetCustomReportTemplate(string TemplateType, string TemplateID)
        {
            ApiService _service = new ApiService();
            HttpResponseMessage Response = _service.GetResponse($"{"Masters/CustomReportTemplate/Get"}?TemplateType={TemplateType}&TemplateID={TemplateID}");
            if (Response.StatusCode == HttpStatusCode.OK)
            {
                var task = Response.Content.ReadAsAsync<List<CTCLTemplate>>();
                task.Wait();
                return task.Result;
            }
            else
                throw new APIException("Error Getting Custom Report Template Detail", Response);
        }
        #endregion

        #region Audit Log Template
        /// <summary>
        /// Calls the audit log endpoint with no query parameters and reads the body into an untyped
        /// DataTable. GetAuditLog below calls the same endpoint with filters and reads typed rows.
        /// </summary>
        public static DataTable GetAuditLogTemplate()
        {
            ApiService _service = new ApiService();
            HttpResponseMessage Response = _service.GetResponse($"{"Utilities/GetAuditLog/Get"}");
            if (Response.StatusCode == HttpStatusCode.OK)
            {
                var task = Response.Content.ReadAsAsync<DataTable>();
                task.Wait();
                return task.Result;
            }
            else
                throw new APIException("Error Getting Get Audit Log Detail", Response);
        }
        #endregion
        /// <summary>
        /// All four filters go in the query string. The two dates pass through
        /// Util.ToISODateString, and a null TableName or AccountID becomes an empty parameter.
        /// </summary>
        public static List<GetAuditLog> GetAuditLog(string TableName, DateTime? FromDate, DateTime? ToDate, string AccountID)
        {
            ApiService _service = new ApiService();
            HttpResponseMessage Response = _service.GetResponse($"{"Utilities/GetAuditLog/Get"}?TableName={TableName}&FromDate={Util.ToISODateString(FromDate)}&ToDate={Util.ToISODateString(ToDate)}&AccountID={AccountID}");
            if (Response.StatusCode == HttpStatusCode.OK)
            {
                var task = Response.Content.ReadAsAsync<List<GetAuditLog>>();
                task.Wait();
                return task.Result;
            }
            else
                throw new APIException("Error Getting Get Audit Log Detail", Response);
        }
        #region SMS Template
        /// <summary>
        /// Uses the same TemplateType/TemplateID query pair as the CTCL and custom report template
        /// getters, against the SMS template endpoint.
        /// </summary>
        public static List<SMSTemplate> GetSMSTemplate(string TemplateType, string TemplateID)
        {
            ApiService _service = new ApiService();
            HttpResponseMessage Response = _service.GetResponse($"{"Masters/SMSTemplate/Get"}?TemplateType={TemplateType}&TemplateID={TemplateID}");
            if (Response.StatusCode == HttpStatusCode.OK)
            {
                var task = Response.Content.ReadAsAsync<List<SMSTemplate>>();
                task.Wait();
                return task.Result;
            }
            else
                throw new APIException("Error Getting SMS Template Detail", Response);
        }
        #endregion
        #region Custom Charges Template
        /// <summary>
        /// Sends no filters and returns the full list of custom charges templates from the server.
        /// </summary>
        public static List<CustomChargesTemplate> GetCustomChargesTemplate()
        {
            ApiService _service = new ApiService();
            HttpResponseMessage Response = _service.GetResponse($"{"Masters/CustomChargesTemplate/Get"}");
            if (Response.StatusCode == HttpStatusCode.OK)
            {
                var task = Response.Content.ReadAsAsync<List<CustomChargesTemplate>>();
                task.Wait();
                return task.Result;
            }
            else
                throw new APIException("Error Getting Custom Charges Template Detail", Response);
        }
        #endregion
        #region EIPO Master
        /// <summary>
        /// The query names differ from the parameter names: Master is sent as MasterType.
        /// ActiveFrom is the only date, and it is formatted through Util.ToISODateString.
        /// </summary>
        public static List<EIPOMaster> GetEIPOMaster(string Exchange, string Master, string Download, DateTime? ActiveFrom)
        {
            ApiService _service = new ApiService();
            HttpResponseMessage Response = _service.GetResponse($"{"IPO/EIPOMaster/Get"}?MasterType={Master}&Exchange={Exchange}&Download={Download}&ActiveFrom={Util.ToISODateString(ActiveFrom)}");
            if (Response.StatusCode == HttpStatusCode.OK)
            {
                var task = Response.Content.ReadAsAsync<List<EIPOMaster>>();
                task.Wait();
                return task.Result;
            }
            else
                throw new APIException("Error Getting EIPO Master Detail", Response);
        }
        #endregion
        #region EIPO Transactions
        /// <summary>
        /// Returns the response as it came back, with no status check, deserialization or user
        /// message. The caller must test StatusCode and read the body itself, because this method
        /// adds no error handling of its own.
        /// </summary>
        public static HttpResponseMessage EIPOTransaction(EIPOTransactionRequest req)
        {
            ApiService _service = new ApiService();
            HttpResponseMessage Response = _service.PostResponse("IPO/EIPOTransaction/Post", req);
            return Response;
        }
        #endregion
        /// <summary>
        /// Takes no filter and returns the full mapping list. As with the other getters, a non-200
        /// status raises an APIException.
        /// </summary>
        public static List<Models.Masters.ClientShareMapping> GetClientShareMapping()
        {
            ApiService _service = new ApiService();
            HttpResponseMessage Response = _service.GetResponse($"{"Masters/ClientShareMapping/Get"}");
            if (Response.StatusCode == HttpStatusCode.OK)
            {
                var task = Response.Content.ReadAsAsync<List<Models.Masters.ClientShareMapping>>();
                task.Wait();
                return task.Result;
            }
            else
                throw new APIException("Error Getting Client Share Mapping Detail", Response);
        }
    }
}
