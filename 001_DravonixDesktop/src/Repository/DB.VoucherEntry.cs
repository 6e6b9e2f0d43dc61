/*
 * Wraps the voucher routes of a web API as blocking static calls on the partial class DB. Each
 * method builds a fresh ApiService, sends one GET or POST to a relative route under Vouchers/
 * (under Common/ for the token), and waits on the reply synchronously. A 200 response body is read
 * as the method's return type: a list of master rows, a double or a decimal. Any other status is
 * read as an ExceptionModel, and its message is wrapped in a plain Exception. The plain, CDSL and
 * NSDL variants share this shape and differ only in route and model type. Write calls that take an
 * ActionType send it in an ORION_ACTION request header, and the #define above stays first because
 * C# only accepts it before any other token of the file.
 */
#define NET471
using Microsoft.SqlServer.Server;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Dravonix.Desktop.API;
using Dravonix.Models;
using Dravonix.Utility;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Net;
using System.Net.Http;
using System.Reflection.Emit;


namespace Dravonix.Desktop.Repository
{
    public partial class DB
    {
        #region -------------------VOUCHER---------------
        /// <summary>
        /// Returns bank/cash master rows for AcType through a GET. The list is whatever the body
        /// deserialises to, so an empty JSON array comes back as an empty list rather than as an
        /// exception.
        /// </summary>
        public static List<Models.Financial.Voucher.BankCashMaster> GetBankCashMaster(String AcType)
        {
            // The method keeps no state between calls, so every lookup goes out through its own
            // ApiService instance.
            ApiService apiService = new ApiService();
            // AcType is appended as the single query value. For example, an AcType of "B" gives
            // the route "Vouchers/BankCashMaster/Get?AcType=B".
            HttpResponseMessage response = apiService.GetResponse("Vouchers/BankCashMaster/Get?AcType=" + AcType);
            // Only 200 counts as success. Any other status, including other 2xx codes such as 201
            // or 204, falls to the error branch.
            if (response.StatusCode == HttpStatusCode.OK)
            {
                // ReadAsAsync comes from the System.Net.Http.Formatting extensions and
                // deserialises the body with the content's media-type formatters.
                var data = response.Content.ReadAsAsync<List<Models.Financial.Voucher.BankCashMaster>>();
                // Wait blocks the calling thread until the body has been read. If reading or
                // deserialising fails, Wait throws an AggregateException wrapping the cause.
                data.Wait();
                return data.Result;
            }
            else
            {
                // The error body is expected in ExceptionModel form. Result blocks the same way
                // Wait does above.
                var excmessage = response.Content.ReadAsAsync<ExceptionModel>();
                // Only ExceptionMessage is carried into the thrown Exception, so the HTTP status
                // code and any other error fields are not passed to the caller.
                throw new Exception("Request Not Successfull With Error " + excmessage.Result.ExceptionMessage);
            }
        }

        #region "Newly Added"
        /// <summary>
        /// Same flow and same return type as GetBankCashMaster. Only the route differs, here the
        /// CDSL bank/cash master route.
        /// </summary>
        public static List<Models.Financial.Voucher.BankCashMaster> GetCDSLBankCashMaster(String AcType)
        {
            ApiService apiService = new ApiService();
            HttpResponseMessage response = apiService.GetResponse("Vouchers/CDSLBankCashMaster/Get?AcType=" + AcType);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var data = response.Content.ReadAsAsync<List<Models.Financial.Voucher.BankCashMaster>>();
                data.Wait();
                return data.Result;
            }
            else
            {
                var excmessage = response.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + excmessage.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// NSDL counterpart of GetBankCashMaster. It uses the same query shape and model type, and
        /// only the route differs.
        /// </summary>
        public static List<Models.Financial.Voucher.BankCashMaster> GetNSDLBankCashMaster(String AcType)
        {
            ApiService apiService = new ApiService();
            HttpResponseMessage response = apiService.GetResponse("Vouchers/NSDLBankCashMaster/Get?AcType=" + AcType);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var data = response.Content.ReadAsAsync<List<Models.Financial.Voucher.BankCashMaster>>();
                data.Wait();
                return data.Result;
            }
            else
            {
                var excmessage = response.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + excmessage.Result.ExceptionMessage);
            }
        }
        #endregion

