/*
 * Synchronous client calls that move securities delivery, pledge, margin, report-exclusion,
 * voucher-type and TDS-section data between the desktop and a web API. Each method creates its own
 * ApiService and sends either a GET, whose query string is built by concatenation, or a POST, with
 * the request object as the body. It then blocks on the response instead of awaiting it. A 200 OK
 * body is deserialized into the return type. Other statuses mostly become a plain Exception
 * carrying the server's ExceptionMessage; three methods raise an APIException that wraps the
 * response, and two return the raw HttpResponseMessage unchecked.
 */
using DevExpress.XtraEditors;
using FluentValidation;
using Newtonsoft.Json;
using Dravonix.Desktop;
using Dravonix.Desktop.API;
using Dravonix.Models;
using Dravonix.Models.Financial;
using Dravonix.Models.Financial.Voucher;
using Dravonix.Models.Import;
using Dravonix.Models.Masters;
using Dravonix.Models.Reports;
using Dravonix.Models.Reports.Securities;
using Dravonix.Models.Securities;
using Dravonix.Utility;
using System;
using System.Collections.Generic;
using System.Data;
using System.Net.Http;
using System.Windows.Forms;

namespace Dravonix.Desktop.Repository
{
    public partial class DB
    {

        #region "Security Altered"  
        
        /// <summary>
        /// Margin Movement
        /// </summary>
        public static decimal MarginMovementUpdate(List<BTOCTransferDetailEdit> req)
        {
            // A new ApiService is built for each call, so no connection state carries over between
            // requests; the list is posted as the request body.
            ApiService api = new ApiService();
            var httpResult = api.PostResponse("Securities/MarginMovementUpdate/Post", req);

            // Only 200 OK counts as success; any other status, including other 2xx codes, goes to
            // the error branch.
            if (httpResult.StatusCode == System.Net.HttpStatusCode.OK)
                {
                var _output = httpResult.Content.ReadAsAsync<decimal>();
                // Wait blocks the calling thread until deserialization finishes, so this method is
                // synchronous for its caller; a failed read surfaces here as an
                // AggregateException.
                _output.Wait();
                return _output.Result;
            }
            else
            {
                // The error body is read as an ExceptionModel; reading Result blocks just as Wait
                // would, and its ExceptionMessage is appended to the thrown text.
                var _err = httpResult.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + _err.Result.ExceptionMessage);
            }
        }


