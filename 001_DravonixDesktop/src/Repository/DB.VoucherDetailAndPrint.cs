/*
 * Wraps the web API's voucher endpoints in static, blocking calls on the partial DB class. They
 * cover reconciliation, reports, voucher images, printing and release. Each method creates a new
 * ApiService and sends one GET or POST to a route under Vouchers. Reconcile, report, image and
 * release methods check the status: on 200 they deserialize the body into a decimal or a typed
 * list, and otherwise they read an ExceptionModel from the body and throw a System.Exception
 * carrying its message. Print methods instead put the report type in an ORION_ACTION header and
 * return the raw HttpResponseMessage. The methods keep no state of their own between calls.
 */
using Dravonix.Desktop.API;
using Dravonix.Models;
using Dravonix.Models.Common;
using Dravonix.Models.Financial.Voucher;
using Dravonix.Utility;
using System;
using System.Collections.Generic;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Windows.Forms;
namespace Dravonix.Desktop.Repository
{
    public partial class DB
    {
        /// <summary>
        /// Posts the NSDL voucher rows to the reconciliation route and returns the decimal the
        /// server sends back. The request body is the list as given, so an empty list is still sent
        /// and the server decides what that means.
        /// </summary>
        public static decimal NSDLReconcileVoucher(List<Dravonix.Models.Financial.Voucher.NSDLVoucher> req)
        {
            ApiService service = new ApiService();
            var resp = service.PostResponse("Vouchers/NSDLVoucherReconcilation/Post", req);
            // Only exactly 200 counts as success. Any other status, including other 2xx codes such
            // as 204, goes to the error branch and its body is read as an ExceptionModel.
            if (resp.StatusCode == HttpStatusCode.OK)
            {
                // ReadAsAsync only starts deserialization. Wait blocks the calling thread until it
                // finishes, so a body that cannot be read as a decimal surfaces here as an
                // AggregateException rather than later.
                var data = resp.Content.ReadAsAsync<decimal>();
                data.Wait();
                return data.Result;
            }
            else
            {
                // There is no Wait here because reading Result on the next line blocks the same
                // way. If the error body cannot be read as an ExceptionModel, the failure comes
                // out of Result as an AggregateException instead of the message built below.
                var data = resp.Content.ReadAsAsync<ExceptionModel>();
                throw new System.Exception("Error on Updating Voucher " + data.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// Posts BankAutoRecoTransaction rows to the NSDLAutoBankReconcilation Post route and
        /// returns the server's decimal on 200. On any other status it throws, with the same prefix
        /// and server message as the other reconcile calls.
        /// </summary>
        public static decimal NSDLManualReconcileVoucher(List<BankAutoRecoTransaction> req)
        {
            ApiService service = new ApiService();
            var resp = service.PostResponse("Vouchers/NSDLAutoBankReconcilation/Post", req);
            if (resp.StatusCode == HttpStatusCode.OK)
            {
                var data = resp.Content.ReadAsAsync<decimal>();
                data.Wait();
                return data.Result;
            }
            else
            {
                var data = resp.Content.ReadAsAsync<ExceptionModel>();
                throw new System.Exception("Error on Updating Voucher " + data.Result.ExceptionMessage);
            }
        }
        /// <summary>
        /// Uses the same route name as the row-posting method above, but sends a GET with only a
        /// bank code, so the server chooses what to reconcile. For BankCode "B01" the request path
        /// is Vouchers/NSDLAutoBankReconcilation/Get?BankCode=B01. The returned decimal is read as
        /// in the POST variants.
        /// </summary>
        public static decimal NSDLAutoReconcileVoucher(string BankCode)
        {
            ApiService service = new ApiService();
            var resp = service.GetResponse("Vouchers/NSDLAutoBankReconcilation/Get?BankCode=" + BankCode);
            if (resp.StatusCode == HttpStatusCode.OK)
            {
                var data = resp.Content.ReadAsAsync<decimal>();
                data.Wait();
                return data.Result;
            }
            else
            {
                var data = resp.Content.ReadAsAsync<ExceptionModel>();
                throw new System.Exception("Error on Updating Voucher " + data.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// Fetches the general voucher report filtered by type, date range, status, bank, bill
        /// number, account and token. Every key is always written into the query, even when its
        /// value is empty. With the defaults, the path ends in &amp;AccountID=&amp;Token=, so the
        /// server gets those keys with empty values rather than not at all.
        /// </summary>
        public static List<Models.Financial.Voucher.Voucher> GetVoucherDetail(string VoucherType, DateTime? FromDate, DateTime? ToDate, string Status, string BankCode,
            string BillNo, string AccountID = "", string Token = "")
        {

            ApiService service = new ApiService();
            // Both dates pass through Util.ToISODateString before being appended. The other values
            // are joined as given, so callers must pass values that need no escaping; a value
            // holding & or = would change which parameters the server sees.
            var resp = service.GetResponse("Vouchers/VoucherReport/Get?VoucherType=" + VoucherType + "&FromDate=" + Util.ToISODateString(FromDate) +
                "&ToDate=" + Util.ToISODateString(ToDate) + "&Status=" + Status + "&BankCode=" + BankCode + "&BillNo=" + BillNo + "&AccountID=" + AccountID +
                "&Token=" + Token);
            if (resp.StatusCode == HttpStatusCode.OK)
            {
                // The whole report arrives in one response and is deserialized into one in-memory
                // list. Its size depends only on how narrow the filters are.
                var data = resp.Content.ReadAsAsync<List<Models.Financial.Voucher.Voucher>>();
                data.Wait();
                return data.Result;
            }
            else
            {
                var data = resp.Content.ReadAsAsync<ExceptionModel>();
                throw new System.Exception("Error on Updating Voucher " + data.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// Uses the same eight filters, query layout and Voucher element type as GetVoucherDetail,
        /// but requests the VoucherReportReco route. Callers can swap one for the other without
        /// changing how they handle the result.
        /// </summary>
        public static List<Models.Financial.Voucher.Voucher> GetVoucherDetailReco(string VoucherType, DateTime? FromDate, DateTime? ToDate, string Status, string BankCode,
        string BillNo, string AccountID = "", string Token = "")
        {

            ApiService service = new ApiService();
            var resp = service.GetResponse("Vouchers/VoucherReportReco/Get?VoucherType=" + VoucherType + "&FromDate=" + Util.ToISODateString(FromDate) +
                "&ToDate=" + Util.ToISODateString(ToDate) + "&Status=" + Status + "&BankCode=" + BankCode + "&BillNo=" + BillNo + "&AccountID=" + AccountID +
                "&Token=" + Token);
            if (resp.StatusCode == HttpStatusCode.OK)
            {
                var data = resp.Content.ReadAsAsync<List<Models.Financial.Voucher.Voucher>>();
                data.Wait();
                return data.Result;
            }
            else
            {
                var data = resp.Content.ReadAsAsync<ExceptionModel>();
                throw new System.Exception("Error on Updating Voucher " + data.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// Returns the images stored for one voucher, identified by voucher type and number. Unlike
        /// the report methods, Token has no default here, so every caller must pass it. It is
        /// appended as the last query key.
        /// </summary>
        public static List<VoucherImage> GetVoucherImage(string VoucherType, string VoucherNo, string Token)
        {

            ApiService service = new ApiService();
            var resp = service.GetResponse("Vouchers/VoucherImage/Get?VoucherType=" + VoucherType + "&VoucherNo=" + VoucherNo + "&Token=" +
                Token);
            if (resp.StatusCode == HttpStatusCode.OK)
            {
                var data = resp.Content.ReadAsAsync<List<VoucherImage>>();
                data.Wait();
                return data.Result;
            }
            else
            {
                var data = resp.Content.ReadAsAsync<ExceptionModel>();
                // The error prefix names the image request, so callers can tell image failures
                // apart from report failures by the message text alone.
                throw new System.Exception("Error on Getting Voucher Image " + data.Result.ExceptionMessage);
            }
        }
        /// <summary>
        /// Works like GetVoucherImage, with the same three parameters and query layout. It requests
        /// the CDSLVoucherImage route and deserializes into CDSLVoucherImage elements.
        /// </summary>
        public static List<CDSLVoucherImage> GetCDSLVoucherImage(string VoucherType, string VoucherNo, string Token)
        {

            ApiService service = new ApiService();
            var resp = service.GetResponse("Vouchers/CDSLVoucherImage/Get?VoucherType=" + VoucherType + "&VoucherNo=" + VoucherNo + "&Token=" +
                Token);
            if (resp.StatusCode == HttpStatusCode.OK)
            {
                var data = resp.Content.ReadAsAsync<List<CDSLVoucherImage>>();
                data.Wait();
                return data.Result;
            }
            else
            {
                var data = resp.Content.ReadAsAsync<ExceptionModel>();
                throw new System.Exception("Error on Getting Voucher Image " + data.Result.ExceptionMessage);
            }
        }
        /// <summary>
        /// Works like GetVoucherImage, with the same three parameters and query layout. It requests
        /// the NSDLVoucherImage route and deserializes into NSDLVoucherImage elements.
        /// </summary>
        public static List<NSDLVoucherImage> GetNSDLVoucherImage(string VoucherType, string VoucherNo, string Token)
        {

            ApiService service = new ApiService();
            var resp = service.GetResponse("Vouchers/NSDLVoucherImage/Get?VoucherType=" + VoucherType + "&VoucherNo=" + VoucherNo + "&Token=" +
                Token);
            if (resp.StatusCode == HttpStatusCode.OK)
            {
                var data = resp.Content.ReadAsAsync<List<NSDLVoucherImage>>();
                data.Wait();
                return data.Result;
            }
            else
            {
                var data = resp.Content.ReadAsAsync<ExceptionModel>();
                throw new System.Exception("Error on Getting Voucher Image " + data.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// Sends the eight report filters to the CDSLVoucherReport route and returns CDSLVoucher
        /// rows. CDSLReleaseVoucher posts this same element type.
        /// </summary>
        public static List<CDSLVoucher> GetCDSLVoucherDetail(string VoucherType, DateTime? FromDate, DateTime? ToDate, string Status, string BankCode,
            string BillNo, string AccountID = "", string Token = "")
        {

            ApiService service = new ApiService();
            var resp = service.GetResponse("Vouchers/CDSLVoucherReport/Get?VoucherType=" + VoucherType + "&FromDate=" + Util.ToISODateString(FromDate) +
                "&ToDate=" + Util.ToISODateString(ToDate) + "&Status=" + Status + "&BankCode=" + BankCode + "&BillNo=" + BillNo + "&AccountID=" + AccountID +
                "&Token=" + Token);
            if (resp.StatusCode == HttpStatusCode.OK)
            {
                var data = resp.Content.ReadAsAsync<List<CDSLVoucher>>();
                data.Wait();
                return data.Result;
            }
            else
            {
                var data = resp.Content.ReadAsAsync<ExceptionModel>();
                throw new System.Exception("Error on Updating Voucher " + data.Result.ExceptionMessage);
            }
        }
        /// <summary>
        /// Sends the eight report filters to the NSDLVoucherReport route and returns NSDLVoucher
        /// rows. NSDLReleaseVoucher and NSDLReconcileVoucher both post this same element type.
        /// </summary>
        public static List<NSDLVoucher> GetNSDLVoucherDetail(string VoucherType, DateTime? FromDate, DateTime? ToDate, string Status, string BankCode,
            string BillNo, string AccountID = "", string Token = "")
        {

            ApiService service = new ApiService();
            var resp = service.GetResponse("Vouchers/NSDLVoucherReport/Get?VoucherType=" + VoucherType + "&FromDate=" + Util.ToISODateString(FromDate) +
                "&ToDate=" + Util.ToISODateString(ToDate) + "&Status=" + Status + "&BankCode=" + BankCode + "&BillNo=" + BillNo + "&AccountID=" + AccountID +
                "&Token=" + Token);
            if (resp.StatusCode == HttpStatusCode.OK)
            {
                var data = resp.Content.ReadAsAsync<List<NSDLVoucher>>();
                data.Wait();
                return data.Result;
            }
            else
            {
                var data = resp.Content.ReadAsAsync<ExceptionModel>();
                throw new System.Exception("Error on Updating Voucher " + data.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// Reads bank payment export rows. Its filters differ from the report methods: it takes
        /// BatchNo in place of BillNo and has no AccountID or Token. The query therefore carries
        /// exactly six keys: VoucherType, FromDate, ToDate, Status, BankCode and BatchNo.
        /// </summary>
        public static List<Dravonix.Models.Financial.Voucher.Voucher> GetBankPaymentVoucherDetail(string VoucherType, DateTime? FromDate, DateTime? ToDate,
            string Status, string BankCode, string BatchNo)
        {

            ApiService service = new ApiService();
            var resp = service.GetResponse("Vouchers/BankPaymentExport/Get?VoucherType=" + VoucherType + "&FromDate=" + Util.ToISODateString(FromDate) +
                "&ToDate=" + Util.ToISODateString(ToDate) + "&Status=" + Status + "&BankCode=" + BankCode + "&BatchNo=" + BatchNo);
            if (resp.StatusCode == HttpStatusCode.OK)
            {
                var data = resp.Content.ReadAsAsync<List<Dravonix.Models.Financial.Voucher.Voucher>>();
                data.Wait();
                return data.Result;
            }
            else
            {
                var data = resp.Content.ReadAsAsync<ExceptionModel>();
                // The error prefix names the bank payment lookup instead of the voucher-update
                // text the report methods use.
                throw new System.Exception("Error on getting Bank Payment Voucher " + data.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// Returns VoucherBatch rows for a voucher type, date range, bank and payment type. There
        /// is no Status filter here; PaymentType takes its place as the fifth and last query key.
        /// </summary>
        public static List<Dravonix.Models.Financial.Voucher.VoucherBatch> GetBankPaymentVoucherBatch(string VoucherType, DateTime? FromDate, DateTime? ToDate, string BankCode,
            string PaymentType)
        {
            ApiService service = new ApiService();
            var resp = service.GetResponse("Vouchers/BankPaymentExportBatch/Get?VoucherType=" + VoucherType + "&FromDate=" + Util.ToISODateString(FromDate) +
                "&ToDate=" + Util.ToISODateString(ToDate) + "&BankCode=" + BankCode + "&PaymentType=" + PaymentType);
            if (resp.StatusCode == HttpStatusCode.OK)
            {
                var data = resp.Content.ReadAsAsync<List<Dravonix.Models.Financial.Voucher.VoucherBatch>>();
                data.Wait();
                return data.Result;
            }
            else
            {
                var data = resp.Content.ReadAsAsync<ExceptionModel>();
                throw new System.Exception("Error on Getting Bank Payment Voucher Batch " + data.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// Sends the same eight filters as GetVoucherDetail to the SPVoucherReport route and
        /// deserializes the body into SPVoucher rows.
        /// </summary>
        public static List<SPVoucher> GetSPVoucherDetail(string VoucherType, DateTime? FromDate, DateTime? ToDate, string Status, string BankCode,
            string BillNo, string AccountID = "", string Token = "")
        {
            ApiService service = new ApiService();
            var resp = service.GetResponse("Vouchers/SPVoucherReport/Get?VoucherType=" + VoucherType + "&FromDate=" + Util.ToISODateString(FromDate) +
                "&ToDate=" + Util.ToISODateString(ToDate) + "&Status=" + Status + "&BankCode=" + BankCode + "&BillNo=" + BillNo + "&AccountID=" + AccountID +
                "&Token=" + Token);
            if (resp.StatusCode == HttpStatusCode.OK)
            {
                var data = resp.Content.ReadAsAsync<List<SPVoucher>>();
                data.Wait();
                return data.Result;
            }
            else
            {
                var data = resp.Content.ReadAsAsync<ExceptionModel>();
                throw new System.Exception("Error on Updating Voucher " + data.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// Requests the PMSADVVoucherReport route with the same eight filters as GetVoucherDetail
        /// and returns PMSADVVoucher rows. The route and element type decide what comes back,
        /// whatever the method name says.
        /// </summary>
        public static List<PMSADVVoucher> GetPMSADBVoucherDetail(string VoucherType, DateTime? FromDate, DateTime? ToDate, string Status, string BankCode,
            string BillNo, string AccountID = "", string Token = "")
        {
            ApiService service = new ApiService();
            var resp = service.GetResponse("Vouchers/PMSADVVoucherReport/Get?VoucherType=" + VoucherType + "&FromDate=" + Util.ToISODateString(FromDate) +
                "&ToDate=" + Util.ToISODateString(ToDate) + "&Status=" + Status + "&BankCode=" + BankCode + "&BillNo=" + BillNo + "&AccountID=" + AccountID +
                "&Token=" + Token);
            if (resp.StatusCode == HttpStatusCode.OK)
            {
                var data = resp.Content.ReadAsAsync<List<PMSADVVoucher>>();
                data.Wait();
                return data.Result;
            }
            else
            {
                var data = resp.Content.ReadAsAsync<ExceptionModel>();
                throw new System.Exception("Error on Updating Voucher " + data.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// Sends the eight standard filters to the DCNoteReport route and returns DCNote rows. On
        /// any non-200 status it throws with the shared voucher prefix and the server's message.
        /// </summary>
        public static List<DCNote> GetDCNoteDetail(string VoucherType, DateTime? FromDate, DateTime? ToDate, string Status, string BankCode,
            string BillNo, string AccountID = "", string Token = "")
        {
            ApiService service = new ApiService();
            var resp = service.GetResponse("Vouchers/DCNoteReport/Get?VoucherType=" + VoucherType + "&FromDate=" + Util.ToISODateString(FromDate) +
                "&ToDate=" + Util.ToISODateString(ToDate) + "&Status=" + Status + "&BankCode=" + BankCode + "&BillNo=" + BillNo + "&AccountID=" + AccountID +
                "&Token=" + Token);
            if (resp.StatusCode == HttpStatusCode.OK)
            {
                var data = resp.Content.ReadAsAsync<List<DCNote>>();
                data.Wait();
                return data.Result;
            }
            else
            {
                var data = resp.Content.ReadAsAsync<ExceptionModel>();
                throw new System.Exception("Error on Updating Voucher " + data.Result.ExceptionMessage);
            }
        }
        /// <summary>
        /// Sends the eight standard filters to the CDSLDCNoteReport route and returns CDSLDCNote
        /// rows.
        /// </summary>
        public static List<CDSLDCNote> GetCDSLDCNoteDetail(string VoucherType, DateTime? FromDate, DateTime? ToDate, string Status, string BankCode,
            string BillNo, string AccountID = "", string Token = "")
        {
            ApiService service = new ApiService();
            var resp = service.GetResponse("Vouchers/CDSLDCNoteReport/Get?VoucherType=" + VoucherType + "&FromDate=" + Util.ToISODateString(FromDate) +
                "&ToDate=" + Util.ToISODateString(ToDate) + "&Status=" + Status + "&BankCode=" + BankCode + "&BillNo=" + BillNo + "&AccountID=" + AccountID +
                "&Token=" + Token);
            if (resp.StatusCode == HttpStatusCode.OK)
            {
                var data = resp.Content.ReadAsAsync<List<CDSLDCNote>>();
                data.Wait();
                return data.Result;
            }
            else
            {
                var data = resp.Content.ReadAsAsync<ExceptionModel>();
                throw new System.Exception("Error on Updating Voucher " + data.Result.ExceptionMessage);
            }
        }
        /// <summary>
        /// Sends the eight standard filters to the NSDLDCNoteReport route and returns NSDLDCNote
        /// rows.
        /// </summary>
        public static List<NSDLDCNote> GetNSDLDCNoteDetail(string VoucherType, DateTime? FromDate, DateTime? ToDate, string Status, string BankCode,
            string BillNo, string AccountID = "", string Token = "")
        {
            ApiService service = new ApiService();
            var resp = service.GetResponse("Vouchers/NSDLDCNoteReport/Get?VoucherType=" + VoucherType + "&FromDate=" + Util.ToISODateString(FromDate) +
                "&ToDate=" + Util.ToISODateString(ToDate) + "&Status=" + Status + "&BankCode=" + BankCode + "&BillNo=" + BillNo + "&AccountID=" + AccountID +
                "&Token=" + Token);
            if (resp.StatusCode == HttpStatusCode.OK)
            {
                var data = resp.Content.ReadAsAsync<List<NSDLDCNote>>();
                data.Wait();
                return data.Result;
            }
            else
            {
                var data = resp.Content.ReadAsAsync<ExceptionModel>();
                throw new System.Exception("Error on Updating Voucher " + data.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// This CDSL SP report takes only six filters. It has no AccountID or Token, so the query
        /// ends at BillNo, and callers cannot narrow it by account.
        /// </summary>
        public static List<CDSLSPVoucher> GetCDSLSPVoucherDetail(string VoucherType, DateTime? FromDate, DateTime? ToDate, string Status, string BankCode,
            string BillNo)
        {

            ApiService service = new ApiService();
            var resp = service.GetResponse("Vouchers/CDSLSPVoucherReport/Get?VoucherType=" + VoucherType + "&FromDate=" + Util.ToISODateString(FromDate) +
                "&ToDate=" + Util.ToISODateString(ToDate) + "&Status=" + Status + "&BankCode=" + BankCode + "&BillNo=" + BillNo);
            if (resp.StatusCode == HttpStatusCode.OK)
            {
                var data = resp.Content.ReadAsAsync<List<CDSLSPVoucher>>();
                data.Wait();
                return data.Result;
            }
            else
            {
                var data = resp.Content.ReadAsAsync<ExceptionModel>();
                throw new System.Exception("Error on Updating Voucher " + data.Result.ExceptionMessage);
            }
        }
        /// <summary>
        /// Mirrors GetCDSLSPVoucherDetail for the NSDLSPVoucherReport route, with the same six
        /// filters, and returns NSDLSPVoucher rows.
        /// </summary>
        public static List<NSDLSPVoucher> GetNSDLSPVoucherDetail(string VoucherType, DateTime? FromDate, DateTime? ToDate, string Status, string BankCode,
           string BillNo)
        {

            ApiService service = new ApiService();
            var resp = service.GetResponse("Vouchers/NSDLSPVoucherReport/Get?VoucherType=" + VoucherType + "&FromDate=" + Util.ToISODateString(FromDate) +
                "&ToDate=" + Util.ToISODateString(ToDate) + "&Status=" + Status + "&BankCode=" + BankCode + "&BillNo=" + BillNo);
            if (resp.StatusCode == HttpStatusCode.OK)
            {
                var data = resp.Content.ReadAsAsync<List<NSDLSPVoucher>>();
                data.Wait();
                return data.Result;
            }
            else
            {
                var data = resp.Content.ReadAsAsync<ExceptionModel>();
                throw new System.Exception("Error on Updating Voucher " + data.Result.ExceptionMessage);
            }
        }
        /// <summary>
        /// Posts several print requests in one call and returns the response untouched. No status
        /// check or deserialization happens here, so the caller must inspect StatusCode, read the
        /// content itself and dispose the HttpResponseMessage.
        /// </summary>
        public static HttpResponseMessage BulkVoucherPrint(List<VoucherPrintRequest> req, string ReportType)
        {
            ApiService service = new ApiService();
            // ReportType travels as the ORION_ACTION request header, not in the body or query. It
            // is added before PostResponse because a client's default headers are applied when a
            // request is sent.
            service.Client.DefaultRequestHeaders.Add("ORION_ACTION", ReportType);
            var resp = service.PostResponse("Vouchers/BulkVoucherPrint/Post", req);
            return resp;
        }
        /// <summary>
        /// Single-request form of BulkVoucherPrint. It posts one VoucherPrintRequest to the
        /// VoucherPrint route, and the caller handles the raw response the same way.
        /// </summary>
        public static HttpResponseMessage VoucherPrint(VoucherPrintRequest req, string ReportType)
        {
            ApiService service = new ApiService();
            service.Client.DefaultRequestHeaders.Add("ORION_ACTION", ReportType);
            var resp = service.PostResponse("Vouchers/VoucherPrint/Post", req);
            return resp;
        }

        /// <summary>
        /// Posts one request to the PMSVoucherPrint route with the ORION_ACTION header. The
        /// response comes back unchecked, as in the other print methods.
        /// </summary>
        public static HttpResponseMessage PMSVoucherPrint(VoucherPrintRequest req, string ReportType)
        {
            ApiService service = new ApiService();
            service.Client.DefaultRequestHeaders.Add("ORION_ACTION", ReportType);
            var resp = service.PostResponse("Vouchers/PMSVoucherPrint/Post", req);
            return resp;
        }



        /// <summary>
        /// List form of PMSVoucherPrint. All requests go in one POST to the BulkPMSVoucherPrint
        /// route, so a non-success status applies to the whole batch.
        /// </summary>
        public static HttpResponseMessage BulkPMSVoucherPrint(List<VoucherPrintRequest> req, string ReportType)
        {
            ApiService service = new ApiService();
            service.Client.DefaultRequestHeaders.Add("ORION_ACTION", ReportType);
            var resp = service.PostResponse("Vouchers/BulkPMSVoucherPrint/Post", req);
            return resp;
        }

        /// <summary>
        /// Posts a VoucherPrintRequest to the CHQDepositSlip route with the same header convention
        /// as VoucherPrint. Status checking is again left to the caller.
        /// </summary>
        public static HttpResponseMessage CHQDepositSlip(VoucherPrintRequest req, string ReportType)
        {
            ApiService service = new ApiService();
            service.Client.DefaultRequestHeaders.Add("ORION_ACTION", ReportType);
            var resp = service.PostResponse("Vouchers/CHQDepositSlip/Post", req);
            return resp;
        }

        /// <summary>
        /// Takes a CDSLVoucherPrintRequest instead of the shared request type and posts it to the
        /// CDSLVoucherPrint route. The report type is again sent as the header.
        /// </summary>
        public static HttpResponseMessage CDSLVoucherPrint(CDSLVoucherPrintRequest req, string ReportType)
        {
            ApiService service = new ApiService();
            service.Client.DefaultRequestHeaders.Add("ORION_ACTION", ReportType);
            var resp = service.PostResponse("Vouchers/CDSLVoucherPrint/Post", req);
            return resp;
        }
        /// <summary>
        /// Takes an NSDLVoucherPrintRequest and posts it to the NSDLVoucherPrint route. The raw
        /// response is returned for the caller to check and dispose.
        /// </summary>
        public static HttpResponseMessage NSDLVoucherPrint(NSDLVoucherPrintRequest req, string ReportType)
        {
            ApiService service = new ApiService();
            service.Client.DefaultRequestHeaders.Add("ORION_ACTION", ReportType);
            var resp = service.PostResponse("Vouchers/NSDLVoucherPrint/Post", req);
            return resp;
        }
        /// <summary>
        /// Posts the selected Voucher rows to the release route and returns the server's decimal on
        /// 200; any other status throws with the server's message. The list's element type is the
        /// one GetVoucherDetail and GetVoucherDetailReco return.
        /// </summary>
        public static decimal ReleaseVoucher(List<Dravonix.Models.Financial.Voucher.Voucher> req)
        {
            ApiService service = new ApiService();
            var resp = service.PostResponse("Vouchers/VoucherRelease/Post", req);
            if (resp.StatusCode == HttpStatusCode.OK)
            {
                var data = resp.Content.ReadAsAsync<decimal>();
                data.Wait();
                return data.Result;
            }
            else
            {
                var data = resp.Content.ReadAsAsync<ExceptionModel>();
                throw new System.Exception("Error on Updating Voucher " + data.Result.ExceptionMessage);
            }
        }
        /// <summary>
        /// CDSL form of ReleaseVoucher. It posts CDSLVoucher rows, the type GetCDSLVoucherDetail
        /// returns, to the CDSLVoucherRelease route.
        /// </summary>
        public static decimal CDSLReleaseVoucher(List<Dravonix.Models.Financial.Voucher.CDSLVoucher> req)
        {
            ApiService service = new ApiService();
            var resp = service.PostResponse("Vouchers/CDSLVoucherRelease/Post", req);
            if (resp.StatusCode == HttpStatusCode.OK)
            {
                var data = resp.Content.ReadAsAsync<decimal>();
                data.Wait();
                return data.Result;
            }
            else
            {
                var data = resp.Content.ReadAsAsync<ExceptionModel>();
                throw new System.Exception("Error on Updating Voucher " + data.Result.ExceptionMessage);
            }
        }
        /// <summary>
        /// NSDL form of ReleaseVoucher. It posts NSDLVoucher rows, the type GetNSDLVoucherDetail
        /// returns, to the NSDLVoucherRelease route and reads the decimal result the same way.
        /// </summary>
        public static decimal NSDLReleaseVoucher(List<Dravonix.Models.Financial.Voucher.NSDLVoucher> req)
        {
            ApiService service = new ApiService();
            var resp = service.PostResponse("Vouchers/NSDLVoucherRelease/Post", req);
            if (resp.StatusCode == HttpStatusCode.OK)
            {
                var data = resp.Content.ReadAsAsync<decimal>();
                data.Wait();
                return data.Result;
            }
            else
            {
                var data = resp.Content.ReadAsAsync<ExceptionModel>();
                throw new System.Exception("Error on Updating Voucher " + data.Result.ExceptionMessage);
            }
        }
    }
}
