/*
 * Wraps the server's HTTP API for payment, BMCDW and ACH requests, contra vouchers,
 * payment-gateway files, ledger reconciliation, reference-number checks, login tokens and
 * brokerage, demat, depository and stamp-duty slab masters. Each method creates its own
 * ApiService, sends one GET or POST, and blocks on the response with Wait or Result, so every call
 * is synchronous and holds the calling thread, including the UI thread in a Windows Forms app,
 * until the server answers. Read methods return the deserialized list on OK and throw on any other
 * status. Write methods report the server's count of affected rows in a message box before
 * returning the response. GetToken is the one flow with an order: it fetches a session key before
 * posting credentials.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Web;
using System.Windows.Forms;
using Dravonix;
using Dravonix.Desktop.API;
using Dravonix.Models;
using Dravonix.Models.Common;
using Dravonix.Models.Financial;

using Dravonix.Models.Financial.Voucher;
using Dravonix.Models.Masters;
using Dravonix.Models.Reports;
using Dravonix.Models.Security;
using Dravonix.Utility;
using Newtonsoft.Json;
using Dravonix.Models.Response;
using Dravonix.Models.Request;
using Dravonix.Models.Login;


namespace Dravonix.Desktop.Repository
{
    public partial class DB
    {

        /// <summary>
        /// Posts a payment request and tells the user how many records changed. ActionType is both
        /// sent as a header and used to pick the wording, so it must be non-null, because
        /// ActionType.Equals on null throws NullReferenceException. A non-OK status shows the
        /// server's error through G.ShowError and then throws, so callers must catch it and see no
        /// count.
        /// </summary>
        public static HttpResponseMessage PaymentRequestIUD(string ActionType, PaymentRequest data)
        {
            ApiService Api = new ApiService();
            // Sent as a header rather than in the body, so the same data object goes to one
            // endpoint for either insert or delete. The header is added to this call's own
            // ApiService instance.
            Api.Client.DefaultRequestHeaders.Add("ORION_ACTION", ActionType);
            HttpResponseMessage ResultMessage = Api.PostResponse("Vouchers/PaymentRequest/Post", data);
            // Only 200 counts as success; 201, 204 or any other 2xx takes the error path and is
            // read as an ExceptionModel.
            if (ResultMessage.StatusCode != System.Net.HttpStatusCode.OK)
            {
                // Exception.Result blocks until the error body is parsed; if that body is not an
                // ExceptionModel, the parse failure surfaces here instead of the server's message.
                System.Threading.Tasks.Task<ExceptionModel> Exception = ResultMessage.Content.ReadAsAsync<ExceptionModel>();
                G.ShowError(Exception.Result);
                throw new Exception("Request Not Successfull With Error " + Exception.Result.ExceptionMessage);
            }
            // The success body is expected to be a bare number, the count of affected records,
            // read as decimal.
            System.Threading.Tasks.Task<decimal> ReadTask = ResultMessage.Content.ReadAsAsync<decimal>();
            ReadTask.Wait();
            // Only "IU" and "BULK_IU" give the insert wording; every other action, including any
            // unknown one, is reported as a delete. Convert.ToInt32 rounds the decimal to the
            // nearest integer, with halves going to the even one, so a body of 3 shows "3 Record
            // Inserted Successfully." and 2.5 would show 2.
            if ((ActionType.Equals("IU")) || (ActionType.Equals("BULK_IU")))
            {
                OrionMessageBox.Show(Convert.ToInt32(ReadTask.Result).ToString() + " Record Inserted Successfully.");
            }
            else
            {
                OrionMessageBox.Show(Convert.ToInt32(ReadTask.Result).ToString() + " Record Deleted Successfully.");
            }

            // The content has already been read into the count, so callers get the response mainly
            // for its status and headers.
            return ResultMessage;
        }
        /// <summary>
        /// Follows the same pattern as PaymentRequestIUD against the BMCDW route: the action
        /// header, the same error handling and the same insert-or-delete wording picked from
        /// ActionType.
        /// </summary>
        public static HttpResponseMessage BMCDWRequestIUD(string ActionType, BMCDWRequest data)
        {
            ApiService Api = new ApiService();
            Api.Client.DefaultRequestHeaders.Add("ORION_ACTION", ActionType);
            HttpResponseMessage ResultMessage = Api.PostResponse("Vouchers/BMCDWRequest/Post", data);
            if (ResultMessage.StatusCode != System.Net.HttpStatusCode.OK)
            {
                System.Threading.Tasks.Task<ExceptionModel> Exception = ResultMessage.Content.ReadAsAsync<ExceptionModel>();
                G.ShowError(Exception.Result);
                throw new Exception("Request Not Successfull With Error " + Exception.Result.ExceptionMessage);
            }
            System.Threading.Tasks.Task<decimal> ReadTask = ResultMessage.Content.ReadAsAsync<decimal>();
            ReadTask.Wait();
            if ((ActionType.Equals("IU")) || (ActionType.Equals("BULK_IU")))
            {
                OrionMessageBox.Show(Convert.ToInt32(ReadTask.Result).ToString() + " Record Inserted Successfully.");
            }
            else
            {
                OrionMessageBox.Show(Convert.ToInt32(ReadTask.Result).ToString() + " Record Deleted Successfully.");
            }

            return ResultMessage;
        }
        /// <summary>
        /// Follows the same pattern as PaymentRequestIUD against the ACH route, and takes a single
        /// ACHRequestDetail as the posted body.
        /// </summary>
        public static HttpResponseMessage ACHRequestIUD(string ActionType, ACHRequestDetail data)
        {
            ApiService Api = new ApiService();
            Api.Client.DefaultRequestHeaders.Add("ORION_ACTION", ActionType);
            HttpResponseMessage ResultMessage = Api.PostResponse("Vouchers/ACHRequest/Post", data);
            if (ResultMessage.StatusCode != System.Net.HttpStatusCode.OK)
            {
                System.Threading.Tasks.Task<ExceptionModel> Exception = ResultMessage.Content.ReadAsAsync<ExceptionModel>();
                G.ShowError(Exception.Result);
                throw new Exception("Request Not Successfull With Error " + Exception.Result.ExceptionMessage);
            }
            System.Threading.Tasks.Task<decimal> ReadTask = ResultMessage.Content.ReadAsAsync<decimal>();
            ReadTask.Wait();
            if ((ActionType.Equals("IU")) || (ActionType.Equals("BULK_IU")))
            {
                OrionMessageBox.Show(Convert.ToInt32(ReadTask.Result).ToString() + " Record Inserted Successfully.");
            }
            else
            {
                OrionMessageBox.Show(Convert.ToInt32(ReadTask.Result).ToString() + " Record Deleted Successfully.");
            }

            return ResultMessage;
        }

       

       

        /// <summary>
        /// Fetches every contra voucher detail with no filter. Any status other than 200 throws
        /// with the server's ExceptionMessage appended straight after the fixed text; unlike the
        /// write methods, it shows no error dialog.
        /// </summary>
        public static List<ContraVoucherDetail> GetContraVoucherDetail()
        {
            ApiService Api = new ApiService();
            HttpResponseMessage ResultMessage = null;
            ResultMessage = Api.GetResponse("Vouchers/ContraVoucher/Get");

            if (ResultMessage.StatusCode == System.Net.HttpStatusCode.OK)
            {
                System.Threading.Tasks.Task<List<ContraVoucherDetail>> ReadTask = ResultMessage.Content.ReadAsAsync<List<ContraVoucherDetail>>();
                ReadTask.Wait();
                return ReadTask.Result;
            }
            else
            {
                System.Threading.Tasks.Task<ExceptionModel> Exception = ResultMessage.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Error in fetching Contra Voucher Detail" + Exception.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// Fetches payment-gateway transactions between two dates, each formatted by
        /// Util.ToISODateString before it goes into the query string. Both dates are nullable and
        /// passed as they are, so how an empty bound is written is left to that helper.
        /// </summary>
        public static List<PaymentGatewayTransaction> GetPaymentGatewayFileDetail(DateTime? FromDate,DateTime? ToDate)
        {
            ApiService Api = new ApiService();
            HttpResponseMessage ResultMessage = null;
            // The route and both dates are built into one query string here; ToDate is formatted
            // the same way as FromDate.
            ResultMessage = Api.GetResponse("Vouchers/PaymentGatewayFile/Get?FromDate="+Dravonix.Utility.Util.ToISODateString(FromDate)+ "&ToDate=" + Dravonix.Utility.Util.ToISODateString(ToDate));

            if (ResultMessage.StatusCode == System.Net.HttpStatusCode.OK)
            {
                System.Threading.Tasks.Task<List<PaymentGatewayTransaction>> ReadTask = ResultMessage.Content.ReadAsAsync<List<PaymentGatewayTransaction>>();
                ReadTask.Wait();
                return ReadTask.Result;
            }
            else
            {
                System.Threading.Tasks.Task<ExceptionModel> Exception = ResultMessage.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Error in fetching Contra Voucher Detail" + Exception.Result.ExceptionMessage);
            }
        }

        



        /// <summary>
        /// Posts the whole list of contra voucher rows in one request. No ORION_ACTION header is
        /// added, so the server is not told insert or delete, and success always uses the insert
        /// wording, whatever the body holds.
        /// </summary>
        public static HttpResponseMessage ContraVoucherIUD(List<ContraVoucherDetail> data)
        {
            ApiService Api = new ApiService();
            
            HttpResponseMessage ResultMessage = Api.PostResponse("Vouchers/ContraVoucher/Post", data);
            if (ResultMessage.StatusCode != System.Net.HttpStatusCode.OK)
            {
                System.Threading.Tasks.Task<ExceptionModel> Exception = ResultMessage.Content.ReadAsAsync<ExceptionModel>();
                G.ShowError(Exception.Result);
                throw new Exception("Request Not Successfull With Error " + Exception.Result.ExceptionMessage);
            }
            System.Threading.Tasks.Task<decimal> ReadTask = ResultMessage.Content.ReadAsAsync<decimal>();
            ReadTask.Wait();
            // The count comes from the server, so it can differ from data.Count; for example,
            // posting 5 rows and getting back 4 shows "4 Record Inserted Successfully."
            OrionMessageBox.Show(Convert.ToInt32(ReadTask.Result).ToString() + " Record Inserted Successfully.");

            return ResultMessage;
        }

        /// <summary>
        /// Fetches ledger reconciliation rows for a date range, formatting the dates the same way
        /// as GetPaymentGatewayFileDetail. It throws on any status other than 200 without showing a
        /// dialog.
        /// </summary>
        public static List<FinlgrReco> GetFinlgrReconcilation(DateTime? FromDate, DateTime? ToDate)
        {
            ApiService Api = new ApiService();
            HttpResponseMessage ResultMessage = null;
            ResultMessage = Api.GetResponse("Vouchers/FinlgrReco/Get?FromDate=" + Dravonix.Utility.Util.ToISODateString(FromDate) + "&ToDate=" + Dravonix.Utility.Util.ToISODateString(ToDate));

            if (ResultMessage.StatusCode == System.Net.HttpStatusCode.OK)
            {
                System.Threading.Tasks.Task<List<FinlgrReco>> ReadTask = ResultMessage.Content.ReadAsAsync<List<FinlgrReco>>();
                ReadTask.Wait();
                return ReadTask.Result;
            }
            else
            {
                System.Threading.Tasks.Task<ExceptionModel> Exception = ResultMessage.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Error in fetching Financial lgr. Reconcilation Detail" + Exception.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// Posts the reconciliation list in one request with no action header. Because the server
        /// may insert, update or clear rows, the message uses the neutral "Affected" wording.
        /// </summary>
        public static HttpResponseMessage FinlgrReconcilationIUD(List<FinlgrReco> data)
        {
            ApiService Api = new ApiService();

            HttpResponseMessage ResultMessage = Api.PostResponse("Vouchers/FinlgrReco/Post", data);
            if (ResultMessage.StatusCode != System.Net.HttpStatusCode.OK)
            {
                System.Threading.Tasks.Task<ExceptionModel> Exception = ResultMessage.Content.ReadAsAsync<ExceptionModel>();
                G.ShowError(Exception.Result);
                throw new Exception("Request Not Successfull With Error " + Exception.Result.ExceptionMessage);
            }
            System.Threading.Tasks.Task<decimal> ReadTask = ResultMessage.Content.ReadAsAsync<decimal>();
            ReadTask.Wait();
            OrionMessageBox.Show(Convert.ToInt32(ReadTask.Result).ToString() + " Record Affected Successfully.");

            return ResultMessage;
        }

        /// <summary>
        /// Asks the server whether ReferenceNo is already used for AccountID. Neither value is
        /// URL-encoded, so characters such as &amp; or # inside them change the query the server
        /// receives.
        /// </summary>
        public static bool IsRefNoExist(string AccountID, string ReferenceNo)
        {
            ApiService Api = new ApiService();
            HttpResponseMessage ResultMessage = Api.GetResponse("Vouchers/IsRefNoExist/Get?AccountID=" + AccountID + "&ReferenceNo="+ReferenceNo);

            if (ResultMessage.StatusCode == System.Net.HttpStatusCode.OK)
            {
                System.Threading.Tasks.Task<decimal> ReadTask = ResultMessage.Content.ReadAsAsync<decimal>();
                ReadTask.Wait();
                // Any nonzero count, for example 1 or 2, means the reference exists; only exactly
                // 0 gives false.
                if(ReadTask.Result==0)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            else
            {
                // On failure the raw body is logged and the user is warned, but false is still
                // returned. A caller therefore cannot tell "not found" from "check failed" by the
                // return value alone.
                Logger.Log(ResultMessage.Content.ReadAsStringAsync().Result);
                OrionMessageBox.Show("Error On Checking Voucher refrence No");
                return false;
            }
        }

        /// <summary>
        /// Logs in by posting form-encoded credentials to the "token" route. It changes the
        /// caller's RequestBody by replacing Password with its encrypted form, so reusing the same
        /// object for a second call encrypts the already-encrypted value.
        /// </summary>
        public static LoginResponse GetToken(LoginRequest RequestBody)
        {
            LoginResponse LoginResult = new LoginResponse();
            // Clears the stored token before any request, so an earlier session's token is gone
            // even if this login fails.
            G.AccessToken = string.Empty;
            ApiService Api = new ApiService();
            // The session key must be fetched before the token request, because the password is
            // encrypted with it.
            HttpResponseMessage ResultMessage1 = Api.GetResponse("Common/SessionKey/Get");
            if (ResultMessage1.StatusCode == System.Net.HttpStatusCode.OK)
            {
                System.Threading.Tasks.Task<string> ReadTask = ResultMessage1.Content.ReadAsAsync<string>();
                ReadTask.Wait();
                string key = ReadTask.Result;
                // The same key is passed as both the key and the second argument. If the key
                // request does not return 200, this step is skipped and the password stays as the
                // caller supplied it.
                RequestBody.Password = Dravonix.Utility.Util.EncryptStringAESForLogin(RequestBody.Password, key, key);// sends the session key to do the encryption.
            }
            // RequestBody's properties are flattened into string pairs and sent as
            // application/x-www-form-urlencoded. The using block disposes the content once the
            // request completes.
            using (var Formcontent = new System.Net.Http.FormUrlEncodedContent(Util.ToDictionary<string>(RequestBody)))
            {

                using (HttpResponseMessage ResultMessage = Api.PostResponse("token", Formcontent))
                {
                    // Both branches parse the body as LoginResponse, so an error reply is returned
                    // as a LoginResponse too. Callers must look inside the result to see whether
                    // login worked, because no exception is thrown here.
                    if (ResultMessage.StatusCode == System.Net.HttpStatusCode.OK)
                    {
                        System.Threading.Tasks.Task<LoginResponse> ReadTask = ResultMessage.Content.ReadAsAsync<LoginResponse>();
                        ReadTask.Wait();
                        LoginResult = ReadTask.Result;
                    }
                    else
                    {
                        System.Threading.Tasks.Task<LoginResponse> ReadTask = ResultMessage.Content.ReadAsAsync<LoginResponse>();
                        ReadTask.Wait();
                        LoginResult = ReadTask.Result;
                    }
                }
            }
            // If the token request itself throws, nothing is returned and G.AccessToken stays
            // empty from the earlier reset.
            return LoginResult;
        }

        /// <summary>
        /// Fetches F&amp;O brokerage slab rows for one slab and segment. SlabID is passed through
        /// Util.OrionUrlEncode, but SegmentID is appended as it is.
        /// </summary>
        public static List<FOBrokerageSlabDetail> GetFoBrokerageSlabDetail(string SlabID, string SegmentID)
        {
            ApiService Api = new ApiService();
            HttpResponseMessage ResultMessage = Api.GetResponse("Masters/FoBrokerageSlabDetail/Get?SlabID=" + Util.OrionUrlEncode(SlabID) +"&SegmentID="+ SegmentID);
            if (ResultMessage.StatusCode == System.Net.HttpStatusCode.OK)
            {
                System.Threading.Tasks.Task<List<FOBrokerageSlabDetail>> ReadTask = ResultMessage.Content.ReadAsAsync<List<FOBrokerageSlabDetail>>();
                ReadTask.Wait();
                return ReadTask.Result;
            }
            else
            {
                System.Threading.Tasks.Task<ExceptionModel> Exception = ResultMessage.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + Exception.Result.ExceptionMessage);
            }
        }
        /// <summary>
        /// Fetches demat charge slab rows and handles a non-OK status the same way as
        /// GetFoBrokerageSlabDetail.
        /// </summary>
        public static List<DematChargesSlabDetail> GetDematChargesSlabDetail(string SlabID, string SegmentID)
        {
            ApiService Api = new ApiService();
            HttpResponseMessage ResultMessage = Api.GetResponse("Masters/DematChargesSlabDetail/Get?SlabID=" + Util.OrionUrlEncode(SlabID) + "&SegmentID=" + SegmentID);
            if (ResultMessage.StatusCode == System.Net.HttpStatusCode.OK)
            {
                System.Threading.Tasks.Task<List<DematChargesSlabDetail>> ReadTask = ResultMessage.Content.ReadAsAsync<List<DematChargesSlabDetail>>();
                ReadTask.Wait();
                return ReadTask.Result;
            }
            else
            {
                System.Threading.Tasks.Task<ExceptionModel> Exception = ResultMessage.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + Exception.Result.ExceptionMessage);
            }
        }
        /// <summary>
        /// Fetches CDSL charge slab rows keyed by slab and ExpCode. ExpCode goes into the query
        /// without encoding.
        /// </summary>
        public static List<CDSLChargesSlabDetail> GetCDSLChargesSlabDetail(string SlabID, string ExpCode)
        {
            ApiService Api = new ApiService();
            HttpResponseMessage ResultMessage = Api.GetResponse("Masters/CDSLChargesSlabDetail/Get?SlabID=" + Util.OrionUrlEncode(SlabID) + "&ExpCode=" + ExpCode);
            if (ResultMessage.StatusCode == System.Net.HttpStatusCode.OK)
            {
                System.Threading.Tasks.Task<List<CDSLChargesSlabDetail>> ReadTask = ResultMessage.Content.ReadAsAsync<List<CDSLChargesSlabDetail>>();
                ReadTask.Wait();
                return ReadTask.Result;
            }
            else
            {
                System.Threading.Tasks.Task<ExceptionModel> Exception = ResultMessage.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + Exception.Result.ExceptionMessage);
            }
        }
        /// <summary>
        /// Calls the CDSLIntroChargesSlabDetail route and deserializes it into the same
        /// CDSLIntroSlabDetail type that GetCDSLIntroSlabDetail uses for its own route. Both routes
        /// must return that shape or fields will be left unfilled.
        /// </summary>
        public static List<CDSLIntroSlabDetail> GetCDSLIntroChargesSlabDetail(string SlabID, string ExpCode)
        {
            ApiService Api = new ApiService();
            HttpResponseMessage ResultMessage = Api.GetResponse("Masters/CDSLIntroChargesSlabDetail/Get?SlabID=" + Util.OrionUrlEncode(SlabID) + "&ExpCode=" + ExpCode);
            if (ResultMessage.StatusCode == System.Net.HttpStatusCode.OK)
            {
                System.Threading.Tasks.Task<List<CDSLIntroSlabDetail>> ReadTask = ResultMessage.Content.ReadAsAsync<List<CDSLIntroSlabDetail>>();
                ReadTask.Wait();
                return ReadTask.Result;
            }
            else
            {
                System.Threading.Tasks.Task<ExceptionModel> Exception = ResultMessage.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + Exception.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// Calls the NSDLIntroChargesSlabDetail route into NSDLIntroSlabDetail, which is shared
        /// with GetNSDLIntroSlabDetail the same way as the CDSL pair above.
        /// </summary>
        public static List<NSDLIntroSlabDetail> GetNSDLIntroChargesSlabDetail(string SlabID, string ExpCode)
        {
            ApiService Api = new ApiService();
            HttpResponseMessage ResultMessage = Api.GetResponse("Masters/NSDLIntroChargesSlabDetail/Get?SlabID=" + Util.OrionUrlEncode(SlabID) + "&ExpCode=" + ExpCode);
            if (ResultMessage.StatusCode == System.Net.HttpStatusCode.OK)
            {
                System.Threading.Tasks.Task<List<NSDLIntroSlabDetail>> ReadTask = ResultMessage.Content.ReadAsAsync<List<NSDLIntroSlabDetail>>();
                ReadTask.Wait();
                return ReadTask.Result;
            }
            else
            {
                System.Threading.Tasks.Task<ExceptionModel> Exception = ResultMessage.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + Exception.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// Calls the CDSLIntroSlabDetail route with the same parameters as
        /// GetCDSLIntroChargesSlabDetail.
        /// </summary>
        public static List<CDSLIntroSlabDetail> GetCDSLIntroSlabDetail(string SlabID, string ExpCode)
        {
            ApiService Api = new ApiService();
            HttpResponseMessage ResultMessage = Api.GetResponse("Masters/CDSLIntroSlabDetail/Get?SlabID=" + Util.OrionUrlEncode(SlabID) + "&ExpCode=" + ExpCode);
            if (ResultMessage.StatusCode == System.Net.HttpStatusCode.OK)
            {
                System.Threading.Tasks.Task<List<CDSLIntroSlabDetail>> ReadTask = ResultMessage.Content.ReadAsAsync<List<CDSLIntroSlabDetail>>();
                ReadTask.Wait();
                return ReadTask.Result;
            }
            else
            {
                System.Threading.Tasks.Task<ExceptionModel> Exception = ResultMessage.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + Exception.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// Calls the NSDLIntroSlabDetail route with the same parameters as
        /// GetNSDLIntroChargesSlabDetail.
        /// </summary>
        public static List<NSDLIntroSlabDetail> GetNSDLIntroSlabDetail(string SlabID, string ExpCode)
        {
            ApiService Api = new ApiService();
            HttpResponseMessage ResultMessage = Api.GetResponse("Masters/NSDLIntroSlabDetail/Get?SlabID=" + Util.OrionUrlEncode(SlabID) + "&ExpCode=" + ExpCode);
            if (ResultMessage.StatusCode == System.Net.HttpStatusCode.OK)
            {
                System.Threading.Tasks.Task<List<NSDLIntroSlabDetail>> ReadTask = ResultMessage.Content.ReadAsAsync<List<NSDLIntroSlabDetail>>();
                ReadTask.Wait();
                return ReadTask.Result;
            }
            else
            {
                System.Threading.Tasks.Task<ExceptionModel> Exception = ResultMessage.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + Exception.Result.ExceptionMessage);
            }
        }
        /// <summary>
        /// Fetches NSDL charge slab rows by slab and ExpCode, and throws with the server's message
        /// on any status other than 200.
        /// </summary>
        public static List<NSDLChargesSlabDetail> GetNSDLChargesSlabDetail(string SlabID, string ExpCode)
        {
            ApiService Api = new ApiService();
            HttpResponseMessage ResultMessage = Api.GetResponse("Masters/NSDLChargesSlabDetail/Get?SlabID=" + Util.OrionUrlEncode(SlabID) + "&ExpCode=" + ExpCode);
            if (ResultMessage.StatusCode == System.Net.HttpStatusCode.OK)
            {
                System.Threading.Tasks.Task<List<NSDLChargesSlabDetail>> ReadTask = ResultMessage.Content.ReadAsAsync<List<NSDLChargesSlabDetail>>();
                ReadTask.Wait();
                return ReadTask.Result;
            }
            else
            {
                System.Threading.Tasks.Task<ExceptionModel> Exception = ResultMessage.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + Exception.Result.ExceptionMessage);
            }
        }
        /// <summary>
        /// Fetches the full ND stamp-duty table with no parameters.
        /// </summary>
        public static List<NDStampDuty> GetNDStampDutyDetail()
        {
            ApiService Api = new ApiService();
            HttpResponseMessage ResultMessage = Api.GetResponse("Masters/NDStampDutyDetail/Get");
            if (ResultMessage.StatusCode == System.Net.HttpStatusCode.OK)
            {
                System.Threading.Tasks.Task<List<NDStampDuty>> ReadTask = ResultMessage.Content.ReadAsAsync<List<NDStampDuty>>();
                ReadTask.Wait();
                return ReadTask.Result;
            }
            else
            {
                System.Threading.Tasks.Task<ExceptionModel> Exception = ResultMessage.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + Exception.Result.ExceptionMessage);
            }
        }
        /// <summary>
        /// Fetches the full CD stamp-duty table with no parameters.
        /// </summary>
        public static List<CDStampDuty> GetCDStampDutyDetail()
        {
            ApiService Api = new ApiService();
            HttpResponseMessage ResultMessage = Api.GetResponse("Masters/CDStampDutyDetail/Get");
            if (ResultMessage.StatusCode == System.Net.HttpStatusCode.OK)
            {
                System.Threading.Tasks.Task<List<CDStampDuty>> ReadTask = ResultMessage.Content.ReadAsAsync<List<CDStampDuty>>();
                ReadTask.Wait();
                return ReadTask.Result;
            }
            else
            {
                System.Threading.Tasks.Task<ExceptionModel> Exception = ResultMessage.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + Exception.Result.ExceptionMessage);
            }
        }
        /// <summary>
        /// Fetches the parameter list for one named API. APIName is appended without encoding, so
        /// it must not contain characters that have meaning in a query string.
        /// </summary>
        public static List<APIParameters> GetAPIParameters(string APIName)
        {
            ApiService Api = new ApiService();
            HttpResponseMessage ResultMessage = Api.GetResponse("Masters/APIParameters/Get?APIName=" + APIName);
            if (ResultMessage.StatusCode == System.Net.HttpStatusCode.OK)
            {
                System.Threading.Tasks.Task<List<APIParameters>> ReadTask = ResultMessage.Content.ReadAsAsync<List<APIParameters>>();
                ReadTask.Wait();
                return ReadTask.Result;
            }
            else
            {
                System.Threading.Tasks.Task<ExceptionModel> Exception = ResultMessage.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + Exception.Result.ExceptionMessage);
            }
        }
        
        /// <summary>
        /// Fetches brokerage slab rows for one slab. The query key is spelled "Slabid", and it is
        /// sent exactly so.
        /// </summary>
        public static List<BrokerageSlabDetail> GetBrokeSlabDetail(String Slabid)
        {
            ApiService Api = new ApiService();
            HttpResponseMessage ResultMessage = Api.GetResponse("Masters/BrokSlabDetail/Get?Slabid=" + Util.OrionUrlEncode(Slabid));
            if (ResultMessage.StatusCode == System.Net.HttpStatusCode.OK)
            {
                System.Threading.Tasks.Task<List<BrokerageSlabDetail>> ReadTask = ResultMessage.Content.ReadAsAsync<List<BrokerageSlabDetail>>();
                ReadTask.Wait();
                return ReadTask.Result;
            }
            else
            {
                System.Threading.Tasks.Task<ExceptionModel> Exception = ResultMessage.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + Exception.Result.ExceptionMessage);
            }
        }
        /// <summary>
        /// Fetches interest slab ranges through the SlabRangeEntry route, keyed by the encoded slab
        /// id.
        /// </summary>
        public static List<SlabRangeEntryDetail> GetInterestSlabRangeDetail(String Slabid)
        {
            ApiService Api = new ApiService();
            HttpResponseMessage ResultMessage = Api.GetResponse("Masters/SlabRangeEntry/Get?Slabid=" + Util.OrionUrlEncode(Slabid));
            if (ResultMessage.StatusCode == System.Net.HttpStatusCode.OK)
            {
                System.Threading.Tasks.Task<List<SlabRangeEntryDetail>> ReadTask = ResultMessage.Content.ReadAsAsync<List<SlabRangeEntryDetail>>();
                ReadTask.Wait();
                return ReadTask.Result;
            }
            else
            {
                System.Threading.Tasks.Task<ExceptionModel> Exception = ResultMessage.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + Exception.Result.ExceptionMessage);
            }
        }
        /// <summary>
        /// Fetches mutual-fund brokerage slab rows for the encoded slab id.
        /// </summary>
        public static List<MFBrokerageSlabDetail> GetMFBrokeSlabDetail(String Slabid)
        {
            ApiService Api = new ApiService();
            HttpResponseMessage ResultMessage = Api.GetResponse("Masters/MFBrokSlabDetail/Get?Slabid=" + Util.OrionUrlEncode(Slabid));
            if (ResultMessage.StatusCode == System.Net.HttpStatusCode.OK)
            {
                System.Threading.Tasks.Task<List<MFBrokerageSlabDetail>> ReadTask = ResultMessage.Content.ReadAsAsync<List<MFBrokerageSlabDetail>>();
                ReadTask.Wait();
                return ReadTask.Result;
            }
            else
            {
                System.Threading.Tasks.Task<ExceptionModel> Exception = ResultMessage.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + Exception.Result.ExceptionMessage);
            }
        }
        /// <summary>
        /// Reports which brokerage slabs map to which clients on PDate. SlabID and ClientCode are
        /// encoded, Segment is not, and PDate is a non-nullable date formatted as ISO.
        /// </summary>
        public static List<ClientBrokSlabMapping> GetBrokeSlabMapping(string Segment, string SlabID, string ClientCode, DateTime PDate)
        {
            ApiService Api = new ApiService();
            // Unlike the date-range methods, this one takes a single date, so the server receives
            // exactly one PDate value.
            HttpResponseMessage ResultMessage = Api.GetResponse("Reports/ClientBrokerageSlabMapping/Get?Segment=" + Segment + "&SlabID=" + Util.OrionUrlEncode(SlabID) + "&ClientCode=" + Util.OrionUrlEncode(ClientCode) + "&PDate=" + Dravonix.Utility.Util.ToISODateString(PDate));
            if (ResultMessage.StatusCode == System.Net.HttpStatusCode.OK)
            {
                System.Threading.Tasks.Task<List<ClientBrokSlabMapping>> ReadTask = ResultMessage.Content.ReadAsAsync<List<ClientBrokSlabMapping>>();
                ReadTask.Wait();
                return ReadTask.Result;
            }
            else
            {
                System.Threading.Tasks.Task<ExceptionModel> Exception = ResultMessage.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + Exception.Result.ExceptionMessage);
            }
        }
        
        /// <summary>
        /// Backs a lookup help list filtered by the search text, slab and segment. SearchKey and
        /// SlabID are encoded because users type them, while Segment is sent as it is.
        /// </summary>
        public static List<BrokerageSlabMaster> GetBrokerageSlabMasterHelp(string SearchKey, string SlabID, string Segment)
        {
            ApiService Api = new ApiService();
            System.Net.Http.HttpResponseMessage ResultMessage = Api.GetResponse("Help/BrokerageSlabMasterHelp/Get?SearchString=" + Util.OrionUrlEncode(SearchKey) + "&SlabID=" + Util.OrionUrlEncode(SlabID)+"&Segment="+ Segment);

            if (ResultMessage.StatusCode == System.Net.HttpStatusCode.OK)
            {
                System.Threading.Tasks.Task<List<BrokerageSlabMaster>> ReadTask = ResultMessage.Content.ReadAsAsync<List<BrokerageSlabMaster>>();
                ReadTask.Wait();
                return ReadTask.Result;
            }
            else
            {
                // Unlike the other readers, it throws an APIException that carries the whole
                // response, so callers can inspect the status and body and need not rely on a
                // parsed ExceptionModel.
                throw new APIException("Error in fetching Brokerage Slab MasterHelp", ResultMessage);
            }
        }
    }
}
