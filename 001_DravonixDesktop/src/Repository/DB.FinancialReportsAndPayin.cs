/*
 * Builds HTTP calls against a backend API for financial reports, bank debit and ECS registration
 * lookups, and securities payin, transfer and margin operations, all through ApiService. Each
 * method creates its own ApiService, so the methods share no state and can be called in any order.
 * A method either sends a GET with values concatenated into the query string or a POST with the
 * request object as the body. The report methods hand back the raw HttpResponseMessage for the
 * caller to check. The typed methods check for 200 OK, block while the body is deserialized, and
 * throw on any other status.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.Windows.Forms;
using Dravonix.Desktop.API;
using Dravonix.Models.Securities;
using Dravonix.Utility;
using System.Net;
using Dravonix.Models;
using Dravonix.Models.Reports.Financial;

namespace Dravonix.Desktop.Repository
{
    public partial class DB
    {
        #region FINANCIALREORTS

        /// <summary>
        /// Posts the request and, only on 200 OK, deserializes the body into the list of balance
        /// rows. Any other status, including other 2xx codes such as 204, goes to the throw branch.
        /// </summary>
        public static List<NSDLFinancialBalanceData> GetNSDLFinancialBalance(NSDLFinancialBalanceRequest req)
        {
            var service = new ApiService();

            var postData = service.PostResponse("Reports/NSDLFinancialBalance/Post", req);

            if (postData.StatusCode == HttpStatusCode.OK)
            {
                // ReadAsAsync returns a Task, and Wait blocks the calling thread until the body is
                // read. If deserialization fails, Wait throws an AggregateException wrapping the
                // formatter's error instead of returning.
                var resp = postData.Content.ReadAsAsync<List<NSDLFinancialBalanceData>>();
                resp.Wait();
                return resp.Result;

            }
            else
            {
                // The whole response object is passed to APIException and its body is not read
                // here. This differs from the securities methods below, which read an
                // ExceptionModel from the body and throw a plain Exception.
                throw new APIException("Error Getting Financial Balance", postData);
            }
        }


        #endregion


        /// <summary>
        /// Returns the raw response without checking its status, so the caller must inspect
        /// StatusCode and read the content. TradeDate is formatted with ToISODateString, and
        /// ReportType and BranchID are passed through ToOrionString before being appended.
        /// </summary>
        public static HttpResponseMessage GetBankDebitRecord(DateTime? TradeDate, string ReportType, string BranchID)
        {
            var service = new ApiService();
            return service.GetResponse("Masters/BankDebitRecord/Get?TradeDate=" + TradeDate.ToISODateString() + "&ReportType=" + ReportType.ToOrionString() + "&BranchID=" + BranchID.ToOrionString());
        }
        /// <summary>
        /// Calls the same endpoint path as GetBankDebitRecord but sends a different set of query
        /// parameters. BankCode, ExID, SegID and Remark are appended as given, without the
        /// ToOrionString conversion used by the method above.
        /// </summary>
        public static HttpResponseMessage GetBankDebitRecordReport(DateTime? TradeDate, string BankCode, string ExID, string SegID, string Remark)
        {
            var service = new ApiService();
            return service.GetResponse("Masters/BankDebitRecord/Get?TradeDate=" + TradeDate.ToISODateString() + "&BankCode=" + BankCode + "&ExID=" + ExID + "&SegID=" + SegID + "&Remark=" + Remark);
        }
        #region Reports
        /// <summary>
        /// Every method in this region only forwards the request and returns the
        /// HttpResponseMessage. Status checks and deserialization are left to the caller, unlike
        /// the typed methods in the Securities region.
        /// </summary>
        public static HttpResponseMessage GetTrialBalance(TrialBalanceRequest req)
        {
            var service = new ApiService();
            return service.PostResponse("Reports/TrialBalance/Post", req);
        }
        /// <summary>
        /// Sends the same TrialBalanceRequest as GetTrialBalance, and only the endpoint path
        /// differs. A request object built for one can therefore be sent to the other unchanged.
        /// </summary>
        public static HttpResponseMessage GetTrialBalanceCombine(TrialBalanceRequest req)
        {
            var service = new ApiService();
            return service.PostResponse("Reports/TrialBalanceCombine/Post", req);
        }
        /// <summary>
        /// The CDSL and NSDL variants take their own request types, CDSLTrialBalanceRequest and
        /// NSDLTrialBalanceRequest, and post to separate paths. This same split recurs in the
        /// debtor/creditor, GST, P&amp;L and balance sheet calls below.
        /// </summary>
        public static HttpResponseMessage GetCDSLTrialBalance(CDSLTrialBalanceRequest req)
        {
            var service = new ApiService();
            return service.PostResponse("Reports/CDSLTrialBalance/Post", req);
        }
        public static HttpResponseMessage GetNSDLTrialBalance(NSDLTrialBalanceRequest req)
        {
            var service = new ApiService();
            return service.PostResponse("Reports/NSDLTrialBalance/Post", req);
        }
        /// <summary>
        /// Reuses TrialBalanceRequest, so the request filled in for a trial balance can be sent
        /// here as is. The endpoint path alone chooses the debtor/creditor list.
        /// </summary>
        public static HttpResponseMessage GetDebtorCreditorsList(TrialBalanceRequest req)
        {
            var service = new ApiService();
            return service.PostResponse("Reports/DebtorCreditorList/Post", req);
        }
        public static HttpResponseMessage GetCDSLDebtorCreditorsList(CDSLTrialBalanceRequest req)
        {
            var service = new ApiService();
            return service.PostResponse("Reports/CDSLDebtorCreditorList/Post", req);
        }
        public static HttpResponseMessage GetNSDLDebtorCreditorsList(NSDLTrialBalanceRequest req)
        {
            var service = new ApiService();
            return service.PostResponse("Reports/NSDLDebtorCreditorList/Post", req);
        }

        /// <summary>
        /// Equity stamp duty and its combined form share EquityStampDutyRequest. Derivative stamp
        /// duty has its own request type.
        /// </summary>
        public static HttpResponseMessage GetEquityStampDuty(EquityStampDutyRequest req)
        {
            var service = new ApiService();
            return service.PostResponse("Reports/EquityStampDuty/Post", req);
        }
        public static HttpResponseMessage GetCombineEquityStampDuty(EquityStampDutyRequest req)
        {
            var service = new ApiService();
            return service.PostResponse("Reports/CombineEquityStampDuty/Post", req);
        }
        public static HttpResponseMessage GetDerivativeStampDuty(DerivativeStampDutyRequest req)
        {
            var service = new ApiService();
            return service.PostResponse("Reports/DerivativeStampDuty/Post", req);
        }
        /// <summary>
        /// GetGSTReport, GetGSTReconciliation and GetGSTPVReport all take GSTRequest and differ
        /// only in the endpoint path they post to.
        /// </summary>
        public static HttpResponseMessage GetGSTReport(GSTRequest req)
        {
            var service = new ApiService();
            return service.PostResponse("Reports/GSTReport/Post", req);
        }
        public static HttpResponseMessage GetGSTReconciliation(GSTRequest req)
        {
            var service = new ApiService();
            return service.PostResponse("Reports/GSTReconciliation/Post", req);
        }
        public static HttpResponseMessage GetGSTPVReport(GSTRequest req)
        {
            var service = new ApiService();
            return service.PostResponse("Reports/GSTPVReport/Post", req);
        }
        public static HttpResponseMessage GetCDSLGSTReport(CDSLGSTRequest req)
        {
            var service = new ApiService();
            return service.PostResponse("Reports/CDSLGSTReport/Post", req);
        }
        public static HttpResponseMessage GetNSDLGSTReport(NSDLGSTRequest req)
        {
            var service = new ApiService();
            return service.PostResponse("Reports/NSDLGSTReport/Post", req);
        }
        /// <summary>
        /// The GST register calls follow the same pattern with three request types,
        /// GSTRegisterRequest, CDSLGSTRegisterRequest and NSDLGSTRegisterRequest, each sent to its
        /// own path.
        /// </summary>
        public static HttpResponseMessage GetGSTRegisterReport(GSTRegisterRequest req)
        {
            var service = new ApiService();
            return service.PostResponse("Reports/GSTRegisterReport/Post", req);
        }
        public static HttpResponseMessage GetCDSLGSTRegisterReport(CDSLGSTRegisterRequest req)
        {
            var service = new ApiService();
            return service.PostResponse("Reports/CDSLGSTRegisterReport/Post", req);
        }
        public static HttpResponseMessage GetNSDLGSTRegisterReport(NSDLGSTRegisterRequest req)
        {
            var service = new ApiService();
            return service.PostResponse("Reports/NSDLGSTRegisterReport/Post", req);
        }
        /// <summary>
        /// Unlike the trial balance family, the plain, CDSL and NSDL ageing calls all take the same
        /// AgeingReportRequest. The path segment is the only thing that tells the server which book
        /// to report on.
        /// </summary>
        public static HttpResponseMessage GetAgeingReport(AgeingReportRequest req)
        {
            var service = new ApiService();
            return service.PostResponse("Reports/AgeingReport/Post", req);
        }
        public static HttpResponseMessage GetCDSLAgeingReport(AgeingReportRequest req)
        {
            var service = new ApiService();
            return service.PostResponse("Reports/CDSLAgeingReport/Post", req);
        }
        public static HttpResponseMessage GetNSDLAgeingReport(AgeingReportRequest req)
        {
            var service = new ApiService();
            return service.PostResponse("Reports/NSDLAgeingReport/Post", req);
        }
        /// <summary>
        /// Bank book, and the cash book calls below, share one request type across the plain, CDSL
        /// and NSDL variants, as the ageing calls do.
        /// </summary>
        public static HttpResponseMessage GetBankBook(BankBookRequest req)
        {
            var service = new ApiService();
            return service.PostResponse("Reports/BankBook/Post", req);
        }
        public static HttpResponseMessage GetCDSLBankBook(BankBookRequest req)
        {
            var service = new ApiService();
            return service.PostResponse("Reports/CDSLBankBook/Post", req);
        }
        public static HttpResponseMessage GetNSDLBankBook(BankBookRequest req)
        {
            var service = new ApiService();
            return service.PostResponse("Reports/NSDLBankBook/Post", req);
        }
        public static HttpResponseMessage GetCashBook(CashBookRequest req)
        {
            var service = new ApiService();
            return service.PostResponse("Reports/CashBook/Post", req);
        }
        public static HttpResponseMessage GetCDSLCashBook(CashBookRequest req)
        {
            var service = new ApiService();
            return service.PostResponse("Reports/CDSLCashBook/Post", req);
        }
        public static HttpResponseMessage GetNSDLCashBook(CashBookRequest req)
        {
            var service = new ApiService();
            return service.PostResponse("Reports/NSDLCashBook/Post", req);
        }
        /// <summary>
        /// The P&amp;L statement and balance sheet reuse TrialBalanceRequest. One filled-in request
        /// can drive the trial balance, debtor/creditor list, P&amp;L and balance sheet calls.
        /// </summary>
        public static HttpResponseMessage GetPLStatement(TrialBalanceRequest req)
        {
            var service = new ApiService();
            return service.PostResponse("Reports/PLStatement/Post", req);
        }
        public static HttpResponseMessage GetBalanceSheet(TrialBalanceRequest req)
        {
            var service = new ApiService();
            return service.PostResponse("Reports/BalanceSheet/Post", req);
        }
        public static HttpResponseMessage GetCDSLPLStatement(CDSLTrialBalanceRequest req)
        {
            var service = new ApiService();
            return service.PostResponse("Reports/CDSLPLStatement/Post", req);
        }
        public static HttpResponseMessage GetCDSLBalanceSheet(CDSLTrialBalanceRequest req)
        {
            var service = new ApiService();
            return service.PostResponse("Reports/CDSLBalanceSheet/Post", req);
        }
        public static HttpResponseMessage GetNSDLPLStatement(NSDLTrialBalanceRequest req)
        {
            var service = new ApiService();
            return service.PostResponse("Reports/NSDLPLStatement/Post", req);
        }
        public static HttpResponseMessage GetNSDLBalanceSheet(NSDLTrialBalanceRequest req)
        {
            var service = new ApiService();
            return service.PostResponse("Reports/NSDLBalanceSheet/Post", req);
        }
        /// <summary>
        /// Sends a GET to the Vouchers area rather than Reports, with BankCode and Upload appended
        /// as given and RegnDate formatted by ToISODateString. The raw response is returned
        /// unchecked.
        /// </summary>
        public static HttpResponseMessage GetECSRegistration(string BankCode, DateTime? RegnDate, string Upload)
        {
            var service = new ApiService();

            return service.GetResponse("Vouchers/ECSRegistration/Get?BankCode=" + BankCode + "&RegnDate=" + RegnDate.ToISODateString() + "&Upload=" + Upload);

        }
        /// <summary>
        /// Identical to GetECSRegistration apart from the CDSL path segment. The NSDL method below
        /// differs the same way.
        /// </summary>
        public static HttpResponseMessage GetCDSLECSRegistration(string BankCode, DateTime? RegnDate, string Upload)
        {
            var service = new ApiService();

            return service.GetResponse("Vouchers/CDSLECSRegistration/Get?BankCode=" + BankCode + "&RegnDate=" + RegnDate.ToISODateString() + "&Upload=" + Upload);

        }
        public static HttpResponseMessage GetNSDLECSRegistration(string BankCode, DateTime? RegnDate, string Upload)
        {
            var service = new ApiService();

            return service.GetResponse("Vouchers/NSDLECSRegistration/Get?BankCode=" + BankCode + "&RegnDate=" + RegnDate.ToISODateString() + "&Upload=" + Upload);

        }
        #endregion

        #region Securities

        /// <summary>
        /// When the caller omits PayinFlag, the query is sent with PayinFlag=Y. The list is
        /// returned only on 200 OK, and any other status throws.
        /// </summary>
        public static List<Models.Securities.BeneficiaryDetail> GetBeneficiaryDetail(string PayinFlag = "Y")
        {
            var service = new ApiService();
            var postData = service.GetResponse("Securities/Beneficiary/Get?PayinFlag=" + PayinFlag);

            if (postData.StatusCode == HttpStatusCode.OK)
            {
                var resp = postData.Content.ReadAsAsync<List<Models.Securities.BeneficiaryDetail>>();
                resp.Wait();
                return resp.Result;

            }
            // On a non-OK status the body is read as an ExceptionModel, and .Result blocks the
            // same way Wait does above. The thrown Exception's message is built from the model's
            // ExceptionMessage.
            var exceptionResp = postData.Content.ReadAsAsync<ExceptionModel>();
            throw new Exception("Request Not Successfull With Error " + exceptionResp.Result.ExceptionMessage);
        }
        /// <summary>
        /// Takes no parameters and fetches the pool rows with a plain GET. It follows the same
        /// success and error handling as GetBeneficiaryDetail.
        /// </summary>
        public static List<Models.Securities.PoolDetail> GetPoolDetail()
        {
            var service = new ApiService();
            var postData = service.GetResponse("Securities/Pool/Get");

            if (postData.StatusCode == HttpStatusCode.OK)
            {
                var resp = postData.Content.ReadAsAsync<List<Models.Securities.PoolDetail>>();
                resp.Wait();
                return resp.Result;

            }
            var exceptionResp = postData.Content.ReadAsAsync<ExceptionModel>();
            throw new Exception("Request Not Successfull With Error " + exceptionResp.Result.ExceptionMessage);

        }
        /// <summary>
        /// Posts the payin request and returns the server's ProcessResponse on 200 OK. Other
        /// statuses throw with the ExceptionMessage read from the body.
        /// </summary>
        public static Models.Import.ProcessResponse BTOPPayin(BTOPPayinRequest req)
        {
            var service = new ApiService();
            var postData = service.PostResponse("Securities/BTOPPayin/Post", req);

            if (postData.StatusCode == HttpStatusCode.OK)
            {
                var resp = postData.Content.ReadAsAsync<Models.Import.ProcessResponse>();
                resp.Wait();
                return resp.Result;

            }
            var exceptionResp = postData.Content.ReadAsAsync<ExceptionModel>();
            throw new Exception("Request Not Successfull With Error " + exceptionResp.Result.ExceptionMessage);
        }

        /// <summary>
        /// Takes the same BTOPPayinRequest as BTOPPayin and differs only in the endpoint path. A
        /// request prepared for one can be sent to the other.
        /// </summary>
        public static Models.Import.ProcessResponse EarlyPayin(BTOPPayinRequest req)
        {
            var service = new ApiService();
            var postData = service.PostResponse("Securities/EarlyPayin/Post", req);

            if (postData.StatusCode == HttpStatusCode.OK)
            {
                var resp = postData.Content.ReadAsAsync<Models.Import.ProcessResponse>();
                resp.Wait();
                return resp.Result;

            }
            var exceptionResp = postData.Content.ReadAsAsync<ExceptionModel>();
            throw new Exception("Request Not Successfull With Error " + exceptionResp.Result.ExceptionMessage);
        }

        /// <summary>
        /// Posts to the InterSettlementTransfer path. GetInterSettlemenetDetail below sends a GET
        /// to that same path to list rows.
        /// </summary>
        public static Models.Import.ProcessResponse InterSettlementTransfer(InterSettlementTransferRequest req)
        {

            var service = new ApiService();
            var postData = service.PostResponse("Securities/InterSettlementTransfer/Post", req);

            if (postData.StatusCode == HttpStatusCode.OK)
            {
                var resp = postData.Content.ReadAsAsync<Models.Import.ProcessResponse>();
                resp.Wait();
                return resp.Result;

            }
            var exceptionResp = postData.Content.ReadAsAsync<ExceptionModel>();
            throw new Exception("Request Not Successfull With Error " + exceptionResp.Result.ExceptionMessage);
        }

        /// <summary>
        /// Returns the ProcessResponse from the demat charges posting. The summary and detail reads
        /// below use a separate DematCharges path.
        /// </summary>
        public static Models.Import.ProcessResponse DematChargesPost(DematChargesRequest req)
        {
            var service = new ApiService();
            var postData = service.PostResponse("Securities/DematChargesPosting/Post", req);

            if (postData.StatusCode == HttpStatusCode.OK)
            {
                var resp = postData.Content.ReadAsAsync<Models.Import.ProcessResponse>();
                resp.Wait();
                return resp.Result;

            }
            var exceptionResp = postData.Content.ReadAsAsync<ExceptionModel>();
            throw new Exception("Request Not Successfull With Error " + exceptionResp.Result.ExceptionMessage);

        }

        /// <summary>
        /// Sends a GET to Securities/DematCharges, building the query from four fields of the
        /// request. GetDematChargesDetail POSTs the same request type to the same path, so the HTTP
        /// verb alone selects the summary or the detail. FromDate and ToDate go through
        /// ToISODateString, and Exchange and ChargesCategory are appended as given.
        /// </summary>
        public static List<Models.Reports.Securities.DematChargesSummary> GetDematChargesSummary(Models.Reports.DematChargesReportRequest req)
        {
            var service = new ApiService();
            var postData = service.GetResponse("Securities/DematCharges/Get?FromDate=" + req.FromDate.ToISODateString() + "&ToDate=" + req.ToDate.ToISODateString() + "&Exchange=" + req.Exchange + "&ChargesCategory=" + req.ChargesCategory);

            if (postData.StatusCode == HttpStatusCode.OK)
            {
                var resp = postData.Content.ReadAsAsync<List<Models.Reports.Securities.DematChargesSummary>>();
                resp.Wait();
                return resp.Result;

            }
            var exceptionResp = postData.Content.ReadAsAsync<ExceptionModel>();
            throw new Exception("Request Not Successfull With Error " + exceptionResp.Result.ExceptionMessage);

        }
        /// <summary>
        /// Returns the raw response, so the caller handles status and deserialization. This
        /// contrasts with the summary call above, which returns a typed list.
        /// </summary>
        public static HttpResponseMessage GetDematChargesDetail(Models.Reports.DematChargesReportRequest req)
        {
            var service = new ApiService();
            return service.PostResponse("Securities/DematCharges/Post", req);
        }
        /// <summary>
        /// Sits in the Securities region but posts to the Reports path, and like the report methods
        /// it returns the unchecked response.
        /// </summary>
        public static HttpResponseMessage GetPenaltyChargesDetail(Models.Reports.PenaltyChargesReportRequest req)
        {
            var service = new ApiService();
            return service.PostResponse("Reports/PenaltyCharges/Post", req);
        }

        /// <summary>
        /// Sends a GET to the path that InterSettlementTransfer POSTs to. On 200 OK it returns the
        /// rows as InterSettlementData.
        /// </summary>
        public static List<Models.Securities.InterSettlementData> GetInterSettlemenetDetail()
        {
            var service = new ApiService();
            var postData = service.GetResponse("Securities/InterSettlementTransfer/Get");

            if (postData.StatusCode == HttpStatusCode.OK)
            {
                var resp = postData.Content.ReadAsAsync<List<Models.Securities.InterSettlementData>>();
                resp.Wait();
                return resp.Result;

            }
            var exceptionResp = postData.Content.ReadAsAsync<ExceptionModel>();
            throw new Exception("Request Not Successfull With Error " + exceptionResp.Result.ExceptionMessage);



        }

        /// <summary>
        /// Accepts a list of the same InterSettlementData type that GetInterSettlemenetDetail
        /// returns, so fetched rows can be changed and posted back. On 200 OK it returns the
        /// decimal the server puts in the body.
        /// </summary>
        public static decimal InterSettlementUpdate(List<InterSettlementData> req)
        {
            var service = new ApiService();
            var postData = service.PostResponse("Securities/InterSettlementUpdate/Post", req);

            if (postData.StatusCode == HttpStatusCode.OK)
            {
                var resp = postData.Content.ReadAsAsync<decimal>();
                resp.Wait();
                return resp.Result;

            }
            var exceptionResp = postData.Content.ReadAsAsync<ExceptionModel>();
            throw new Exception("Request Not Successfull With Error " + exceptionResp.Result.ExceptionMessage);

        }

        /// <summary>
        /// Posts the transfer request and returns ProcessResponse on success. MarginMovement below
        /// takes the same BTOCTransferRequest type.
        /// </summary>
        public static Models.Import.ProcessResponse BTOCTransfer(BTOCTransferRequest req)
        {
            var service = new ApiService();
            var postData = service.PostResponse("Securities/BTOCTransfer/Post", req);

            if (postData.StatusCode == HttpStatusCode.OK)
            {
                var resp = postData.Content.ReadAsAsync<Models.Import.ProcessResponse>();
                resp.Wait();
                return resp.Result;

            }
            var exceptionResp = postData.Content.ReadAsAsync<ExceptionModel>();
            throw new Exception("Request Not Successfull With Error " + exceptionResp.Result.ExceptionMessage);
        }

        /// <summary>
        /// Posts under the Vouchers area rather than Securities. GetEarlyPayinMargin below sends a
        /// GET to the same path to read rows.
        /// </summary>
        public static Models.Import.ProcessResponse EarlyPayinMarginPosting(EarlyPayinMarginRequest req)
        {
            var service = new ApiService();
            var postData = service.PostResponse("Vouchers/EarlyPayinMargin/Post", req);

            if (postData.StatusCode == HttpStatusCode.OK)
            {
                var resp = postData.Content.ReadAsAsync<Models.Import.ProcessResponse>();
                resp.Wait();
                return resp.Result;

            }
            var exceptionResp = postData.Content.ReadAsAsync<ExceptionModel>();
            throw new Exception("Request Not Successfull With Error " + exceptionResp.Result.ExceptionMessage);
        }

        /// <summary>
        /// Only Exchange and TradeDate are taken from the request and put in the query string, and
        /// any other fields on the request are not sent. For example, a TradeDate is formatted by
        /// ToISODateString and appended after "&amp;TradeDate=".
        /// </summary>
        public static List<EarlyPayinMargin> GetEarlyPayinMargin(EarlyPayinMarginRequest req)
        {
            var service = new ApiService();
            var postData = service.GetResponse("Vouchers/EarlyPayinMargin/Get?Exchange=" + req.Exchange + "&TradeDate=" + req.TradeDate.ToISODateString());

            if (postData.StatusCode == HttpStatusCode.OK)
            {
                var resp = postData.Content.ReadAsAsync<List<EarlyPayinMargin>>();
                resp.Wait();
                return resp.Result;

            }
            var exceptionResp = postData.Content.ReadAsAsync<ExceptionModel>();
            throw new Exception("Request Not Successfull With Error " + exceptionResp.Result.ExceptionMessage);

        }

        /// <summary>
        /// Reuses BTOCTransferRequest. The endpoint path alone separates a margin movement from a
        /// BTOC transfer.
        /// </summary>
        public static Models.Import.ProcessResponse MarginMovement(BTOCTransferRequest req)
        {
            var service = new ApiService();
            var postData = service.PostResponse("Securities/MarginMovement/Post", req);

            if (postData.StatusCode == HttpStatusCode.OK)
            {
                var resp = postData.Content.ReadAsAsync<Models.Import.ProcessResponse>();
                resp.Wait();
                return resp.Result;

            }
            var exceptionResp = postData.Content.ReadAsAsync<ExceptionModel>();
            throw new Exception("Request Not Successfull With Error " + exceptionResp.Result.ExceptionMessage);

        }

        /// <summary>
        /// Posts a MarginRepladgeRequest and returns the ProcessResponse on 200 OK. Like the other
        /// typed methods, it throws with the body's ExceptionMessage otherwise.
        /// </summary>
        public static Models.Import.ProcessResponse MarginRepledge(MarginRepladgeRequest req)
        {
            var service = new ApiService();
            var postData = service.PostResponse("Securities/MarginRepledge/Post", req);

            if (postData.StatusCode == HttpStatusCode.OK)
            {
                var resp = postData.Content.ReadAsAsync<Models.Import.ProcessResponse>();
                resp.Wait();
                return resp.Result;

            }
            var exceptionResp = postData.Content.ReadAsAsync<ExceptionModel>();
            throw new Exception("Request Not Successfull With Error " + exceptionResp.Result.ExceptionMessage);

        }


        /// <summary>
        /// POA payin takes its own POAPayinRequest. Otherwise it follows the same post, check,
        /// deserialize-or-throw sequence as BTOPPayin.
        /// </summary>
        public static Models.Import.ProcessResponse POAPayin(POAPayinRequest req)
        {
            var service = new ApiService();
            var postData = service.PostResponse("Securities/POAPayin/Post", req);

            if (postData.StatusCode == HttpStatusCode.OK)
            {
                var resp = postData.Content.ReadAsAsync<Models.Import.ProcessResponse>();
                resp.Wait();
                return resp.Result;

            }
            var exceptionResp = postData.Content.ReadAsAsync<ExceptionModel>();
            throw new Exception("Request Not Successfull With Error " + exceptionResp.Result.ExceptionMessage);
        }

        /// <summary>
        /// Posts a list of PayinDetail rows and returns the decimal read from the body on success.
        /// EarlyPayinUpdate below has the same shape with a different path.
        /// </summary>
        public static decimal BTOPPayinUpdate(List<Models.Securities.PayinDetail> req)
        {
            var service = new ApiService();
            var postData = service.PostResponse("Securities/BTOPPayinUpdate/Post", req);

            if (postData.StatusCode == HttpStatusCode.OK)
            {
                var resp = postData.Content.ReadAsAsync<decimal>();
                resp.Wait();
                return resp.Result;

            }
            var exceptionResp = postData.Content.ReadAsAsync<ExceptionModel>();
            throw new Exception("Request Not Successfull With Error " + exceptionResp.Result.ExceptionMessage);
        }
        /// <summary>
        /// Identical to BTOPPayinUpdate except for the EarlyPayinUpdate path. Both take the same
        /// PayinDetail list type, so a list built for one can be sent to the other.
        /// </summary>
        public static decimal EarlyPayinUpdate(List<Models.Securities.PayinDetail> req)
        {
            var service = new ApiService();
            var postData = service.PostResponse("Securities/EarlyPayinUpdate/Post", req);

            if (postData.StatusCode == HttpStatusCode.OK)
            {
                var resp = postData.Content.ReadAsAsync<decimal>();
                resp.Wait();
                return resp.Result;

            }
            var exceptionResp = postData.Content.ReadAsAsync<ExceptionModel>();
            throw new Exception("Request Not Successfull With Error " + exceptionResp.Result.ExceptionMessage);
        }

        #endregion
    }
}