        /// <summary>
        /// Margin & Repledge Balance Update
        /// </summary>
        public static decimal MarginRepledgeUpdate(List<MarginRepledgeDetailEdit> req)
        {
            ApiService api = new ApiService();
            // The relative route is held in a local before the call; otherwise this is the same
            // POST-and-block flow as MarginMovementUpdate.
            string URL = "Securities/MarginRepledgeUpdate/Post";

            var httpResult = api.PostResponse(URL, req);

            // On 200 OK the server's decimal reply is returned as is; nothing here interprets it.
            if (httpResult.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var _output = httpResult.Content.ReadAsAsync<decimal>();
                _output.Wait();
                return _output.Result;
            }
            else
            {
                var _err = httpResult.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + _err.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// Inward&Outward - Direct Receipt
        /// </summary>
        public static decimal InwardOutwardSplitEntry(List<SecurityLedger> req)
        {
            // Posts the security ledger list to the split-entry route and returns the decimal
            // reply on 200 OK.
            ApiService api = new ApiService();
            var httpResult = api.PostResponse("Securities/InwardOutwardSplitEntry/Post", req);

            if (httpResult.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var _output = httpResult.Content.ReadAsAsync<decimal>();
                _output.Wait();
                return _output.Result;
            }
            else
            {
                var _err = httpResult.Content.ReadAsAsync<ExceptionModel>();
                // This error text is the same string used in InwardOutwardAuctionEntry, so only
                // the server's ExceptionMessage that follows it tells the two calls apart.
                throw new Exception("Error on Updating Equity Trades " + _err.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// Inward&Outward - Auction Receipt
        /// </summary>
        public static decimal InwardOutwardAuctionEntry(List<InwardOutwardRegister> req)
        {
            // Posts register rows to the auction route; otherwise the flow matches
            // InwardOutwardSplitEntry.
            ApiService api = new ApiService();
            var httpResult = api.PostResponse("Securities/InwardOutwardAuction/Post", req);

            if (httpResult.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var _output = httpResult.Content.ReadAsAsync<decimal>();
                _output.Wait();
                return _output.Result;
            }
            else
            {
                var _err = httpResult.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Error on Updating Equity Trades " + _err.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// Security Holding Status Report - Depository &Physical Holding Matching
        /// </summary>
        public static Dravonix.Models.Reports.Securities.DepositoryHoldingStatus GetDepositoryHoldingStatus(DateTime? holdingdate)
        {
            ApiService api = new ApiService();
            // The date is formatted by Util.ToISODateString, so the server receives whatever text
            // that helper produces for the given value.
            string URL = "Securities/DepositoryHoldingStatus/Get?holdingdate=" + Util.ToISODateString(holdingdate);
            var httpResult = api.GetResponse(URL);

            if (httpResult.StatusCode == System.Net.HttpStatusCode.OK)
            {
                // The reply deserializes into a single DepositoryHoldingStatus object rather than
                // a list.
                var _output = httpResult.Content.ReadAsAsync<Dravonix.Models.Reports.Securities.DepositoryHoldingStatus>();
                _output.Wait();
                return _output.Result;
            }
            else
            {
                // Unlike most methods here, a failure becomes an APIException that wraps the whole
                // response, leaving the error body for whoever catches it to read.
                throw new APIException("Error in Fetching Depository Holding Status", httpResult);
            }
        }

        /// <summary>
        /// Short Delivery - Securities Margin
        /// </summary>
        public static ProcessResponse ShortDeliveryProcess(ShortDeliveryRequest req)
        {
            ApiService api = new ApiService();
            // The request object is posted, and the reply is a ProcessResponse object rather than
            // a bare number.
            var httpResult = api.PostResponse("Securities/ShortDeliveryProcess/Post", req);

            if (httpResult.StatusCode == System.Net.HttpStatusCode.OK)
            {
                // Wait blocks until the ProcessResponse is fully deserialized before Result is
                // read.
                var _output = httpResult.Content.ReadAsAsync<ProcessResponse>();
                _output.Wait();
                return _output.Result;
            }
            else
            {
                var _err = httpResult.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + _err.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// Get Short Delivery Report - Securities Margin
        /// </summary>
        public static List<ShortDelivery> ShortDeliveryReport(ShortDeliveryRequest req)
        {

            ApiService api = new ApiService();
            // Takes the same ShortDeliveryRequest type as ShortDeliveryProcess but posts to the
            // report route, and returns the rows as a list.
            var httpResult = api.PostResponse("Securities/ShortDeliveryReport/Post", req);

            if (httpResult.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var _output = httpResult.Content.ReadAsAsync<List<ShortDelivery>>();
                _output.Wait();
                return _output.Result;
            }
            else
            {
                var _err = httpResult.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + _err.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// Get Summary/PayinSummary - Securities Balance
        /// </summary>
        public static List<Dravonix.Models.Reports.Securities.PayinSummaryReport> GetPayinSummaryReport(string Exchange, DateTime? TradeDate, string SettlementNo, string SettlementType, string AccountID, string ScripCode)
        {
            ApiService api = new ApiService();
            // AccountID and ScripCode pass through Util.OrionUrlEncode, but Exchange, SettlementNo
            // and SettlementType are concatenated raw. Those three must already be safe in a query
            // string, because a value containing & would split into an extra parameter. For
            // example, Exchange X and SettlementNo 7 yield
            // ?Exchange=X&TradeDate=<date>&SettlementNo=7&SettlementType=... followed by the
            // encoded account and scrip.
            string URL = "Securities/PayinSummaryReport/Get?Exchange=" + Exchange + "&TradeDate=" + Util.ToISODateString(TradeDate) + "&SettlementNo=" + SettlementNo + "&SettlementType=" + SettlementType + "&AccountID=" + Util.OrionUrlEncode(AccountID) + "&ScripCode=" + Util.OrionUrlEncode(ScripCode);
            var httpResult = api.GetResponse(URL);

            if (httpResult.StatusCode == System.Net.HttpStatusCode.OK)
            {
                // The body deserializes into a list of PayinSummaryReport rows.
                var _output = httpResult.Content.ReadAsAsync<List<Dravonix.Models.Reports.Securities.PayinSummaryReport>>();
                _output.Wait();
                return _output.Result;
            }
            else
            {
                var _err = httpResult.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + _err.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// Get Pledge Release for Payin
        /// </summary>
        public static List<PledgeReleaseReport> GetPledgeReleaseForPayin(string Exchange, DateTime? TradeDate, string SettlementNo)
        {
            ApiService api = new ApiService();
            // Exchange and SettlementNo are appended without encoding; only the trade date goes
            // through a helper.
            string URL = "Securities/PledgeReleaseForPayin/Get?Exchange=" + Exchange + "&TradeDate=" + Util.ToISODateString(TradeDate) + "&SettlementNo=" + SettlementNo;
            var httpResult = api.GetResponse(URL);

            if (httpResult.StatusCode == System.Net.HttpStatusCode.OK)
            {
                // The rows come back as PledgeReleaseReport objects, one list for the whole
                // request.
                var _output = httpResult.Content.ReadAsAsync<List<PledgeReleaseReport>>();
                _output.Wait();
                return _output.Result;
            }
            else
            {
                var _err = httpResult.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + _err.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// Get Early Payin Trade Basis Report
        /// </summary>
        public static List<Dravonix.Models.Reports.Securities.PayinSummaryReport> GetPEarlyPayingTradeBasisReport(string Exchange, DateTime? TradeDate, string SettlementNo, string SettlementType, string AccountID, string ScripCode)
        {
            ApiService api = new ApiService();
            // Builds the same six-parameter query as GetPayinSummaryReport, with the same split
            // between encoded and raw values, against the EarlyPayinTradeBasisReport route.
            string URL = "Securities/EarlyPayinTradeBasisReport/Get?Exchange=" + Exchange + "&TradeDate=" + Util.ToISODateString(TradeDate) + "&SettlementNo=" + SettlementNo + "&SettlementType=" + SettlementType + "&AccountID=" + Util.OrionUrlEncode(AccountID) + "&ScripCode=" + Util.OrionUrlEncode(ScripCode);
            var httpResult = api.GetResponse(URL);

            if (httpResult.StatusCode == System.Net.HttpStatusCode.OK)
            {
                // Returns the same PayinSummaryReport row type as GetPayinSummaryReport, so both
                // reports share one model.
                var _output = httpResult.Content.ReadAsAsync<List<Dravonix.Models.Reports.Securities.PayinSummaryReport>>();
                _output.Wait();
                return _output.Result;
            }
            else
            {
                var _err = httpResult.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + _err.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// Get Global/Ultimate Report
        /// </summary>
        public static Dravonix.Models.Reports.Securities.GlobalUltimateReport GetGlobalUltimateReport(GlobalUltimateDeliveryReportRequest req)
        {
            ApiService api = new ApiService();
            // This call uses the Reports route prefix rather than Securities; the request object
            // carries the filters as the POST body.
            var httpResult = api.PostResponse("Reports/GlobalUltimateDeliveryReport/Post", req);

            if (httpResult.StatusCode == System.Net.HttpStatusCode.OK)
            {
                // The reply deserializes into one GlobalUltimateReport object rather than a list.
                var _output = httpResult.Content.ReadAsAsync<Dravonix.Models.Reports.Securities.GlobalUltimateReport>();
                _output.Wait();
                return _output.Result;
            }
            else
            {
                var _err = httpResult.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + _err.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// Get Global/Ultimate Report Detail On Double Click in Report
        /// </summary>
        public static List<Dravonix.Models.Reports.Securities.GlobalUltimateReportDetail> GetGlobalUltimateDetail(DateTime? FromDate, DateTime? ToDate, string ScripCode, string Code)
        {
            ApiService api = new ApiService();
            // Uses the same route name as the POST in GetGlobalUltimateReport, but as a GET with a
            // query string. ScripCode and Code are URL-encoded, and the two dates go through
            // Util.ToISODateString.
            string URL = "Reports/GlobalUltimateDeliveryReport/Get?FromDate=" + Util.ToISODateString(FromDate) + "&ToDate=" + Util.ToISODateString(ToDate) + "&ScripCode=" + Util.OrionUrlEncode(ScripCode) + "&Code=" + Util.OrionUrlEncode(Code);
            var httpResult = api.GetResponse(URL);

            if (httpResult.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var _output = httpResult.Content.ReadAsAsync<List<Dravonix.Models.Reports.Securities.GlobalUltimateReportDetail>>();
                _output.Wait();
                return _output.Result;
            }
            else
            {
                var _err = httpResult.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + _err.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// Get EPN Detail Report
        /// </summary>
        public static List<EPNDetail> GetEPNDetail(string Exchange, DateTime? SettlementDate, string Export, double? BatchNo, string SettlementNo = "")
        {
            ApiService api = new ApiService();
            // BatchNo.GetValueOrDefault turns a null batch into 0, so null and 0 are sent
            // identically. A null BatchNo gives &BatchNo=0, and 12 gives &BatchNo=12. Exchange,
            // Export and SettlementNo are appended without encoding.
            string URL = "Security/EPNDetail/Get?Exchange=" + Exchange + "&SettlementDate=" + Util.ToISODateString(SettlementDate) + "&Export=" + Export + "&BatchNo=" + BatchNo.GetValueOrDefault().ToString() + "&SettlementNo=" + SettlementNo;
            var httpResult = api.GetResponse(URL);

            if (httpResult.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var _output = httpResult.Content.ReadAsAsync<List<EPNDetail>>();
                _output.Wait();
                return _output.Result;
            }
            else
            {
                var _err = httpResult.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + _err.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// Get EPN Detail Report
        /// </summary>
        public static HttpResponseMessage GetEPNDetailReport(string Exchange, DateTime? SettlementDate, string Export, double? BatchNo, string SettlementNo)
        {
            ApiService api = new ApiService();
            // Builds the same kind of query as GetEPNDetail, but SettlementNo has no default. The
            // response is returned without any status check, so the caller must test StatusCode
            // and read the body itself.
            string URL = "Securities/EPNDetail/Get?Exchange=" + Exchange + "&SettlementDate=" + Util.ToISODateString(SettlementDate) + "&Export=" + Export + "&BatchNo=" + BatchNo.GetValueOrDefault().ToString() + "&SettlementNo=" + SettlementNo;
            return api.GetResponse(URL);
        }

        /// <summary>
        /// Get Pledge Holding
        /// </summary>
        public static List<PledgeHolding> GetPledgesHolding(DateTime? HoldingDate)
        {
            ApiService api = new ApiService();
            // Only the holding date is sent; the reply is a list of PledgeHolding rows.
            string URL = "Security/PledgeHolding/Get?HoldingDate=" + Util.ToISODateString(HoldingDate);
            var httpResult = api.GetResponse(URL);

            if (httpResult.StatusCode == System.Net.HttpStatusCode.OK)
            {
                // Wait blocks until the list is deserialized before Result is returned.
                var _output = httpResult.Content.ReadAsAsync<List<PledgeHolding>>();
                _output.Wait();
                return _output.Result;
            }
            else
            {
                var _err = httpResult.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + _err.Result.ExceptionMessage);
            }
        }
        #endregion

        /// <summary>
        /// Get Margin Pledge Status
        /// </summary>
        public static List<MarginPledgeStatus> GetMarginPledgeStatus(string ClientCode, DateTime? FromDate, DateTime? ToDate)
        {
            ApiService api = new ApiService();
            // ClientCode is appended without Util.OrionUrlEncode, unlike AccountID elsewhere in
            // this class, so it must not contain query-string separators.
            string URL = "Securities/MarginPledgeStatus/Get?ClientCode=" + ClientCode + "&FromDate=" + Util.ToISODateString(FromDate) + "&ToDate=" + Util.ToISODateString(ToDate);
            var httpResult = api.GetResponse(URL);

            if (httpResult.StatusCode == System.Net.HttpStatusCode.OK)
            {
                // The body deserializes into a list of MarginPledgeStatus rows covering the
                // requested date range.
                var _output = httpResult.Content.ReadAsAsync<List<MarginPledgeStatus>>();
                _output.Wait();
                return _output.Result;
            }
            else
            {
                var _err = httpResult.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + _err.Result.ExceptionMessage);
            }
        }
        #region "Client Exclude From Report IUD"
        /// <summary>
        /// Client Exclude From Report
        /// </summary>

        public static HttpResponseMessage ReportExcludeClientIUD(List<ReportExcludeClient> data)
        {
            ApiService api = new ApiService();
            // The whole list is posted as one request body, so all rows succeed or fail under a
            // single status code.
            HttpResponseMessage httpResult = api.PostResponse("Securities/ReportExcludeClient/Post", data);

            // On failure the error is first shown to the user through G.ShowError and then thrown
            // as well, so the caller must still catch the exception.
            if (httpResult.StatusCode != System.Net.HttpStatusCode.OK)
            {
                var _err = httpResult.Content.ReadAsAsync<ExceptionModel>();
                G.ShowError(_err.Result);
                throw new System.Exception("Request Not Successfull With Error " + _err.Result.ExceptionMessage);
            }

            // The success body is a decimal count; Convert.ToInt32 rounds it to the nearest
            // integer, so a reply of 3 shows "3 Record Inserted Successfully."
            var _output = httpResult.Content.ReadAsAsync<decimal>();
            _output.Wait();
            OrionMessageBox.Show(Convert.ToInt32(_output.Result).ToString() + " Record Inserted Successfully.");

            // A non-OK status never reaches this point, because it throws above; the returned
            // response therefore always has a 200 status.
            return httpResult;
        }

        /// <summary>
        /// Filter Client On Exclude From Report
        /// </summary>
        public static List<ReportExcludeClient> GetReportExcludeClient()
        {
            ApiService api = new ApiService();
            // Takes no query parameters; the list is read from the Masters route, although
            // ReportExcludeClientIUD writes through a Securities route.
            string URL = "Masters/ReportExcludeClient/Get";
            var httpResult = api.GetResponse(URL);

            if (httpResult.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var _output = httpResult.Content.ReadAsAsync<List<ReportExcludeClient>>();
                _output.Wait();
                return _output.Result;
            }
            // Reached only when the status is not 200 OK; the APIException carries the response
            // for the catcher.
            throw new APIException("Error Getting Report Exclude Client Detail", httpResult);
        }

        /// <summary>
        /// Calls the same Masters/ReportExcludeClient/Get route as GetReportExcludeClient, but adds
        /// the current firm from G.FirmID, formatted by Util.ToOrionString. The body deserializes
        /// into an untyped DataTable instead of a model list.
        /// </summary>
        public static DataTable GetExcludeAllow()
        {
            ApiService api = new ApiService();
            string URL = "Masters/ReportExcludeClient/Get?Firm=" + Util.ToOrionString(G.FirmID);
            var httpResult = api.GetResponse(URL);

            if (httpResult.StatusCode == System.Net.HttpStatusCode.OK)
            {
                // The caller receives columns exactly as the server names them, with no model
                // class in between.
                var _output = httpResult.Content.ReadAsAsync<DataTable>();
                _output.Wait();
                return _output.Result;
            }
            throw new APIException("Error Getting Report Exclude Client Detail", httpResult);
        }
        #endregion
        /// <summary>
        /// Get Pool Benefciary Margin Holding
        /// </summary>
        public static List<PoolBenefciaryMarginHolding> GetPoolBenefciaryMarginHolding(PoolBenefciaryMarginHoldingRequest req)
        {
            ApiService api = new ApiService();
            // The filters travel in the request body, and the matching rows come back as a list.
            var httpResult = api.PostResponse("Securities/PoolBenefciaryMarginHolding/Post", req);

            if (httpResult.StatusCode == System.Net.HttpStatusCode.OK)
            {
                // Wait blocks until the PoolBenefciaryMarginHolding list is fully read.
                var _output = httpResult.Content.ReadAsAsync<List<PoolBenefciaryMarginHolding>>();
                _output.Wait();
                return _output.Result;
            }
            else
            {
                var _err = httpResult.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + _err.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// Get Edis Transaction
        /// </summary>
        public static List<EDISTransaction> GetEDISTransaction(DateTime? TradeDate)
        {
            ApiService api = new ApiService();
            // The URL is built inside the GetResponse call; the trade date is the only parameter.
            var httpResult = api.GetResponse("Securities/EDISTransaction/Get?TradeDate=" + Util.ToISODateString(TradeDate));

            if (httpResult.StatusCode == System.Net.HttpStatusCode.OK)
            {
                // The body deserializes into a list of EDISTransaction rows.
                var _output = httpResult.Content.ReadAsAsync<List<EDISTransaction>>();
                _output.Wait();
                return _output.Result;
            }
            else
            {
                var _err = httpResult.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + _err.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// Get Redemption Order Import
        /// </summary>
        public static List<RedemptionOrder> GetRedemptionOrder(DateTime? TradeDate)
        {
            ApiService api = new ApiService();
            // The TradeDate argument is sent under the query name ImportDate, so the server
            // receives it as the import date.
            var httpResult = api.GetResponse("Import/RedemptionOrderImport/Get?ImportDate=" + Util.ToISODateString(TradeDate));

            if (httpResult.StatusCode == System.Net.HttpStatusCode.OK)
            {
                // The rows come back as RedemptionOrder objects.
                var _output = httpResult.Content.ReadAsAsync<List<RedemptionOrder>>();
                _output.Wait();
                return _output.Result;
            }
            else
            {
                var _err = httpResult.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + _err.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// Fetches the DP89 list with no parameters; a non-OK status throws with the server's
        /// message.
        /// </summary>
        public static List<DP89> GetDP89()
        {
            ApiService api = new ApiService();
            var httpResult = api.GetResponse("Securities/DP89/Get");

            if (httpResult.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var _output = httpResult.Content.ReadAsAsync<List<DP89>>();
                _output.Wait();
                return _output.Result;
            }
            else
            {
                var _err = httpResult.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + _err.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// A parameterless GET that returns the PledgeRelBeneficiary rows the route sends back.
        /// </summary>
        public static List<PledgeRelBeneficiary> GetPledgeRelBeneficiaryDetail()
        {
            ApiService api = new ApiService();
            var httpResult = api.GetResponse("Securities/PledgeRelBeneficiary/Get");

            if (httpResult.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var _output = httpResult.Content.ReadAsAsync<List<PledgeRelBeneficiary>>();
                _output.Wait();
                return _output.Result;
            }
            else
            {
                var _err = httpResult.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + _err.Result.ExceptionMessage);
            }
        }
        /// <summary>
        /// Posts the request and returns the raw response without checking its status, so the
        /// caller decides how to handle success, errors and the body.
        /// </summary>
        public static HttpResponseMessage GetCUSPAIntemationClient(CUSPAIntimationClientPara req)
        {
            ApiService api = new ApiService();
            return api.PostResponse("Securities/CUSPAIntimationClient/Post", req);
        }

        /// <summary>
        /// Get VoucherType
        /// </summary>
        public static List<VoucherTypeMaster> GetVoucherTypeMaster(string VoucherType = "DEF")
        {
            // VoucherType defaults to DEF when the caller omits it, and it is appended without URL
            // encoding.
            ApiService api = new ApiService();
            string URL = "Vouchers/VoucherType/Get?VoucherType=" + VoucherType;
            var httpResult = api.GetResponse(URL);

            if (httpResult.StatusCode == System.Net.HttpStatusCode.OK)
            {
                // The body deserializes into a list of VoucherTypeMaster rows.
                var _output = httpResult.Content.ReadAsAsync<List<VoucherTypeMaster>>();
                _output.Wait();
                return _output.Result;
            }
            else
            {
                var _err = httpResult.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + _err.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// Works like GetVoucherTypeMaster against the PMSVoucherType route, with the same default
        /// and the same lack of encoding.
        /// </summary>
        public static List<VoucherTypeMaster> GetPMSVoucherTypeMaster(string VoucherType = "DEF")
        {
            ApiService api = new ApiService();
            string URL = "Vouchers/PMSVoucherType/Get?VoucherType=" + VoucherType;
            var httpResult = api.GetResponse(URL);

            if (httpResult.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var _output = httpResult.Content.ReadAsAsync<List<VoucherTypeMaster>>();
                _output.Wait();
                return _output.Result;
            }
            else
            {
                var _err = httpResult.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + _err.Result.ExceptionMessage);
            }
        }

        public static List<Dravonix.Models.Masters.TDSSection> GetTDSSection(string TDSCategory)
        {
            ApiService api = new ApiService();
            // TDSCategory is URL-encoded, so a category containing spaces or & keeps its place in
            // the query string.
            string URL = "Vouchers/TDSSection/Get?TDSCategory=" + Util.OrionUrlEncode(TDSCategory);
            var httpResult = api.GetResponse(URL);

            if (httpResult.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var _output = httpResult.Content.ReadAsAsync<List<Dravonix.Models.Masters.TDSSection>>();
                _output.Wait();
                return _output.Result;
            }
            else
            {
                var _err = httpResult.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + _err.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// Chooses the route from G.SoftwareType before appending the account and the voucher date.
        /// </summary>
        public static List<Dravonix.Models.Masters.TDSSection> GetClientTDSSection(string AccountID, DateTime? VoucherDate)
        {
            string URL = "Vouchers/ClientTDSSection/Get?AccountID=";
            // string.Equals is an ordinal, case-sensitive match, so only exactly NSDL or CDSL
            // switch routes. Any other value keeps the generic route, and a null SoftwareType
            // throws NullReferenceException here.
            if (G.SoftwareType.Equals("NSDL"))
            {
                URL = "Vouchers/NSDLClientTDSSection/Get?AccountID=";
            }
            else if (G.SoftwareType.Equals("CDSL"))
            {
                URL = "Vouchers/CDSLClientTDSSection/Get?AccountID=";
            }
            ApiService api = new ApiService();
            // Each prefix ends in AccountID=, so the encoded account fills that slot. With
            // SoftwareType CDSL and AccountID A1, the URL becomes
            // Vouchers/CDSLClientTDSSection/Get?AccountID=A1&VoucherDate=<date>.
            URL = URL + Util.OrionUrlEncode(AccountID) + "&VoucherDate=" + Util.ToISODateString(VoucherDate);

            var httpResult = api.GetResponse(URL);

            if (httpResult.StatusCode == System.Net.HttpStatusCode.OK)
            {
                // All three routes deserialize into the same TDSSection list type, so callers need
                // not know which route was used.
                var _output = httpResult.Content.ReadAsAsync<List<Dravonix.Models.Masters.TDSSection>>();
                _output.Wait();
                return _output.Result;
            }
            else
            {
                var _err = httpResult.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + _err.Result.ExceptionMessage);
            }
        }

    }
}