        /// <summary>
        /// Takes no filter and returns the bank ledger import template rows. Failures are handled
        /// exactly as in the master lookups above.
        /// </summary>
        public static List<Models.Financial.Voucher.BankTemplate> GetBankLedgerImportTemplate()
        {
            ApiService apiService = new ApiService();
            HttpResponseMessage response = apiService.GetResponse("Vouchers/BankLedgerImport/Get");
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var data = response.Content.ReadAsAsync<List<Models.Financial.Voucher.BankTemplate>>();
                data.Wait();
                return data.Result;
            }
            else
            {
                var excmessage = response.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + excmessage.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// Fetches prefix rows for a voucher type and a nullable date. The date is turned into text
        /// by the ToISODateString extension before it goes into the query.
        /// </summary>
        public static List<Models.Financial.Voucher.PrefixMaster> GetPrefixMaster(String VoucherType, DateTime? VoucherDate)
        {
            ApiService apiService = new ApiService();
            // Two query values are joined by "&". For example, VoucherType "JV" gives
            // "Vouchers/PrefixMaster/Get?VoucherType=JV&VoucherDate=" followed by whatever
            // ToISODateString returns for the date.
            HttpResponseMessage response = apiService.GetResponse("Vouchers/PrefixMaster/Get?VoucherType=" + VoucherType + "&VoucherDate=" + VoucherDate.ToISODateString());
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var data = response.Content.ReadAsAsync<List<Models.Financial.Voucher.PrefixMaster>>();
                data.Wait();
                return data.Result;
            }
            else
            {
                var excmessage = response.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + excmessage.Result.ExceptionMessage);
            }
        }

        #region "Newly Added"
        /// <summary>
        /// CDSL variant of GetPrefixMaster. It uses the same parameters, date conversion and
        /// PrefixMaster model, and only the route differs.
        /// </summary>
        public static List<Models.Financial.Voucher.PrefixMaster> GetCDSLPrefixMaster(String VoucherType, DateTime? VoucherDate)
        {
            ApiService apiService = new ApiService();
            HttpResponseMessage response = apiService.GetResponse("Vouchers/CDSLPrefixMaster/Get?VoucherType=" + VoucherType + "&VoucherDate=" + VoucherDate.ToISODateString());
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var data = response.Content.ReadAsAsync<List<Models.Financial.Voucher.PrefixMaster>>();
                data.Wait();
                return data.Result;
            }
            else
            {
                var excmessage = response.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + excmessage.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// NSDL variant of GetPrefixMaster, with the same query shape and return type.
        /// </summary>
        public static List<Models.Financial.Voucher.PrefixMaster> GetNSDLPrefixMaster(String VoucherType, DateTime? VoucherDate)
        {
            ApiService apiService = new ApiService();
            HttpResponseMessage response = apiService.GetResponse("Vouchers/NSDLPrefixMaster/Get?VoucherType=" + VoucherType + "&VoucherDate=" + VoucherDate.ToISODateString());
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var data = response.Content.ReadAsAsync<List<Models.Financial.Voucher.PrefixMaster>>();
                data.Wait();
                return data.Result;
            }
            else
            {
                var excmessage = response.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + excmessage.Result.ExceptionMessage);
            }
        }
        #endregion

        /// <summary>
        /// ReturnFlag defaults to "N". A caller that omits it still sends "ReturnFlag=N", so the
        /// parameter is never missing from the query.
        /// </summary>
        public static List<Models.Financial.Voucher.NarrationMaster> GetNarrationMaster(String VoucherType, String ReturnFlag = "N")
        {
            ApiService apiService = new ApiService();
            // For example, GetNarrationMaster("JV") requests
            // "Vouchers/NarrationMaster/Get?VoucherType=JV&ReturnFlag=N".
            HttpResponseMessage response = apiService.GetResponse("Vouchers/NarrationMaster/Get?VoucherType=" + VoucherType + "&ReturnFlag=" + ReturnFlag);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var data = response.Content.ReadAsAsync<List<Models.Financial.Voucher.NarrationMaster>>();
                data.Wait();
                return data.Result;
            }
            else
            {
                var excmessage = response.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + excmessage.Result.ExceptionMessage);
            }
        }

        #region "Newly Aded"
        /// <summary>
        /// CDSL variant of GetNarrationMaster, with the same default ReturnFlag of "N" and the same
        /// model type.
        /// </summary>
        public static List<Models.Financial.Voucher.NarrationMaster> GetCDSLNarrationMaster(String VoucherType, String ReturnFlag = "N")
        {
            ApiService apiService = new ApiService();
            HttpResponseMessage response = apiService.GetResponse("Vouchers/CDSLNarrationMaster/Get?VoucherType=" + VoucherType + "&ReturnFlag=" + ReturnFlag);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var data = response.Content.ReadAsAsync<List<Models.Financial.Voucher.NarrationMaster>>();
                data.Wait();
                return data.Result;
            }
            else
            {
                var excmessage = response.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + excmessage.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// NSDL variant of GetNarrationMaster, differing only in route.
        /// </summary>
        public static List<Models.Financial.Voucher.NarrationMaster> GetNSDLNarrationMaster(String VoucherType, String ReturnFlag = "N")
        {
            ApiService apiService = new ApiService();
            HttpResponseMessage response = apiService.GetResponse("Vouchers/NSDLNarrationMaster/Get?VoucherType=" + VoucherType + "&ReturnFlag=" + ReturnFlag);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var data = response.Content.ReadAsAsync<List<Models.Financial.Voucher.NarrationMaster>>();
                data.Wait();
                return data.Result;
            }
            else
            {
                var excmessage = response.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + excmessage.Result.ExceptionMessage);
            }
        }
        #endregion

        /// <summary>
        /// Asks for a voucher number keyed by type, prefix and date, sent as three query values in
        /// that order. The date passes through ToISODateString as in GetPrefixMaster.
        /// </summary>
        public static double GetVoucherNo(String VoucherType, String Prefix, DateTime? VoucherDate)
        {
            ApiService apiService = new ApiService();
            HttpResponseMessage response = apiService.GetResponse("Vouchers/VoucherNumber/Get?VoucherType=" + VoucherType + "&Prefix=" + Prefix + "&VoucherDate=" + VoucherDate.ToISODateString());
            if (response.StatusCode == HttpStatusCode.OK)
            {
                // The body is read as a double, so a JSON integer such as 125 reaches the caller
                // as 125.0. A caller that needs an integral number has to convert it.
                var data = response.Content.ReadAsAsync<double>();
                data.Wait();
                return data.Result;
            }
            else
            {
                var excmessage = response.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + excmessage.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// This one route lives under Common/ rather than Vouchers/. It sends Exchange, Segment and
        /// VoucherType as query values and returns the token as a double.
        /// </summary>
        public static double GetVoucherToken(String Exchange, String Segment, String VoucherType)
        {
            ApiService apiService = new ApiService();
            HttpResponseMessage response = apiService.GetResponse("Common/Token/Get?Exchange=" + Exchange + "&Segment=" + Segment + "&VoucherType=" + VoucherType);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var data = response.Content.ReadAsAsync<double>();
                data.Wait();
                return data.Result;
            }
            else
            {
                var excmessage = response.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + excmessage.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// Posts a list of vouchers in one request and returns the decimal the API replies with.
        /// The ActionType travels in a header, not in the body or the query.
        /// </summary>
        public static decimal InsertUpdateVoucher(string ActionType, List<Models.Financial.Voucher.Voucher> req)
        {
            // The nested object initializer does not create a new client. It calls Add on the
            // DefaultRequestHeaders of the Client the new ApiService already exposes, so the
            // header goes on every request sent through that client.
            var apiService = new ApiService
            {
                Client = { DefaultRequestHeaders = { { "ORION_ACTION", ActionType } } }
            };

            // The whole list goes in one POST body. How req is serialised is decided inside
            // ApiService.PostResponse.
            HttpResponseMessage response = apiService.PostResponse("Vouchers/VoucherIUD/Post", req);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                // The decimal is returned unchanged. This method gives it no meaning of its own.
                var data = response.Content.ReadAsAsync<decimal>();
                data.Wait();
                return data.Result;
            }
            else
            {
                var excmessage = response.Content.ReadAsAsync<ExceptionModel>();
                // Write calls use the prefix "Error on Updating Voucher" instead of the lookup
                // prefix, so callers can tell the two groups apart by message.
                throw new Exception("Error on Updating Voucher " + excmessage.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// Posts to the same route with the same ORION_ACTION header as InsertUpdateVoucher. On the
        /// client side the two calls are therefore identical, and any difference must come from the
        /// request data.
        /// </summary>
        public static decimal InsertUpdateVoucherTemplate(string ActionType, List<Models.Financial.Voucher.Voucher> req)
        {
            var apiService = new ApiService
            {
                Client = { DefaultRequestHeaders = { { "ORION_ACTION", ActionType } } }
            };

            HttpResponseMessage response = apiService.PostResponse("Vouchers/VoucherIUD/Post", req);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var data = response.Content.ReadAsAsync<decimal>();
                data.Wait();
                return data.Result;
            }
            else
            {
                var excmessage = response.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Error on Updating Voucher " + excmessage.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// Sends one VoucherImage object rather than a list, and sets no ORION_ACTION header. The
        /// route alone decides how it is handled.
        /// </summary>
        public static decimal InsertUpdateVoucherImage(Models.Financial.Voucher.VoucherImage req)
        {
            ApiService apiService = new ApiService();
            HttpResponseMessage response = apiService.PostResponse("Vouchers/VoucherImage/Post", req);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var data = response.Content.ReadAsAsync<decimal>();
                data.Wait();
                return data.Result;
            }
            else
            {
                var excmessage = response.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Error on Updating Voucher " + excmessage.Result.ExceptionMessage);
            }
        }

        #region "Newly Added"
        /// <summary>
        /// CDSL counterpart of InsertUpdateVoucherImage. It takes a CDSLVoucherImage and posts it
        /// to its own route without an action header.
        /// </summary>
        public static decimal InsertUpdateCDSLVoucherImage(Models.Financial.Voucher.CDSLVoucherImage req)
        {
            ApiService apiService = new ApiService();
            HttpResponseMessage response = apiService.PostResponse("Vouchers/CDSLVoucherImage/Post", req);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var data = response.Content.ReadAsAsync<decimal>();
                data.Wait();
                return data.Result;
            }
            else
            {
                var excmessage = response.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Error on Updating Voucher " + excmessage.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// NSDL counterpart of InsertUpdateVoucherImage, posting an NSDLVoucherImage to its own
        /// route.
        /// </summary>
        public static decimal InsertUpdateNSDLVoucherImage(Models.Financial.Voucher.NSDLVoucherImage req)
        {
            ApiService apiService = new ApiService();
            HttpResponseMessage response = apiService.PostResponse("Vouchers/NSDLVoucherImage/Post", req);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var data = response.Content.ReadAsAsync<decimal>();
                data.Wait();
                return data.Result;
            }
            else
            {
                var excmessage = response.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Error on Updating Voucher " + excmessage.Result.ExceptionMessage);
            }
        }

        //CDSL Changes
        public static decimal CDSLInsertUpdateVoucher(string ActionType, List<Models.Financial.Voucher.CDSLVoucher> req)
        {
            // CDSLInsertUpdateVoucher uses the same pattern as InsertUpdateVoucher, but with
            // CDSLVoucher items and the CDSL IUD route. ActionType is again added to the new
            // client's default headers before the POST.
            var apiService = new ApiService
            {
                Client = { DefaultRequestHeaders = { { "ORION_ACTION", ActionType } } }
            };

            // The CDSL IUD route receives the whole list in one request. A failure anywhere
            // surfaces as one Exception for the whole batch.
            HttpResponseMessage response = apiService.PostResponse("Vouchers/CDSLVoucherIUD/Post", req);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var data = response.Content.ReadAsAsync<decimal>();
                data.Wait();
                return data.Result;
            }
            else
            {
                var excmessage = response.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Error on Updating Voucher " + excmessage.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// NSDL counterpart of CDSLInsertUpdateVoucher. It takes NSDLVoucher items, sends the same
        /// header and posts to the NSDL IUD route.
        /// </summary>
        public static decimal NSDLInsertUpdateVoucher(string ActionType, List<Models.Financial.Voucher.NSDLVoucher> req)
        {
            var apiService = new ApiService
            {
                Client = { DefaultRequestHeaders = { { "ORION_ACTION", ActionType } } }
            };

            HttpResponseMessage response = apiService.PostResponse("Vouchers/NSDLVoucherIUD/Post", req);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var data = response.Content.ReadAsAsync<decimal>();
                data.Wait();
                return data.Result;
            }
            else
            {
                var excmessage = response.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Error on Updating Voucher " + excmessage.Result.ExceptionMessage);
            }
        }
        #endregion

        /// <summary>
        /// Posts SPVoucher items to their own IUD route with the ORION_ACTION header. Otherwise it
        /// follows InsertUpdateVoucher step for step.
        /// </summary>
        public static decimal InsertUpdateSPVoucher(string ActionType, List<Models.Financial.Voucher.SPVoucher> req)
        {
            var apiService = new ApiService
            {
                Client = { DefaultRequestHeaders = { { "ORION_ACTION", ActionType } } }
            };

            HttpResponseMessage response = apiService.PostResponse("Vouchers/SPVoucherIUD/Post", req);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var data = response.Content.ReadAsAsync<decimal>();
                data.Wait();
                return data.Result;
            }
            else
            {
                var excmessage = response.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Error on Updating Voucher " + excmessage.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// Posts debit/credit note items of type DCNote with the ORION_ACTION header. The error
        /// text still says "Voucher", so messages do not tell a note failure from a voucher
        /// failure.
        /// </summary>
        public static decimal InsertUpdateDCNote(string ActionType, List<Models.Financial.Voucher.DCNote> req)
        {
            var apiService = new ApiService
            {
                Client = { DefaultRequestHeaders = { { "ORION_ACTION", ActionType } } }
            };

            HttpResponseMessage response = apiService.PostResponse("Vouchers/DCNoteIUD/Post", req);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var data = response.Content.ReadAsAsync<decimal>();
                data.Wait();
                return data.Result;
            }
            else
            {
                var excmessage = response.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Error on Updating Voucher " + excmessage.Result.ExceptionMessage);
            }
        }

        #region "Newly Added"
        /// <summary>
        /// CDSL variant of InsertUpdateDCNote. It takes CDSLDCNote items and uses the CDSL note
        /// route.
        /// </summary>
        public static decimal InsertUpdateCDSLDCNote(string ActionType, List<Models.Financial.Voucher.CDSLDCNote> req)
        {
            var apiService = new ApiService
            {
                Client = { DefaultRequestHeaders = { { "ORION_ACTION", ActionType } } }
            };

            HttpResponseMessage response = apiService.PostResponse("Vouchers/CDSLDCNoteIUD/Post", req);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var data = response.Content.ReadAsAsync<decimal>();
                data.Wait();
                return data.Result;
            }
            else
            {
                var excmessage = response.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Error on Updating Voucher " + excmessage.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// NSDL variant of InsertUpdateDCNote. It takes NSDLDCNote items and uses the NSDL note
        /// route.
        /// </summary>
        public static decimal InsertUpdateNSDLDCNote(string ActionType, List<Models.Financial.Voucher.NSDLDCNote> req)
        {
            var apiService = new ApiService
            {
                Client = { DefaultRequestHeaders = { { "ORION_ACTION", ActionType } } }
            };

            HttpResponseMessage response = apiService.PostResponse("Vouchers/NSDLDCNoteIUD/Post", req);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var data = response.Content.ReadAsAsync<decimal>();
                data.Wait();
                return data.Result;
            }
            else
            {
                var excmessage = response.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Error on Updating Voucher " + excmessage.Result.ExceptionMessage);
            }
        }
        #endregion

        #region "Newly Added"
        /// <summary>
        /// CDSL variant of InsertUpdateSPVoucher. It posts CDSLSPVoucher items with the
        /// ORION_ACTION header.
        /// </summary>
        public static decimal CDSLInsertUpdateSPVoucher(string ActionType, List<Models.Financial.Voucher.CDSLSPVoucher> req)
        {
            var apiService = new ApiService
            {
                Client = { DefaultRequestHeaders = { { "ORION_ACTION", ActionType } } }
            };

            HttpResponseMessage response = apiService.PostResponse("Vouchers/CDSLSPVoucherIUD/Post", req);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var data = response.Content.ReadAsAsync<decimal>();
                data.Wait();
                return data.Result;
            }
            else
            {
                var excmessage = response.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Error on Updating Voucher " + excmessage.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// NSDL variant of InsertUpdateSPVoucher. It posts NSDLSPVoucher items with the
        /// ORION_ACTION header.
        /// </summary>
        public static decimal NSDLInsertUpdateSPVoucher(string ActionType, List<Models.Financial.Voucher.NSDLSPVoucher> req)
        {
            var apiService = new ApiService
            {
                Client = { DefaultRequestHeaders = { { "ORION_ACTION", ActionType } } }
            };

            HttpResponseMessage response = apiService.PostResponse("Vouchers/NSDLSPVoucherIUD/Post", req);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var data = response.Content.ReadAsAsync<decimal>();
                data.Wait();
                return data.Result;
            }
            else
            {
                var excmessage = response.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Error on Updating Voucher " + excmessage.Result.ExceptionMessage);
            }
        }
        #endregion

        /// <summary>
        /// Posts vouchers to the reconciliation route without an action header. The decimal reply
        /// is returned as is, and a non-200 status throws with the "Error on Updating Voucher"
        /// prefix.
        /// </summary>
        public static decimal ReconcileVoucher(List<Models.Financial.Voucher.Voucher> req)
        {
            ApiService apiService = new ApiService();
            HttpResponseMessage response = apiService.PostResponse("Vouchers/VoucherReconcilation/Post", req);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var data = response.Content.ReadAsAsync<decimal>();
                data.Wait();
                return data.Result;
            }
            else
            {
                var excmessage = response.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Error on Updating Voucher " + excmessage.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// Posts BankAutoRecoTransaction items to the POST side of the AutoBankReconcilation route.
        /// AutoReconcileVoucher below uses the GET side of the same path.
        /// </summary>
        public static decimal ManualReconcileVoucher(List<Models.Financial.Voucher.BankAutoRecoTransaction> req)
        {
            ApiService apiService = new ApiService();
            HttpResponseMessage response = apiService.PostResponse("Vouchers/AutoBankReconcilation/Post", req);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var data = response.Content.ReadAsAsync<decimal>();
                data.Wait();
                return data.Result;
            }
            else
            {
                var excmessage = response.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Error on Updating Voucher " + excmessage.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// Triggers reconciliation for one bank through a GET carrying only BankCode, and returns
        /// the decimal reply.
        /// </summary>
        public static decimal AutoReconcileVoucher(String BankCode)
        {
            ApiService apiService = new ApiService();

            // BankCode is the only query value. For example, "HDFC01" gives
            // "Vouchers/AutoBankReconcilation/Get?BankCode=HDFC01".
            HttpResponseMessage response = apiService.GetResponse("Vouchers/AutoBankReconcilation/Get?BankCode=" + BankCode);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var data = response.Content.ReadAsAsync<decimal>();
                data.Wait();
                return data.Result;
            }
            else
            {
                var excmessage = response.Content.ReadAsAsync<ExceptionModel>();
                // Although this call is a GET, it reports failure with the write-side message
                // prefix.
                throw new Exception("Error on Updating Voucher " + excmessage.Result.ExceptionMessage);
            }
        }

        //CDSL Changes
        public static decimal CDSLReconcileVoucher(List<Models.Financial.Voucher.CDSLVoucher> req)
        {
            // CDSLReconcileVoucher is the CDSL counterpart of ReconcileVoucher. It posts
            // CDSLVoucher items to the CDSL reconciliation route without an action header.
            ApiService apiService = new ApiService();
            HttpResponseMessage response = apiService.PostResponse("Vouchers/CDSLVoucherReconcilation/Post", req);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var data = response.Content.ReadAsAsync<decimal>();
                data.Wait();
                return data.Result;
            }
            else
            {
                var excmessage = response.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Error on Updating Voucher " + excmessage.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// CDSL counterpart of ManualReconcileVoucher. It uses the same BankAutoRecoTransaction
        /// model and the POST side of the CDSL auto-reconciliation path.
        /// </summary>
        public static decimal CDSLManualReconcileVoucher(List<Models.Financial.Voucher.BankAutoRecoTransaction> req)
        {
            ApiService apiService = new ApiService();
            HttpResponseMessage response = apiService.PostResponse("Vouchers/CDSLAutoBankReconcilation/Post", req);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var data = response.Content.ReadAsAsync<decimal>();
                data.Wait();
                return data.Result;
            }
            else
            {
                var excmessage = response.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Error on Updating Voucher " + excmessage.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// CDSL counterpart of AutoReconcileVoucher, sending only BankCode on the GET side of the
        /// CDSL auto-reconciliation path.
        /// </summary>
        public static decimal CDSLAutoReconcileVoucher(String BankCode)
        {
            ApiService apiService = new ApiService();

            // The query shape matches AutoReconcileVoucher, and only the path segment differs.
            HttpResponseMessage response = apiService.GetResponse("Vouchers/CDSLAutoBankReconcilation/Get?BankCode=" + BankCode);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var data = response.Content.ReadAsAsync<decimal>();
                data.Wait();
                return data.Result;
            }
            else
            {
                var excmessage = response.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Error on Updating Voucher " + excmessage.Result.ExceptionMessage);
            }
        }
        #endregion
    }
}
