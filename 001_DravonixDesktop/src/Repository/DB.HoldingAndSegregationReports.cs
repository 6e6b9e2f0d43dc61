/*
 * Wraps calls to a remote HTTP API, on routes under Masters, Reports, Complience and DISPunching,
 * behind static methods of the partial DB class. Each method creates a new ApiService and sends
 * either a GET with query values appended to a relative route or a POST with a request object. On
 * status 200 it deserializes the body into a list, DataTable, DataSet or count, blocking until the
 * read completes. Other statuses become exceptions, built either from an ExceptionModel body or as
 * an APIException carrying the response. Some methods first set an ORION_ACTION header, and a few
 * return the raw HttpResponseMessage so the caller handles status and body itself.
 */
using Newtonsoft.Json;
using Dravonix.Desktop.API;
using Dravonix.Models;
using Dravonix.Models.Complience;
using Dravonix.Models.Import;
using Dravonix.Models.Masters;
using Dravonix.Models.Reports;
using Dravonix.Models.Reports.Financial;
using Dravonix.Utility;
using System;
using System.Collections.Generic;
using System.Data;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Windows.Forms;

namespace Dravonix.Desktop.Repository
{
    public partial class DB
    {
        /// <summary>
        /// Returns address records for a code and user type. Both values pass through ToOrionString
        /// before they are placed in the query string.
        /// </summary>
        public static List<NSDLBookRequestAddressMaster> GetNSDLBookRequestAddCon(string Code, string UserType)
        {
            var api = new ApiService();
            var response = api.GetResponse("Masters/NSDLBookRequestAddCon/Get?Code=" + Code.ToOrionString() + "&UserType=" + UserType.ToOrionString());
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                // ReadAsAsync deserializes the body into the target list and Wait blocks the
                // calling thread. If this runs on a UI thread, the form stays unresponsive until
                // the read ends, and a deserialization failure surfaces as an AggregateException.
                var stringTask = response.Content.ReadAsAsync<List<NSDLBookRequestAddressMaster>>();
                stringTask.Wait();
                return stringTask.Result;
            }
            else
            {
                // On any status other than 200, the body is read as an ExceptionModel and its
                // ExceptionMessage is appended to the thrown text. Result blocks here just as Wait
                // does above.
                var exception = response.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + exception.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// Fetches book requests filtered by ReqID, which is formatted with ToOrionString. It
        /// follows the same GET, status check, deserialize or throw sequence as the address lookup
        /// above.
        /// </summary>
        public static List<NSDLBookRequest> GetNSDLBookRequest(string ReqID)
        {
            var api = new ApiService();
            var response = api.GetResponse("Masters/NSDLBookRequest/Get?ReqID=" + ReqID.ToOrionString());
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var stringTask = response.Content.ReadAsAsync<List<NSDLBookRequest>>();
                stringTask.Wait();
                return stringTask.Result;
            }
            else
            {
                var exception = response.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + exception.Result.ExceptionMessage);
            }
        }
        /// <summary>
        /// Takes no parameters and returns the whole list the route yields. Errors are reported
        /// through the ExceptionModel message, as in the two lookups before it.
        /// </summary>
        public static List<DPMappedFirm> GetDPMapped()
        {
            var api = new ApiService();
            var response = api.GetResponse("Masters/DPMappedFirm/Get");
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var stringTask = response.Content.ReadAsAsync<List<DPMappedFirm>>();
                stringTask.Wait();
                return stringTask.Result;
            }
            else
            {
                var exception = response.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + exception.Result.ExceptionMessage);
            }
        }
        /// <summary>
        /// ToISODateString is called on the nullable dates themselves, so a null date is handed to
        /// that extension rather than rejected here. DPType is appended with no conversion at all.
        /// </summary>
        public static List<NonTrfClientToDP> GetNonTrfClientToDP(DateTime? FromDate, DateTime? ToDate, string DPType)
        {
            var api = new ApiService();
            var response = api.GetResponse("Masters/DPMappedFirm/Get?FromDate=" + FromDate.ToISODateString() + "&ToDate=" + ToDate.ToISODateString() + "&DPType=" + DPType);
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var stringTask = response.Content.ReadAsAsync<List<NonTrfClientToDP>>();
                stringTask.Wait();
                return stringTask.Result;
            }
            else
            {
                var exception = response.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + exception.Result.ExceptionMessage);
            }
        }
        /// <summary>
        /// Posts a batch of rows with the caller's ActionType in the ORION_ACTION header. On
        /// success the body is read as a decimal count, which is shown to the user before the
        /// response is returned.
        /// </summary>
        public static HttpResponseMessage CapitalToDPIUD(string ActionType, List<CapitalToDPParamerter> data)
        {
            var api = new ApiService();
            // The header has to be added before PostResponse so that it is already on the client
            // when the request goes out.
            api.Client.DefaultRequestHeaders.Add("ORION_ACTION", ActionType);
            var response = api.PostResponse("Masters/CapitalToDPTrf/Post", (object)data);
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var stringTask = response.Content.ReadAsAsync<decimal>();
                stringTask.Wait();
                // Convert.ToInt32 rounds the decimal to the nearest integer, sending halves to the
                // even neighbour. A count of 12 reads "12 Record Inserted Successfully.", while
                // 2.5 would read as 2.
                OrionMessageBox.Show(Convert.ToInt32(stringTask.Result) + " Record Inserted Successfully.");
                return response;
            }
            else
            {
                var exception = response.Content.ReadAsAsync<ExceptionModel>();
                G.ShowError(exception.Result);
                throw new Exception("Request Not Successfull With Error " + exception.Result.ExceptionMessage);
            }
        }
        /// <summary>
        /// Sends the request object in a POST body instead of a query string. A failure throws an
        /// APIException that carries the response object rather than a parsed message.
        /// </summary>
        public static List<ClientGlobalNetPosition> GetClientGlobalNetPosition(ClientGlobalNetPositionRequest data)
        {
            var api = new ApiService();
            var response = api.PostResponse("Reports/ClientGlobalNetPosition/Post", data);
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var stringTask = response.Content.ReadAsAsync<List<ClientGlobalNetPosition>>();
                stringTask.Wait();
                return stringTask.Result;
            }
            else
                throw new APIException("Error in fetching Client Global Net Position", response);
        }
        /// <summary>
        /// Builds the query from eight filters. The two dates go through ToISODateString;
        /// AccountID, BranchID and ScripCode go through ToOrionString; Type, FamilyID and
        /// SegmentBreakUp are concatenated exactly as given.
        /// </summary>
        public static List<ClientMarginPledgeHolding> GetClientMarginPledgeHolding(DateTime? Asondate, DateTime? closedate, string AccountID, string BranchID, string ScripCode, string Type, string FamilyID, string SegmentBreakUp)
        {
            var api = new ApiService();
            var response = api.GetResponse("Reports/ClientMarginPledgeHolding/Get?Asondate=" + Asondate.ToISODateString() + "&closedate=" + closedate.ToISODateString() + "&AccountID=" + AccountID.ToOrionString() + "&BranchID=" + BranchID.ToOrionString() + "&ScripCode=" + ScripCode.ToOrionString() + "&Type=" + Type + "&FamilyID=" + FamilyID + "&SegmentBreakUp=" + SegmentBreakUp);
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var stringTask = response.Content.ReadAsAsync<List<ClientMarginPledgeHolding>>();
                stringTask.Wait();
                return stringTask.Result;
            }
            else
                throw new APIException("Error in fetching Branch Master Help", response);
        }
        /// <summary>
        /// Has the same shape as the margin pledge query but uses only the date, account, branch
        /// and scrip filters. Each value is formatted the same way as its counterpart there.
        /// </summary>
        public static List<ClientPlgCommodities> GetClientPlgCommodities(DateTime? Asondate, DateTime? closedate, string AccountID, string BranchID, string ScripCode)
        {
            var api = new ApiService();
            var response = api.GetResponse("Reports/ClientPlgCommodities/Get?Asondate=" + Asondate.ToISODateString() + "&closedate=" + closedate.ToISODateString() + "&AccountID=" + AccountID.ToOrionString() + "&BranchID=" + BranchID.ToOrionString() + "&ScripCode=" + ScripCode.ToOrionString());
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var stringTask = response.Content.ReadAsAsync<List<ClientPlgCommodities>>();
                stringTask.Wait();
                return stringTask.Result;
            }
            else
                throw new APIException("Error in fetching Client Plg Commodities", response);
        }

        /// <summary>
        /// Fetches exchange details with no filters. Unlike most methods here, a failure logs the
        /// raw body text and then throws a generic message with no server detail in it.
        /// </summary>
        public static List<ExchangeDetail> GetExchnageID()
        {
            var api = new ApiService();
            var response = api.GetResponse("DISPunching/CDSLExchangeID/Get");

            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var stringTask = response.Content.ReadAsAsync<List<ExchangeDetail>>();
                stringTask.Wait();
                return stringTask.Result;
            }
            else
            {
                // ReadAsStringAsync().Result blocks to get the body as plain text, so the log
                // keeps whatever the server returned even when the body is not an ExceptionModel.
                Logger.Log(response.Content.ReadAsStringAsync().Result);
                throw new Exception("Request Not Successfull");
            }

        }
        /// <summary>
        /// Posts a list of IPO master rows and returns the response untouched on 200, leaving any
        /// success payload for the caller to read.
        /// </summary>
        public static HttpResponseMessage PostIPOMaster(List<IPOMaster> brok)
        {
            var api = new ApiService();
            var response = api.PostResponse("Masters/IPOMaster/Post", brok);

            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                return response;
            }
            else
            {
                // The error body is deserialized as an ExceptionModel. Its message becomes the
                // text of the thrown exception after the model is passed to G.ShowError.
                var stringTask = response.Content.ReadAsAsync<ExceptionModel>();
                G.ShowError(stringTask.Result);
                throw new Exception("Request Not Successfull With Error " + stringTask.Result.ExceptionMessage);
            }
        }
        /// <summary>
        /// Posts transfer-of-margin rows with no action header. Success and failure are handled
        /// exactly as in PostIPOMaster.
        /// </summary>
        public static HttpResponseMessage PostTransferOfMarginMaster(List<TransferOfMargin> Trf)
        {
            var api = new ApiService();
            var response = api.PostResponse("Masters/TransferOfMargin/Post", Trf);

            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                return response;
            }
            else
            {
                var stringTask = response.Content.ReadAsAsync<ExceptionModel>();
                G.ShowError(stringTask.Result);
                throw new Exception("Request Not Successfull With Error " + stringTask.Result.ExceptionMessage);
            }
        }
        /// <summary>
        /// Differs from PostIPOMaster only in sending ORION_ACTION set to the fixed value IU ahead
        /// of the POST. The list itself is sent as given.
        /// </summary>
        public static HttpResponseMessage PostIPODetail(List<IPODetail> brok)
        {
            var api = new ApiService();
            api.Client.DefaultRequestHeaders.Add("ORION_ACTION", "IU");
            var response = api.PostResponse("Masters/IPODetail/Post", brok);

            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                return response;
            }
            else
            {
                var stringTask = response.Content.ReadAsAsync<ExceptionModel>();
                G.ShowError(stringTask.Result);
                throw new Exception("Request Not Successfull With Error " + stringTask.Result.ExceptionMessage);
            }
        }
        /// <summary>
        /// Returns the raw response without checking its status, so callers must test StatusCode
        /// and read the body themselves. The two audit report methods that follow work the same
        /// way.
        /// </summary>
        public static HttpResponseMessage GetIlliquidTradedClients(IlliquidTradedClientsRequest req)
        {
            var api = new ApiService();
            return api.PostResponse("Reports/IlliquidTradedClients/Post", req);
        }

        public static HttpResponseMessage DPInternalAuditReport(DPInternalAuditReportRequest req)
        {
            var api = new ApiService();
            return api.PostResponse("Reports/DPInternalAuditReport/Post", req);
        }

        public static HttpResponseMessage NSDLDPInternalAuditReport(NSDLDPInternalAuditReportRequest req)
        {
            var api = new ApiService();
            return api.PostResponse("Reports/NSDLDPInternalAuditReport/Post", req);
        }
        /// <summary>
        /// Issues a GET with no parameters and deserializes the list on 200. Any other status
        /// throws with the ExceptionModel message.
        /// </summary>
        public static List<DebtorsCreditorsBreakup> DebtorsCreditorsBreakup()
        {
            var api = new ApiService();
            var response = api.GetResponse("Masters/DebtorsCreditorsBreakup/Post");
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var stringTask = response.Content.ReadAsAsync<List<DebtorsCreditorsBreakup>>();
                stringTask.Wait();
                return stringTask.Result;
            }
            else
            {
                var exception = response.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + exception.Result.ExceptionMessage);
            }
        }
        /// <summary>
        /// ClientCode is appended to the query unconverted. The 200 body is deserialized straight
        /// into a DataTable, so its columns follow whatever the server returns rather than a fixed
        /// model type.
        /// </summary>
        public static DataTable GetClientHoldingDetail(string ClientCode)
        {
            var api = new ApiService();
            var response = api.GetResponse("Masters/ClientHoldingDetail/Get?ClientCode=" + ClientCode);
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var stringTask = response.Content.ReadAsAsync<DataTable>();
                stringTask.Wait();
                return stringTask.Result;
            }
            else
                throw new APIException("Error in fetching Client Holding Detail", response);
        }
        /// <summary>
        /// Filters manual trade rows by client, trade date and exchange. Only the date is
        /// converted, through ToISODateString; the two strings are concatenated as given.
        /// </summary>
        public static List<MTFTradeManual> GetMTFTradeManual(string ClientCode, DateTime? TradeDate, string ExchangeID)
        {
            var api = new ApiService();
            var response = api.GetResponse("DISPunching/MTFTradeManual/Get?ClientCode=" + ClientCode + "&TradeDate=" + TradeDate.ToISODateString() + "&ExchangeID=" + ExchangeID);
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var stringTask = response.Content.ReadAsAsync<List<MTFTradeManual>>();
                stringTask.Wait();
                return stringTask.Result;
            }
            else
            {
                throw new APIException("Error in fetching CDSL DIS Detail", response);
            }
        }
        /// <summary>
        /// Posts the parameter object and returns the report rows on 200. Any other status throws
        /// an APIException carrying the response.
        /// </summary>
        public static List<ArbRecordReport> GetArbRecordReportDetail(ArbRecordReportPara Para)
        {
            var api = new ApiService();
            var response = api.PostResponse("Reports/ArbRecordReport/Post", Para);
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var stringTask = response.Content.ReadAsAsync<List<ArbRecordReport>>();
                stringTask.Wait();
                return stringTask.Result;
            }
            else
            {
                throw new APIException("Error in fetching SLB Bill Process Template", response);
            }
        }
        /// <summary>
        /// Uses the same POST pattern as GetArbRecordReportDetail, taking a CDSLUsedDIS filter
        /// object and returning its detail rows.
        /// </summary>
        public static List<CDSLUsedDISDetail> GetUsedDISDetail(CDSLUsedDIS Para)
        {
            var api = new ApiService();
            var response = api.PostResponse("Masters/CDSLUsedDISDetail/Post", Para);
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var stringTask = response.Content.ReadAsAsync<List<CDSLUsedDISDetail>>();
                stringTask.Wait();
                return stringTask.Result;
            }
            else
            {
                throw new APIException("Error in fetching SLB Bill Process Template", response);
            }
        }
        /// <summary>
        /// Counterpart of GetUsedDISDetail for the NSDLUsedDISDetail route, with its own parameter
        /// and row types.
        /// </summary>
        public static List<NSDLUsedDISDetail> GetNSDLUsedDISDetail(NSDLUsedDIS Para)
        {
            var api = new ApiService();
            var response = api.PostResponse("Masters/NSDLUsedDISDetail/Post", Para);
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var stringTask = response.Content.ReadAsAsync<List<NSDLUsedDISDetail>>();
                stringTask.Wait();
                return stringTask.Result;
            }
            else
            {
                throw new APIException("Error in fetching Detail", response);
            }
        }
        /// <summary>
        /// Like GetClientHoldingDetail, returns an untyped DataTable, here from a GET with no query
        /// parameters.
        /// </summary>
        public static DataTable GetBlockMachanism()
        {
            var api = new ApiService();
            var response = api.GetResponse("Masters/BlockMachanism/Get");
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var stringTask = response.Content.ReadAsAsync<DataTable>();
                stringTask.Wait();
                return stringTask.Result;
            }
            else
                throw new APIException("Error in fetching Block Machanism", response);
        }
        /// <summary>
        /// StartDate is the only filter sent, and it is formatted with ToISODateString.
        /// </summary>
        public static List<ApprovedSecurities> GetApprovedSecurities(DateTime? StartDate)
        {
            var api = new ApiService();
            var response = api.GetResponse("Masters/ApprovredSecuritiesGetDeletion/Get?StartDate=" + StartDate.ToISODateString());
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var stringTask = response.Content.ReadAsAsync<List<ApprovedSecurities>>();
                stringTask.Wait();
                return stringTask.Result;
            }
            else
            {
                throw new APIException("Error in fetching Approved Securities.", response);
            }
        }

        /// <summary>
        /// The query is built from Exchange, Segment and the ISO-formatted trade date. Results
        /// deserialize into NMASSMargin rows.
        /// </summary>
        public static List<NMASSMargin> GetNMASSReport(String Exchange, string Segment, DateTime? TradeDate)
        {
            var api = new ApiService();
            var response = api.GetResponse("Masters/NMASSMarginImport/Get?Exchange=" + Exchange + "&Segment=" + Segment + "&TradeDate=" + TradeDate.ToISODateString());
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var stringTask = response.Content.ReadAsAsync<List<NMASSMargin>>();
                stringTask.Wait();
                return stringTask.Result;
            }
            else
            {
                throw new APIException("Error in fetching NMASS Report", response);
            }
        }
        /// <summary>
        /// Adds FileType to the three filters used by GetNMASSReport, then appends a MemberType key
        /// with no value after it.
        /// </summary>
        public static List<ShortAllocationImport> GetShortAllocationReport(String Exchange, string Segment, DateTime? TradeDate, String FileType)
        {
            var api = new ApiService();
            var response = api.GetResponse("Masters/ShortAllocationImport/Get?Exchange=" + Exchange + "&Segment=" + Segment + "&TradeDate=" + TradeDate.ToISODateString() + "&FileType=" + FileType + "&MemberType=");
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var stringTask = response.Content.ReadAsAsync<List<ShortAllocationImport>>();
                stringTask.Wait();
                return stringTask.Result;
            }
            else
            {
                throw new APIException("Error in fetching NMASS Report", response);
            }
        }
        /// <summary>
        /// Takes MemberType as a real argument, so both MemberType and FileType carry caller values
        /// in the query.
        /// </summary>
        public static List<PremiumCashImport> GetPremiumCash(String Exchange, string Segment, DateTime? TradeDate, string MemberType, string FileType)
        {
            var api = new ApiService();
            var response = api.GetResponse("Masters/PremiumCashImport/Get?Exchange=" + Exchange + "&Segment=" + Segment + "&TradeDate=" + TradeDate.ToISODateString() + "&MemberType=" + MemberType + "&FileType=" + FileType);
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var stringTask = response.Content.ReadAsAsync<List<PremiumCashImport>>();
                stringTask.Wait();
                return stringTask.Result;
            }
            else
            {
                throw new APIException("Error in fetching NMASS Report", response);
            }
        }
        /// <summary>
        /// This two-argument overload sends ORION_ACTION set to REPORT and returns typed
        /// client-level rows. The four-argument overload further down shares its name but returns a
        /// DataSet from a different route, so the number of arguments decides which one runs.
        /// </summary>
        public static List<NMASSClientLevel> GetSagrigationClientLevelReport(string Segment, DateTime? TradeDate)
        {
            var api = new ApiService();
            api.Client.DefaultRequestHeaders.Add("ORION_ACTION", "REPORT");
            var response = api.GetResponse("Complience/SegrigationClientLevel/Get?TradeDate=" + TradeDate.ToISODateString() + "&Segment=" + Segment);
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var stringTask = response.Content.ReadAsAsync<List<NMASSClientLevel>>();
                stringTask.Wait();
                return stringTask.Result;
            }
            else
            {
                throw new APIException("Error in fetching Sagrigation Client Level Report", response);
            }
        }
        /// <summary>
        /// Sends the same REPORT action header. PreviousDate and TradeDate are both formatted with
        /// ToISODateString, and ReportType is appended as given.
        /// </summary>
        public static List<CapitalMarginReport> GetCapitalMarginReport(DateTime? PreviousDate, DateTime? TradeDate, string ReportType)
        {
            var api = new ApiService();
            api.Client.DefaultRequestHeaders.Add("ORION_ACTION", "REPORT");
            var response = api.GetResponse("Complience/CapitalMarginReport/Get?PreviousDate=" + PreviousDate.ToISODateString() + "&TradeDate=" + TradeDate.ToISODateString() + "&ReportType=" + ReportType);
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var stringTask = response.Content.ReadAsAsync<List<CapitalMarginReport>>();
                stringTask.Wait();
                return stringTask.Result;
            }
            else
            {
                throw new APIException("Error in fetching Sagrigation Client Level Report", response);
            }
        }
        /// <summary>
        /// Returns a DataSet, which can hold several tables in one reply. Unlike the two-argument
        /// overload, it sets no action header.
        /// </summary>
        public static DataSet GetSagrigationClientLevelReport(string Segment, DateTime? TradeDate, string FileType, string APIFlag)
        {
            var api = new ApiService();
            var response = api.GetResponse("Complience/SegrigationExportDataDump/Get?TradeDate=" + TradeDate.ToISODateString() + "&Segment=" + Segment + "&FileType=" + FileType + "&APIFlag=" + APIFlag);
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var stringTask = response.Content.ReadAsAsync<DataSet>();
                stringTask.Wait();
                return stringTask.Result;
            }
            else
            {
                throw new APIException("Error in fetching Sagrigation Client Report", response);
            }
        }
        /// <summary>
        /// Mirrors the four-argument client-level method but targets the
        /// TMSegrigationExportDataDump route, with the same query keys and a DataSet result.
        /// </summary>
        public static DataSet GetSagrigationTMLevelReport(string Segment, DateTime? TradeDate, string FileType, string APIFlag)
        {
            var api = new ApiService();
            var response = api.GetResponse("Complience/TMSegrigationExportDataDump/Get?TradeDate=" + TradeDate.ToISODateString() + "&Segment=" + Segment + "&FileType=" + FileType + "&APIFlag=" + APIFlag);
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var stringTask = response.Content.ReadAsAsync<DataSet>();
                stringTask.Wait();
                return stringTask.Result;
            }
            else
            {
                throw new APIException("Error in fetching Sagrigation Client Report", response);
            }
        }
        /// <summary>
        /// Both ends of the date range are formatted with ToISODateString, and the rows deserialize
        /// into CDSLWeeklyHolding.
        /// </summary>
        public static List<CDSLWeeklyHolding> GetCDSLWeeklyHolding(DateTime? FromDate, DateTime? ToDate)
        {
            var api = new ApiService();
            var response = api.GetResponse("Masters/CDSLWeeklyHolding/Get?FromDate=" + FromDate.ToISODateString() + "&ToDate=" + ToDate.ToISODateString());
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var stringTask = response.Content.ReadAsAsync<List<CDSLWeeklyHolding>>();
                stringTask.Wait();
                return stringTask.Result;
            }
            else
            {
                throw new APIException("Error in fetching Weekly Holding.", response);
            }
        }
        /// <summary>
        /// Returns settlement detail rows from an unfiltered GET. A non-200 reply throws an
        /// APIException with the response.
        /// </summary>
        public static List<ClientSetllementDetail> GetClientSetllementDrtail()
        {
            var api = new ApiService();
            var response = api.GetResponse("Masters/ClientSettlementDetail/Get");

            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var stringTask = response.Content.ReadAsAsync<List<ClientSetllementDetail>>();
                stringTask.Wait();
                return stringTask.Result;
            }
            else
                throw new APIException("Error Getting Client Settlement Detail", response);
        }
        /// <summary>
        /// Like the audit report methods, this method and the two APMaster methods below return the
        /// unchecked response from a POST.
        /// </summary>
        public static HttpResponseMessage GetVallanReport(VallanReportReq req)
        {
            var api = new ApiService();
            return api.PostResponse("Reports/VallanReport/Post", req);
        }
        public static HttpResponseMessage GetAPMasterReport(APMasterReq req)
        {
            var api = new ApiService();
            return api.PostResponse("Reports/APMasterExport/Post", req);
        }
        public static HttpResponseMessage GetAPMasterReportNew(APMasterReq req)
        {
            var api = new ApiService();
            return api.PostResponse("Reports/APMasterExportNew/Post", req);
        }
        /// <summary>
        /// Sets ORION_ACTION from ActionType, then sends a GET built from the branch, the ISO date
        /// range and ReportType. The response is returned unchecked.
        /// </summary>
        public static HttpResponseMessage GetCostCenterReport(string BranchID, DateTime? FromDate, DateTime? ToDate, string ReportType, string ActionType)
        {
            var api = new ApiService();
            api.Client.DefaultRequestHeaders.Add("ORION_ACTION", ActionType);
            return api.GetResponse("Reports/CostCenterReport/Get?BranchID=" + BranchID + "&FromDate=" + FromDate.ToISODateString() + "&ToDate=" + ToDate.ToISODateString() + "&ReportType=" + ReportType);
        }
    }
}
