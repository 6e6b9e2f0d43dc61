/*
 * Static helpers on the partial DB class call server routes under "Vouchers/" and block until each
 * reply arrives: POSTs release or email voucher and DC note lists, and GETs fetch bank
 * transactions, ledgers, reconciliation reports and payment and deposit requests. Each method
 * creates its own ApiService, sends a GET with a query string built by concatenation or a POST
 * carrying the request object, and waits on the body. A 200 reply is read into the return type;
 * any other status is read as an ExceptionModel and rethrown as a plain Exception with a fixed
 * prefix. The six reconciliation methods instead return the raw HttpResponseMessage. No state is
 * shared between calls, so they need no particular order.
 */
using DevExpress.XtraRichEdit.Fields;
using Dravonix.Desktop.API;
using Dravonix.Models;
using Dravonix.Models.Financial.Voucher;
using Dravonix.Models.Reports.Financial;
using Dravonix.Utility;
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;

namespace Dravonix.Desktop.Repository
{
    public partial class DB
    {
        #region Voucher

        /// <summary>
        /// Posts the whole list in one request and returns the decimal the server sends back; the
        /// list is passed as is, so an empty list still makes a round trip.
        /// </summary>
        public static decimal SPReleaseVoucher(List<SPVoucher> req)
        {
            // A new client is built per call, so nothing from an earlier request carries over to
            // this one.
            ApiService _client = new ApiService();
            var response = _client.PostResponse("Vouchers/SPVoucherRelease/Post", req);

            // Only exactly 200 counts as success; any other status, including other 2xx codes such
            // as 204, takes the error branch below.
            if (response.StatusCode == HttpStatusCode.OK)
            {
                // ReadAsAsync comes from the Web API formatting extensions and picks a formatter
                // from the response content type to turn the body into a decimal.
                Task<decimal> t = response.Content.ReadAsAsync<decimal>();
                // Wait blocks the calling thread until the body is read. Result would block the
                // same way, and a read or format failure surfaces from either as an
                // AggregateException rather than the inner exception.
                t.Wait();
                return t.Result;
            }
            else
            {
                // There is no explicit Wait here; reading Result on the next line blocks until the
                // error body has been parsed into an ExceptionModel.
                Task<ExceptionModel> t = response.Content.ReadAsAsync<ExceptionModel>();
                // The HTTP status code is dropped; only the server's ExceptionMessage reaches the
                // caller. For example, a 500 whose body holds ExceptionMessage "X" throws "Error
                // on Updating Voucher X".
                throw new Exception("Error on Updating Voucher " + t.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// Sends one email request rather than a list. It returns the server's decimal on 200 and
        /// otherwise throws with the "Error on Emailing Voucher" prefix.
        /// </summary>
        public static decimal SaleVoucherEmail(SPVoucherEmailRequest req)
        {
            ApiService _client = new ApiService();
            var response = _client.PostResponse("Vouchers/SaleVoucherEmail/Post", req);

            if (response.StatusCode == HttpStatusCode.OK)
            {
                Task<decimal> t = response.Content.ReadAsAsync<decimal>();
                t.Wait();
                return t.Result;
            }
            else
            {
                Task<ExceptionModel> t = response.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Error on Emailing Voucher " + t.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// Same flow as SaleVoucherEmail but posts to the CDSL email route. The message prefix is
        /// identical, so the exception text alone does not show which of the three email routes
        /// failed.
        /// </summary>
        public static decimal CDSLSaleVoucherEmail(SPVoucherEmailRequest req)
        {
            ApiService _client = new ApiService();
            var response = _client.PostResponse("Vouchers/CDSLSaleVoucherEmail/Post", req);

            if (response.StatusCode == HttpStatusCode.OK)
            {
                Task<decimal> t = response.Content.ReadAsAsync<decimal>();
                t.Wait();
                return t.Result;
            }
            else
            {
                Task<ExceptionModel> t = response.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Error on Emailing Voucher " + t.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// NSDL counterpart of the two email methods above; only the route differs, and the request
        /// type and error text are the same.
        /// </summary>
        public static decimal NSDLSaleVoucherEmail(SPVoucherEmailRequest req)
        {
            ApiService _client = new ApiService();
            var response = _client.PostResponse("Vouchers/NSDLSaleVoucherEmail/Post", req);

            if (response.StatusCode == HttpStatusCode.OK)
            {
                Task<decimal> t = response.Content.ReadAsAsync<decimal>();
                t.Wait();
                return t.Result;
            }
            else
            {
                Task<ExceptionModel> t = response.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Error on Emailing Voucher " + t.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// Releases a list of DCNote items through its own route. Failures reuse the "Error on
        /// Updating Voucher" prefix shared with the voucher release methods.
        /// </summary>
        public static decimal DCNoteRelease(List<DCNote> req)
        {
            ApiService _client = new ApiService();
            var response = _client.PostResponse("Vouchers/DCNoteRelease/Post", req);

            if (response.StatusCode == HttpStatusCode.OK)
            {
                Task<decimal> t = response.Content.ReadAsAsync<decimal>();
                t.Wait();
                return t.Result;
            }
            else
            {
                Task<ExceptionModel> t = response.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Error on Updating Voucher " + t.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// CDSL variant of the DC note release, taking CDSLDCNote items; apart from the route and
        /// element type it matches DCNoteRelease.
        /// </summary>
        public static decimal CDSLDCNoteRelease(List<CDSLDCNote> req)
        {
            ApiService _client = new ApiService();
            var response = _client.PostResponse("Vouchers/CDSLDCNoteRelease/Post", req);

            if (response.StatusCode == HttpStatusCode.OK)
            {
                Task<decimal> t = response.Content.ReadAsAsync<decimal>();
                t.Wait();
                return t.Result;
            }
            else
            {
                Task<ExceptionModel> t = response.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Error on Updating Voucher " + t.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// NSDL variant of the DC note release, taking NSDLDCNote items and posting to its own
        /// route.
        /// </summary>
        public static decimal NSDLDCNoteRelease(List<NSDLDCNote> req)
        {
            ApiService _client = new ApiService();
            var response = _client.PostResponse("Vouchers/NSDLDCNoteRelease/Post", req);

            if (response.StatusCode == HttpStatusCode.OK)
            {
                Task<decimal> t = response.Content.ReadAsAsync<decimal>();
                t.Wait();
                return t.Result;
            }
            else
            {
                Task<ExceptionModel> t = response.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Error on Updating Voucher " + t.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// CDSL variant of SPReleaseVoucher, taking CDSLSPVoucher items; the success and error
        /// handling are the same.
        /// </summary>
        public static decimal CDSLSPReleaseVoucher(List<CDSLSPVoucher> req)
        {
            ApiService _client = new ApiService();
            var response = _client.PostResponse("Vouchers/CDSLSPVoucherRelease/Post", req);

            if (response.StatusCode == HttpStatusCode.OK)
            {
                Task<decimal> t = response.Content.ReadAsAsync<decimal>();
                t.Wait();
                return t.Result;
            }
            else
            {
                Task<ExceptionModel> t = response.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Error on Updating Voucher " + t.Result.ExceptionMessage);
            }

        }

        /// <summary>
        /// NSDL variant of SPReleaseVoucher, taking NSDLSPVoucher items and posting to the NSDL
        /// release route.
        /// </summary>
        public static decimal NSDLSPReleaseVoucher(List<NSDLSPVoucher> req)
        {
            ApiService _client = new ApiService();
            var response = _client.PostResponse("Vouchers/NSDLSPVoucherRelease/Post", req);

            if (response.StatusCode == HttpStatusCode.OK)
            {
                Task<decimal> t = response.Content.ReadAsAsync<decimal>();
                t.Wait();
                return t.Result;
            }
            else
            {
                Task<ExceptionModel> t = response.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Error on Updating Voucher " + t.Result.ExceptionMessage);
            }

        }

        #endregion Voucher

        #region Bank

        /// <summary>
        /// Fetches bank-side entries for one bank code and date range. It is the only bank
        /// transaction query that also sends ValueDateFlg; the CDSL and NSDL versions stop at
        /// Status.
        /// </summary>
        public static List<BankTransaction> GetBankTransaction(string BankCode, DateTime? FromDate, DateTime? ToDate, string Status, string ValueDateFlg)
        {
            ApiService _client = new ApiService();
            // Values are joined into the query exactly as given. A null string concatenates as
            // empty, so BankCode "B1" with a null Status yields
            // "...BankCode=B1&...&Status=&ValueDateFlg=...", and how an empty value is read is up
            // to the server.
            var response = _client.GetResponse("Vouchers/BankTransaction/Get?BankCode=" + BankCode + "&FromDate=" + Util.ToISODateString(FromDate) + "&ToDate=" + Util.ToISODateString(ToDate) + "&Status=" + Status + "&ValueDateFlg=" + ValueDateFlg);

            if (response.StatusCode == HttpStatusCode.OK)
            {
                Task<List<BankTransaction>> t = response.Content.ReadAsAsync<List<BankTransaction>>();
                t.Wait();
                return t.Result;
            }
            else
            {
                Task<ExceptionModel> t = response.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Error on gettting Bank Transaction " + t.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// Returns book-side entries as OurTransaction for the same bank code, date and status
        /// filters, without ValueDateFlg, to set against the bank-side list above.
        /// </summary>
        public static List<OurTransaction> GetOurTransaction(string BankCode, DateTime? FromDate, DateTime? ToDate, string Status)
        {
            ApiService _client = new ApiService();
            var response = _client.GetResponse("Vouchers/OurTransaction/Get?BankCode=" + BankCode + "&FromDate=" + Util.ToISODateString(FromDate) + "&ToDate=" + Util.ToISODateString(ToDate) + "&Status=" + Status);

            if (response.StatusCode == HttpStatusCode.OK)
            {
                Task<List<OurTransaction>> t = response.Content.ReadAsAsync<List<OurTransaction>>();
                t.Wait();
                return t.Result;
            }
            else
            {
                Task<ExceptionModel> t = response.Content.ReadAsAsync<ExceptionModel>();
                // This prefix is shared by every query in this group, including the ledger and
                // our-transaction ones, so a caller cannot tell from the text which query failed.
                throw new Exception("Error on gettting Bank Transaction " + t.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// Returns ledger rows for a bank code and date range and takes no status filter. The
        /// element type is BankLedger, while the CDSL and NSDL versions each have their own ledger
        /// type.
        /// </summary>
        public static List<BankLedger> GetBankLedger(string BankCode, DateTime? FromDate, DateTime? ToDate)
        {
            ApiService _client = new ApiService();
            var response = _client.GetResponse("Vouchers/BankLedger/Get?BankCode=" + BankCode + "&FromDate=" + Util.ToISODateString(FromDate) + "&ToDate=" + Util.ToISODateString(ToDate));

            if (response.StatusCode == HttpStatusCode.OK)
            {
                Task<List<BankLedger>> t = response.Content.ReadAsAsync<List<BankLedger>>();
                t.Wait();
                return t.Result;
            }
            else
            {
                Task<ExceptionModel> t = response.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Error on gettting Bank Transaction " + t.Result.ExceptionMessage);
            }
        }


        /// <summary>
        /// CDSL bank-side entries come back as the same BankTransaction type as the main query, so
        /// callers can handle all three lists alike.
        /// </summary>
        public static List<BankTransaction> GetCDSLBankTransaction(string BankCode, DateTime? FromDate, DateTime? ToDate, string Status)
        {
            ApiService _client = new ApiService();
            var response = _client.GetResponse("Vouchers/CDSLBankTransaction/Get?BankCode=" + BankCode + "&FromDate=" + Util.ToISODateString(FromDate) + "&ToDate=" + Util.ToISODateString(ToDate) + "&Status=" + Status);

            if (response.StatusCode == HttpStatusCode.OK)
            {
                Task<List<BankTransaction>> t = response.Content.ReadAsAsync<List<BankTransaction>>();
                t.Wait();
                return t.Result;
            }
            else
            {
                Task<ExceptionModel> t = response.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Error on gettting Bank Transaction " + t.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// CDSL ledger query; unlike the transaction queries it returns its own CDSLBankLedger
        /// type.
        /// </summary>
        public static List<CDSLBankLedger> GetCDSLBankLedger(string BankCode, DateTime? FromDate, DateTime? ToDate)
        {
            ApiService _client = new ApiService();
            var response = _client.GetResponse("Vouchers/CDSLBankLedger/Get?BankCode=" + BankCode + "&FromDate=" + Util.ToISODateString(FromDate) + "&ToDate=" + Util.ToISODateString(ToDate));

            if (response.StatusCode == HttpStatusCode.OK)
            {
                Task<List<CDSLBankLedger>> t = response.Content.ReadAsAsync<List<CDSLBankLedger>>();
                t.Wait();
                return t.Result;
            }
            else
            {
                Task<ExceptionModel> t = response.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Error on gettting Bank Transaction " + t.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// CDSL book-side entries, returned as the shared OurTransaction type.
        /// </summary>
        public static List<OurTransaction> GetCDSLOurTransaction(string BankCode, DateTime? FromDate, DateTime? ToDate, string Status)
        {
            ApiService _client = new ApiService();
            var response = _client.GetResponse("Vouchers/CDSLOurTransaction/Get?BankCode=" + BankCode + "&FromDate=" + Util.ToISODateString(FromDate) + "&ToDate=" + Util.ToISODateString(ToDate) + "&Status=" + Status);

            if (response.StatusCode == HttpStatusCode.OK)
            {
                Task<List<OurTransaction>> t = response.Content.ReadAsAsync<List<OurTransaction>>();
                t.Wait();
                return t.Result;
            }
            else
            {
                Task<ExceptionModel> t = response.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Error on gettting Bank Transaction " + t.Result.ExceptionMessage);
            }
        }


        /// <summary>
        /// NSDL bank-side entries, with the same parameters and result type as the CDSL version.
        /// </summary>
        public static List<BankTransaction> GetNSDLBankTransaction(string BankCode, DateTime? FromDate, DateTime? ToDate, string Status)
        {
            ApiService _client = new ApiService();
            var response = _client.GetResponse("Vouchers/NSDLBankTransaction/Get?BankCode=" + BankCode + "&FromDate=" + Util.ToISODateString(FromDate) + "&ToDate=" + Util.ToISODateString(ToDate) + "&Status=" + Status);

            if (response.StatusCode == HttpStatusCode.OK)
            {
                Task<List<BankTransaction>> t = response.Content.ReadAsAsync<List<BankTransaction>>();
                t.Wait();
                return t.Result;
            }
            else
            {
                Task<ExceptionModel> t = response.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Error on gettting Bank Transaction " + t.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// NSDL ledger query returning NSDLBankLedger rows for a bank code and date range.
        /// </summary>
        public static List<NSDLBankLedger> GetNSDLBankLedger(string BankCode, DateTime? FromDate, DateTime? ToDate)
        {
            ApiService _client = new ApiService();
            var response = _client.GetResponse("Vouchers/NSDLBankLedger/Get?BankCode=" + BankCode + "&FromDate=" + Util.ToISODateString(FromDate) + "&ToDate=" + Util.ToISODateString(ToDate));

            if (response.StatusCode == HttpStatusCode.OK)
            {
                Task<List<NSDLBankLedger>> t = response.Content.ReadAsAsync<List<NSDLBankLedger>>();
                t.Wait();
                return t.Result;
            }
            else
            {
                Task<ExceptionModel> t = response.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Error on gettting Bank Transaction " + t.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// NSDL book-side entries, returned as the shared OurTransaction type.
        /// </summary>
        public static List<OurTransaction> GetNSDLOurTransaction(string BankCode, DateTime? FromDate, DateTime? ToDate, string Status)
        {
            ApiService _client = new ApiService();
            var response = _client.GetResponse("Vouchers/NSDLOurTransaction/Get?BankCode=" + BankCode + "&FromDate=" + Util.ToISODateString(FromDate) + "&ToDate=" + Util.ToISODateString(ToDate) + "&Status=" + Status);

            if (response.StatusCode == HttpStatusCode.OK)
            {
                Task<List<OurTransaction>> t = response.Content.ReadAsAsync<List<OurTransaction>>();
                t.Wait();
                return t.Result;
            }
            else
            {
                Task<ExceptionModel> t = response.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Error on gettting Bank Transaction " + t.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// Unlike the list queries, this hands back the raw response without checking its status or
        /// reading the body. The caller must check StatusCode, read the content and dispose the
        /// message it now owns.
        /// </summary>
        public static HttpResponseMessage GetBankRecoStatement(BankRecoStatementRequest req)
        {
            ApiService _client = new ApiService();
            return _client.PostResponse("Vouchers/BankRecoStatement/Post", req);
        }

        /// <summary>
        /// The summary report takes the same BankRecoStatementRequest as the statement; only the
        /// route differs.
        /// </summary>
        public static HttpResponseMessage GetBankRecoSummary(BankRecoStatementRequest req)
        {
            ApiService _client = new ApiService();
            return _client.PostResponse("Vouchers/BankRecoSummary/Post", req);
        }

        /// <summary>
        /// CDSL statement route. Like the other five report methods it neither checks the status
        /// nor throws.
        /// </summary>
        public static HttpResponseMessage GetCDSLBankRecoStatement(BankRecoStatementRequest req)
        {
            ApiService _client = new ApiService();
            return _client.PostResponse("Vouchers/CDSLBankRecoStatement/Post", req);
        }

        /// <summary>
        /// CDSL summary route, sharing the request type with every other reconciliation report.
        /// </summary>
        public static HttpResponseMessage GetCDSLBankRecoSummary(BankRecoStatementRequest req)
        {
            ApiService _client = new ApiService();
            return _client.PostResponse("Vouchers/CDSLBankRecoSummary/Post", req);
        }

        /// <summary>
        /// NSDL statement route; the caller checks the returned response.
        /// </summary>
        public static HttpResponseMessage GetNSDLBankRecoStatement(BankRecoStatementRequest req)
        {
            ApiService _client = new ApiService();
            return _client.PostResponse("Vouchers/NSDLBankRecoStatement/Post", req);
        }

        /// <summary>
        /// NSDL summary route, the last of the six raw-response report calls.
        /// </summary>
        public static HttpResponseMessage GetNSDLBankRecoSummary(BankRecoStatementRequest req)
        {
            ApiService _client = new ApiService();
            return _client.PostResponse("Vouchers/NSDLBankRecoSummary/Post", req);
        }

        /// <summary>
        /// Unlike the other GETs, the query string is not assembled here but taken from the
        /// parameter object.
        /// </summary>
        public static List<BankPaymentExport> GetBankPaymentExport(BankPaymentPara para)
        {
            ApiService _client = new ApiService();
            // Concatenation calls para.ToString(), so the query is whatever that returns, and a
            // null para leaves nothing after the "?".
            var response = _client.GetResponse("Vouchers/BankPaymentExport/Get?" + para);

            if (response.StatusCode == HttpStatusCode.OK)
            {
                Task<List<BankPaymentExport>> t = response.Content.ReadAsAsync<List<BankPaymentExport>>();
                t.Wait();
                return t.Result;
            }
            else
            {
                Task<ExceptionModel> t = response.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Error in fetching Bank Payment Export" + t.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// Lists payment requests for one request date filtered by status. The response variable
        /// starts as null but is always set before its StatusCode is read.
        /// </summary>
        public static List<PaymentRequest> GetPaymentRequest(DateTime? RequestDate, string Status)
        {
            ApiService _client = new ApiService();
            HttpResponseMessage response = null;
            response = _client.GetResponse("Vouchers/PaymentRequest/Get?RequestDate=" + Util.ToISODateString(RequestDate) + "&Status=" + Status);

            if (response.StatusCode == HttpStatusCode.OK)
            {
                Task<List<PaymentRequest>> t = response.Content.ReadAsAsync<List<PaymentRequest>>();
                t.Wait();
                return t.Result;
            }
            else
            {
                Task<ExceptionModel> t = response.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Error in fetching Payment Request" + t.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// Uses the same date-and-status query shape as GetPaymentRequest but returns BMCDWRequest
        /// items, and it reuses the "Payment Request" error text.
        /// </summary>
        public static List<BMCDWRequest> GetBMCDWRequest(DateTime? RequestDate, string Status)
        {
            ApiService _client = new ApiService();
            HttpResponseMessage response = null;
            response = _client.GetResponse("Vouchers/BMCDWRequest/Get?RequestDate=" + Util.ToISODateString(RequestDate) + "&Status=" + Status);

            if (response.StatusCode == HttpStatusCode.OK)
            {
                Task<List<BMCDWRequest>> t = response.Content.ReadAsAsync<List<BMCDWRequest>>();
                t.Wait();
                return t.Result;
            }
            else
            {
                Task<ExceptionModel> t = response.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Error in fetching Payment Request" + t.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// Both filters have defaults, so a call with only a date sends
        /// "...&amp;Release=Y&amp;EntrySource=ALL". Passing any other string sends that string
        /// unchanged.
        /// </summary>
        public static List<PaymentRequest> GetPaymentReleaseRequest(DateTime? RequestDate,string Release = "Y",string EntrySource ="ALL")
        {
            ApiService _client = new ApiService();
            HttpResponseMessage response = null;
            response = _client.GetResponse("Vouchers/PaymentReleaseRequest/Get?RequestDate=" + Util.ToISODateString(RequestDate) + "&Release=" + Release + "&EntrySource=" + EntrySource);

            if (response.StatusCode == HttpStatusCode.OK)
            {
                Task<List<PaymentRequest>> t = response.Content.ReadAsAsync<List<PaymentRequest>>();
                t.Wait();
                return t.Result;
            }
            else
            {
                Task<ExceptionModel> t = response.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Error in fetching Payment Release Request" + t.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// Takes a date range instead of one date, and Release defaults to "Y". There is no
        /// EntrySource filter, unlike the payment release query.
        /// </summary>
        public static List<DepositRequest> GetDepositReleaseRequest(DateTime? RequestFDate,DateTime? RequestTDate,string Release="Y")
        {
            ApiService _client = new ApiService();
            HttpResponseMessage response = null;
            response = _client.GetResponse("Vouchers/DepositReleaseRequest/Get?RequestFDate=" + Util.ToISODateString(RequestFDate) + "&RequestTDate=" + Util.ToISODateString(RequestTDate) + "&Release=" + Release );

            if (response.StatusCode == HttpStatusCode.OK)
            {
                Task<List<DepositRequest>> t = response.Content.ReadAsAsync<List<DepositRequest>>();
                t.Wait();
                return t.Result;
            }
            else
            {
                Task<ExceptionModel> t = response.Content.ReadAsAsync<ExceptionModel>();
                // The error text here says "Payment Release Request" even though this query
                // returns deposit requests.
                throw new Exception("Error in fetching Payment Release Request" + t.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// Returns payment requests between two request dates with no status or release filter, so
        /// it covers every request in the range.
        /// </summary>
        public static List<PaymentRequest> GetPaymentRequestLog(DateTime? RequestFromDate, DateTime? RequestToDate)
        {
            ApiService _client = new ApiService();
            HttpResponseMessage response = null;
            response = _client.GetResponse("Vouchers/PaymentRequestLog/Get?RequestFromDate=" + Util.ToISODateString(RequestFromDate) + "&RequestToDate=" + Util.ToISODateString(RequestToDate));

            if (response.StatusCode == HttpStatusCode.OK)
            {
                Task<List<PaymentRequest>> t = response.Content.ReadAsAsync<List<PaymentRequest>>();
                t.Wait();
                return t.Result;
            }
            else
            {
                Task<ExceptionModel> t = response.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Error in fetching Payment Release Request" + t.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// Deposit counterpart of GetPaymentRequestLog; it uses the same from-to date query and has
        /// its own "Deposit Release Request" error text.
        /// </summary>
        public static List<DepositRequest> GetDepositRequestLog(DateTime? RequestFromDate, DateTime? RequestToDate)
        {
            ApiService _client = new ApiService();
            HttpResponseMessage response = null;
            response = _client.GetResponse("Vouchers/DepositRequestLog/Get?RequestFromDate=" + Util.ToISODateString(RequestFromDate) + "&RequestToDate=" + Util.ToISODateString(RequestToDate));

            if (response.StatusCode == HttpStatusCode.OK)
            {
                Task<List<DepositRequest>> t = response.Content.ReadAsAsync<List<DepositRequest>>();
                t.Wait();
                return t.Result;
            }
            else
            {
                Task<ExceptionModel> t = response.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Error in fetching Deposit Release Request" + t.Result.ExceptionMessage);
            }
        }
        #endregion Bank
    }
}
