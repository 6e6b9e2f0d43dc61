/*
 * Wraps the server's REST API so desktop screens can fetch and change DIS register, punching,
 * image, import log, rate, holding, manual billing, client master and KYC lookup data. Each method
 * builds its own API.ApiService, optionally puts an ORION_ACTION header on that instance's Client,
 * sends one GET or POST, and blocks until the body is deserialized. GET readers return the typed
 * payload on 200 OK and otherwise throw APIException carrying the response. POST writers on a
 * non-OK status read an ExceptionModel from the body, pass it to G.ShowError, then throw a plain
 * Exception with its message. No state is kept between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using System.Net;
using System.Net.Http;
using System.Windows.Forms;
using System.Data;
using Dravonix.Models;
using Dravonix.Models.Masters;
using DevExpress.XtraTreeList.Nodes;
using Dravonix.Models.DISPunching;
using Dravonix.Utility;
namespace Dravonix.Desktop.Repository
{
    public partial class DB
    {
        #region DIS PUnching
        /// <summary>
        /// Posts a batch of receive/punch rows under the caller's ActionType and reports the
        /// server's count to the user. A non-OK status first shows the server's ExceptionModel
        /// through G.ShowError and then throws, so the caller sees an exception only after the user
        /// has seen the error. On success the body is read as a decimal and shown as an int, for
        /// example a body of 3 gives "3 Record Inserted Successfully.". The response is returned
        /// for any further checks by the caller.
        /// </summary>
        public static HttpResponseMessage NSDLDISReceiveAndPunchedDetailIUD(List<NSDLDISReceiveAndPunchedDetail> data, string ActionType)
        {
            var client = new API.ApiService();
            // The header is added to this call's own ApiService instance, so the action value
            // applies only to this request.
            client.Client.DefaultRequestHeaders.Add("ORION_ACTION", ActionType);
            HttpResponseMessage tb = client.PostResponse("DISPunching/NSDLDISReceiveAndPunchedDetail/Post", data);
            if (tb.StatusCode != HttpStatusCode.OK)
            {
                // On the error path, Result blocks until the ExceptionModel is read; its
                // ExceptionMessage is then used in the thrown text.
                var exp = tb.Content.ReadAsAsync<ExceptionModel>();
                G.ShowError(exp.Result);
                throw new Exception("Request Not Successfull With Error " + exp.Result.ExceptionMessage);
            }
            var RecordsAffected = tb.Content.ReadAsAsync<decimal>();
            // Wait blocks the calling thread until the count is deserialized, so the message box
            // below runs only after the body is read.
            RecordsAffected.Wait();
            OrionMessageBox.Show(Convert.ToInt32(RecordsAffected.Result).ToString() + " Record Inserted Successfully.");
            return tb;
        }
        #endregion
        #region NSDL Punching

        /// <summary>
        /// Returns CDSL DIS register rows for a book type and an optional date range, sent with the
        /// VIEW action. Both dates are nullable and go through ToISODateString before being put in
        /// the query.
        /// </summary>
        public static List<CDSLDISRegister> GetCDSLDISRegisterStatus(string BookType,
            DateTime? FromDate, DateTime? ToDate)
        {
            var client = new API.ApiService();
            client.Client.DefaultRequestHeaders.Add("ORION_ACTION", "VIEW");
            // BookType goes through ToOrionString before being concatenated; the URL is built by
            // plain string concatenation.
            HttpResponseMessage tb = client.GetResponse("Masters/CDSLDISReg/Get?BookType=" + BookType.ToOrionString() +
                 "&FromDate=" + FromDate.ToISODateString() + "&ToDate=" + ToDate.ToISODateString());
            if (tb.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var registerList = tb.Content.ReadAsAsync<List<CDSLDISRegister>>();
                // Same pattern as every GET reader here: Wait blocks until the list is
                // deserialized, then Result is returned as is.
                registerList.Wait();
                return registerList.Result;
            }
            else
                throw new APIException("Error in fetching CDSL DIS Register Status Detail", tb);

        }


        /// <summary>
        /// Lists used CDSL DIS entries for one account and book type under the VIEW action. A
        /// non-OK status throws APIException with the response attached.
        /// </summary>
        public static List<CDSLUsedDIS> GetCDSLDUsedDIS(string BookType, string AccountID)
        {
            var client = new API.ApiService();
            client.Client.DefaultRequestHeaders.Add("ORION_ACTION", "VIEW");
            HttpResponseMessage tb = client.GetResponse("Masters/CDSLUsedDIS/Get?BookType=" + BookType.ToOrionString() +
                 "&AccountID=" + AccountID.ToOrionString());
            if (tb.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var registerList = tb.Content.ReadAsAsync<List<CDSLUsedDIS>>();
                registerList.Wait();
                return registerList.Result;
            }
            else
                throw new APIException("Error in fetching CDSL DIS Register Status Detail", tb);

        }

        /// <summary>
        /// NSDL counterpart of GetCDSLDUsedDIS: same parameters and VIEW action, but it reads a
        /// list of NSDLUsedDIS and uses a different error text.
        /// </summary>
        public static List<NSDLUsedDIS> GetNSDLDUsedDIS(string BookType, string AccountID)
        {
            var client = new API.ApiService();
            client.Client.DefaultRequestHeaders.Add("ORION_ACTION", "VIEW");
            HttpResponseMessage tb = client.GetResponse("Masters/NSDLUsedDIS/Get?BookType=" + BookType.ToOrionString() +
                 "&AccountID=" + AccountID.ToOrionString());
            if (tb.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var registerList = tb.Content.ReadAsAsync<List<NSDLUsedDIS>>();
                registerList.Wait();
                return registerList.Result;
            }
            else
                throw new APIException("Error in fetching Detail", tb);

        }


        /// <summary>
        /// Fetches CDSL DIS image rows by book type and date range. Unlike the NSDL image call, it
        /// sets no ORION_ACTION header before the GET.
        /// </summary>
        public static List<CDSLDISImage> GetCDSLImage(string BookType,DateTime? FromDate, DateTime? ToDate)
        {
            var client = new API.ApiService();
            HttpResponseMessage tb = client.GetResponse("Masters/CDSLDISImage/Get?BookType=" + BookType.ToOrionString() +
                "&FromDate=" + FromDate.ToISODateString() + "&ToDate=" + ToDate.ToISODateString());
            if (tb.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var registerList = tb.Content.ReadAsAsync<List<CDSLDISImage>>();
                registerList.Wait();
                return registerList.Result;
            }
            else
                throw new APIException("Error in fetching CDSL DIS Image", tb);

        }


        /// <summary>
        /// Fetches NSDL DIS image rows, with the ORION_ACTION header taken from Action, so one
        /// endpoint serves several actions. TokenNo is optional and is appended without conversion;
        /// when it is null, C# concatenation gives an empty value, so the query ends in
        /// "&amp;TokenNo=".
        /// </summary>
        public static List<NSDLDISImage> GetNSDLImage(string BookType, DateTime? FromDate, DateTime? ToDate,
            string Action, string TokenNo = null)
        {
            var client = new API.ApiService();
            client.Client.DefaultRequestHeaders.Add("ORION_ACTION", Action);
            HttpResponseMessage tb = client.GetResponse("Masters/NSDLDISImage/Get?BookType=" + BookType.ToOrionString() +
                "&FromDate=" + FromDate.ToISODateString() + "&ToDate=" + ToDate.ToISODateString() + "&TokenNo=" + TokenNo);
            if (tb.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var registerList = tb.Content.ReadAsAsync<List<NSDLDISImage>>();
                registerList.Wait();
                return registerList.Result;
            }
            else
                throw new APIException("Error in fetching NSDL DIS Image", tb);

        }

        /// <summary>
        /// Looks up CDSL register rows for one DIS number within a prefix. DISNo is passed through
        /// Util.ToNumberDouble before it is put in the query, while Prefix goes through
        /// ToOrionString.
        /// </summary>
        public static List<CDSLDISRegister> GetCDRegisterDetail(string Prefix, string DISNo)
        {
            var client = new API.ApiService();
            HttpResponseMessage tb = client.GetResponse("Masters/CDRegisterDetail/Get?Prefix=" + Prefix.ToOrionString() +
                "&DISNo=" + Util.ToNumberDouble(DISNo));
            if (tb.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var registerList = tb.Content.ReadAsAsync<List<CDSLDISRegister>>();
                registerList.Wait();
                return registerList.Result;
            }
            else
                throw new APIException("Error in fetching CDSL DIS Register Detail", tb);

        }


        /// <summary>
        /// Looks up NSDL register rows by book type, prefix and DIS number. It calls the same
        /// Masters/NSDLDISRegister/Get endpoint as GetNSDLDISRegisterStatus, but with Prefix/DISNo
        /// parameters and no action header.
        /// </summary>
        public static List<NSDLDISRegister> GetNSDLDISRegister(string BookType, string Prefix, string DISNo)
        {
            var client = new API.ApiService();
            HttpResponseMessage tb = client.GetResponse("Masters/NSDLDISRegister/Get?BookType=" + BookType.ToOrionString() + "&Prefix=" + Prefix.ToOrionString() +
                "&DISNo=" + Util.ToNumberDouble(DISNo));
            if (tb.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var registerList = tb.Content.ReadAsAsync<List<NSDLDISRegister>>();
                registerList.Wait();
                return registerList.Result;
            }
            else
                throw new APIException("Error in fetching CDSL DIS Register Detail", tb);

        }


        /// <summary>
        /// Returns NSDL register rows for a book type and date range under the VIEW action. It
        /// shares its endpoint with GetNSDLDISRegister and differs only in the query parameters it
        /// sends.
        /// </summary>
        public static List<NSDLDISRegister> GetNSDLDISRegisterStatus(string BookType,
            DateTime? FromDate, DateTime? ToDate)
        {
            var client = new API.ApiService();
            client.Client.DefaultRequestHeaders.Add("ORION_ACTION", "VIEW");
            HttpResponseMessage tb = client.GetResponse("Masters/NSDLDISRegister/Get?BookType=" + BookType.ToOrionString() +
                 "&FromDate=" + FromDate.ToISODateString() + "&ToDate=" + ToDate.ToISODateString());
            if (tb.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var registerList = tb.Content.ReadAsAsync<List<NSDLDISRegister>>();
                registerList.Wait();
                return registerList.Result;
            }
            else
                throw new APIException("Error in fetching NSDL DIS Register Status Detail", tb);

        }

        /// <summary>
        /// Returns NSDL DIS detail rows registered against one account id; AccID goes through
        /// ToOrionString before it is added to the query.
        /// </summary>
        public static List<NSDLDISDetail> GetNDRegisteredDetail(string AccID)
        {
            var client = new API.ApiService();
            HttpResponseMessage tb = client.GetResponse("Masters/NDRegisterDetail/Get?AccID=" + AccID.ToOrionString());
            if (tb.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var registerList = tb.Content.ReadAsAsync<List<NSDLDISDetail>>();
                registerList.Wait();
                return registerList.Result;
            }
            else
                throw new APIException("Error in fetching NSDL DIS Registered Detail", tb);

        }

        /// <summary>
        /// Fetches the NSDL import log with no parameters; any filtering is left to the server.
        /// </summary>
        public static List<NSDLImportLog> GetNSDLImportLog()
        {
            var client = new API.ApiService();
            HttpResponseMessage tb = client.GetResponse("Masters/NDImportLog/Get");
            if (tb.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var ImportLog = tb.Content.ReadAsAsync<List<NSDLImportLog>>();
                ImportLog.Wait();
                return ImportLog.Result;
            }
            else
                throw new APIException("Error in fetching NSDL Import Log Detail", tb);
        }



        /// <summary>
        /// Fetches the CDSL import log for a fixed window ending today. Both ends use DateTime.Now
        /// truncated to midnight, so if today is day D the window runs from D−10 to D, and no
        /// caller-supplied range is accepted.
        /// </summary>
        public static List<CDSLImportLog> GetCDSLImportLog()
        {
            var client = new API.ApiService();
            HttpResponseMessage tb = client.GetResponse("Reports/CDSLImportLog/Get?FromDate=" + Util.ToISODateString(DateTime.Now.AddDays(-10).Date) +
                "&ToDate=" + Util.ToISODateString(DateTime.Now.Date));
            if (tb.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var ImportLog = tb.Content.ReadAsAsync<List<CDSLImportLog>>();
                ImportLog.Wait();
                return ImportLog.Result;
            }
            else
                throw new APIException("Error in fetching CDSL Import Log Detail", tb);
        }

        /// <summary>
        /// Gathers the latest CDSL RATE and HOLDING import entries with two sequential GETs, RATE
        /// first. Unlike the other readers, a failed request is skipped without an exception, so
        /// the result holds zero, one or two entries. Position alone does not tell which file type
        /// an entry is: if RATE fails, the HOLDING entry ends up at index 0.
        /// </summary>
        public static List<CDSLImportLog> GetCDSLHoldingRateDate()
        {
            var List = new List<CDSLImportLog>();
            var client = new API.ApiService();
            HttpResponseMessage tb = client.GetResponse("Reports/CDSLDISHoldingRateDate/Get?FileType=RATE");
            if (tb.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var ImportLog = tb.Content.ReadAsAsync<List<CDSLImportLog>>();
                ImportLog.Wait();
                // FirstOrDefault adds null when the server returns an empty list, so callers can
                // receive null items.
                List.Add(ImportLog.Result.FirstOrDefault());
            }
            // A second ApiService instance is used for the HOLDING request; the first response is
            // never reused.
            var client1 = new API.ApiService();
            HttpResponseMessage tb1 = client1.GetResponse("Reports/CDSLDISHoldingRateDate/Get?FileType=HOLDING");
            if (tb1.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var ImportLog1 = tb1.Content.ReadAsAsync<List<CDSLImportLog>>();
                ImportLog1.Wait();
                // Same rule as the RATE branch: an empty list adds a null entry, and a non-OK
                // status adds nothing.
                List.Add(ImportLog1.Result.FirstOrDefault());
            }
            return List;
        }

        /// <summary>
        /// Returns NSDL rate rows for a trade date and ISIN; ISIN goes through ToOrionString before
        /// being appended.
        /// </summary>
        public static List<NSDLRate> GetNDRate(DateTime? TradeDate,string ISIN)
        {
            var client = new API.ApiService();
            HttpResponseMessage tb = client.GetResponse("Masters/NDRate/Get?TradeDate=" +
                TradeDate.ToISODateString() + "&ISIN=" + ISIN.ToOrionString());
            if (tb.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var registerList = tb.Content.ReadAsAsync<List<NSDLRate>>();
                registerList.Wait();
                return registerList.Result;
            }
            else
                throw new APIException("Error in fetching NSDL Rate Detail", tb);

        }

        /// <summary>
        /// Returns NSDL holding rows for a trade date and ISIN, built the same way as GetNDRate but
        /// on the NDHolding endpoint.
        /// </summary>
        public static List<NSDLHolding> GetNDHolding(DateTime? TradeDate, string ISIN)
        {
            var client = new API.ApiService();
            HttpResponseMessage tb = client.GetResponse("Masters/NDHolding/Get?TradeDate=" +
                TradeDate.ToISODateString() + "&ISIN=" + ISIN.ToOrionString());
            if (tb.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var registerList = tb.Content.ReadAsAsync<List<NSDLHolding>>();
                registerList.Wait();
                return registerList.Result;
            }
            else
                throw new APIException("Error in fetching NSDL Holding Detail", tb);

        }

        /// <summary>
        /// Returns holding and rate data together as an untyped DataSet, so callers must know the
        /// table layout the server sends. Unlike most readers, AccID and ISIN are appended without
        /// ToOrionString.
        /// </summary>
        public static DataSet GetNDHoldingRate(DateTime? HoldingDate, string AccID, string ISIN)
        {
            var client = new API.ApiService();
            HttpResponseMessage tb = client.GetResponse("Masters/NDRateHolding/Get?HoldingDate=" +
                HoldingDate.ToISODateString() + "&AccID=" + AccID + "&ISIN=" + ISIN);
            if (tb.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var registerList = tb.Content.ReadAsAsync<DataSet>();
                registerList.Wait();
                return registerList.Result;
            }
            else
                throw new APIException("Error in fetching NSDL Holding and Rate Detail", tb);

        }



        #endregion

        #region Manual Transaction Deletion

        /// <summary>
        /// Lists NSDL manual billing entries in a date range for the deletion screen; the selected
        /// entry is later sent back through NSDLManualBillingD.
        /// </summary>
        public static List<NSDLManualBillingDeletion> GetNSDLManualBilling(DateTime? FromDate, DateTime? ToDate)
        {
            var client = new API.ApiService();
            HttpResponseMessage tb = client.GetResponse("Masters/NSDLManualBilling/Get?FromDate=" +
               FromDate.ToISODateString() + "&ToDate=" + ToDate.ToISODateString());
            if (tb.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var registerList = tb.Content.ReadAsAsync<List<NSDLManualBillingDeletion>>();
                registerList.Wait();
                return registerList.Result;
            }
            else
                throw new APIException("Error in fetching NSDL Manual Billing", tb);

        }

        /// <summary>
        /// Posts one NSDL manual billing entry with no ORION_ACTION header. On a non-OK status it
        /// shows the server's ExceptionModel and then throws; on success it returns the raw
        /// response.
        /// </summary>
        public static HttpResponseMessage NSDLManualBillingD(NSDLManualBillingDeletion data)
        {
            var client = new API.ApiService();
            HttpResponseMessage tb = client.PostResponse("Masters/NSDLManualBilling/Post", data);
            if (tb.StatusCode != HttpStatusCode.OK)
            {
                var exp = tb.Content.ReadAsAsync<ExceptionModel>();
                G.ShowError(exp.Result);
                throw new Exception("Request Not Successfull With Error " + exp.Result.ExceptionMessage);
            }
            return tb;
        }


        /// <summary>
        /// CDSL counterpart of GetNSDLManualBilling, using the same date-range query on the
        /// CDSLManualBilling endpoint.
        /// </summary>
        public static List<CDSLManualBillingDeletion> GetCDSLManualBilling(DateTime? FromDate, DateTime? ToDate)
        {
            var client = new API.ApiService();
            HttpResponseMessage tb = client.GetResponse("Masters/CDSLManualBilling/Get?FromDate=" +
               FromDate.ToISODateString() + "&ToDate=" + ToDate.ToISODateString());
            if (tb.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var registerList = tb.Content.ReadAsAsync<List<CDSLManualBillingDeletion>>();
                registerList.Wait();
                return registerList.Result;
            }
            else
                throw new APIException("Error in fetching CDSL Manual Billing", tb);

        }

        /// <summary>
        /// Posts one CDSL manual billing entry, following the same error handling as
        /// NSDLManualBillingD.
        /// </summary>
        public static HttpResponseMessage CDSLManualBillingD(CDSLManualBillingDeletion data)
        {
            var client = new API.ApiService();
            HttpResponseMessage tb = client.PostResponse("Masters/CDSLManualBilling/Post", data);
            if (tb.StatusCode != HttpStatusCode.OK)
            {
                var exp = tb.Content.ReadAsAsync<ExceptionModel>();
                G.ShowError(exp.Result);
                throw new Exception("Request Not Successfull With Error " + exp.Result.ExceptionMessage);
            }
            return tb;
        }


        /// <summary>
        /// CDSL version of GetNDHoldingRate: it returns a DataSet, and AccID and ISIN are
        /// concatenated without conversion.
        /// </summary>
        public static DataSet GetCDSLHoldingRate(DateTime? HoldingDate, string AccID, string ISIN)
        {
            var client = new API.ApiService();
            HttpResponseMessage tb = client.GetResponse("Masters/CDSLRateHolding/Get?HoldingDate=" +
                HoldingDate.ToISODateString() + "&AccID=" + AccID + "&ISIN=" + ISIN);
            if (tb.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var registerList = tb.Content.ReadAsAsync<DataSet>();
                registerList.Wait();
                return registerList.Result;
            }
            else
                throw new APIException("Error in fetching CDSL Holding and Rate Detail", tb);

        }
        #endregion



        #region Client Creation

        /// <summary>
        /// Posts a single client KYC master record. Address, contact and bank rows go through their
        /// own list-based calls below, so saving a full client takes several separate requests with
        /// no shared transaction on this side.
        /// </summary>
        public static HttpResponseMessage ClientMasterIUD(ClientKYCMaster data)
        {
            var client = new API.ApiService();
            HttpResponseMessage tb = client.PostResponse("Masters/ClientMaster/Post", data);
            if (tb.StatusCode != HttpStatusCode.OK)
            {
                var exp = tb.Content.ReadAsAsync<ExceptionModel>();
                G.ShowError(exp.Result);
                throw new Exception("Request Not Successfull With Error " + exp.Result.ExceptionMessage);
            }
            return tb;
        }

        /// <summary>
        /// Posts a list of addresses in one request; on error it shows the server's ExceptionModel
        /// before throwing.
        /// </summary>
        public static HttpResponseMessage AddressMasterIUD(List<AddressMaster> data)
        {
            var client = new API.ApiService();
            HttpResponseMessage tb = client.PostResponse("Masters/Address/Post", data);
            if (tb.StatusCode != HttpStatusCode.OK)
            {
                var exp = tb.Content.ReadAsAsync<ExceptionModel>();
                G.ShowError(exp.Result);
                throw new Exception("Request Not Successfull With Error " + exp.Result.ExceptionMessage);
            }
            return tb;
        }


        /// <summary>
        /// Posts a list of contact rows in one request, with the same error handling as the other
        /// writers.
        /// </summary>
        public static HttpResponseMessage ContactMasterIUD(List<ContactDetail> data)
        {
            var client = new API.ApiService();
            HttpResponseMessage tb = client.PostResponse("Masters/Contact/Post", data);
            if (tb.StatusCode != HttpStatusCode.OK)
            {
                var exp = tb.Content.ReadAsAsync<ExceptionModel>();
                G.ShowError(exp.Result);
                throw new Exception("Request Not Successfull With Error " + exp.Result.ExceptionMessage);
            }
            return tb;
        }


        /// <summary>
        /// Posts a list of bank rows in one request, with the same error handling as the other
        /// writers.
        /// </summary>
        public static HttpResponseMessage BankDetailIUD(List<BankDetail> data)
        {
            var client = new API.ApiService();
            HttpResponseMessage tb = client.PostResponse("Masters/BankDetail/Post", data);
            if (tb.StatusCode != HttpStatusCode.OK)
            {
                var exp = tb.Content.ReadAsAsync<ExceptionModel>();
                G.ShowError(exp.Result);
                throw new Exception("Request Not Successfull With Error " + exp.Result.ExceptionMessage);
            }
            return tb;
        }


        /// <summary>
        /// Posts client documents, and is the only writer in this client-creation group that takes
        /// an action type; it sends that value as the ORION_ACTION header.
        /// </summary>
        public static HttpResponseMessage ClientDocIUD(string ActionType, List<ClientDocument> data)
        {
            var client = new API.ApiService();
            client.Client.DefaultRequestHeaders.Add("ORION_ACTION", ActionType);
            HttpResponseMessage tb = client.PostResponse("Masters/ClientDocument/Post", data);
            if (tb.StatusCode != HttpStatusCode.OK)
            {
                var exp = tb.Content.ReadAsAsync<ExceptionModel>();
                G.ShowError(exp.Result);
                throw new Exception("Request Not Successfull With Error " + exp.Result.ExceptionMessage);
            }
            return tb;
        }



        #endregion

        #region KYC
        /// <summary>
        /// Looks up PIN code master rows for one code using a GET query string.
        /// </summary>
        public static List<PINCodeMaster> GetPINCodeMaster(string PINCode)
        {
            var client = new API.ApiService();
            HttpResponseMessage tb = client.GetResponse("Masters/PINCodeMaster/Get?PINCode=" + PINCode.ToOrionString());

            if (tb.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var pincode = tb.Content.ReadAsAsync<List<PINCodeMaster>>();
                pincode.Wait();
                return pincode.Result;
            }
            else
                throw new APIException("Error in fetching PIN Code Master Detail", tb);

        }


        /// <summary>
        /// Bulk overload: it sends the list of parameters as a POST body to a separate endpoint
        /// instead of encoding them in a query, and reads the same PINCodeMaster list type.
        /// </summary>
        public static List<PINCodeMaster> GetPINCodeMaster(List<BulkPincodeParam> Param)
        {
            var client = new API.ApiService();
            HttpResponseMessage tb = client.PostResponse("Masters/BulkPincodeDetail/Post", Param);

            if (tb.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var pincode = tb.Content.ReadAsAsync<List<PINCodeMaster>>();
                pincode.Wait();
                return pincode.Result;
            }
            else
                throw new APIException("Error in fetching PIN Code Master Detail", tb);

        }

        /// <summary>
        /// Resolves bank details from an IFSC and/or MICR code; both values are appended without
        /// ToOrionString.
        /// </summary>
        public static List<BankIFSCHelp> GetBankDetailByIFSC(string ifsc, string micr)
        {
            var client = new API.ApiService();
            HttpResponseMessage tb = client.GetResponse("Common/IFSCBankData/Get?ifsc=" + ifsc + "&micr=" + micr);

            if (tb.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var banklist = tb.Content.ReadAsAsync<List<BankIFSCHelp>>();
                banklist.Wait();
                return banklist.Result;
            }
            else
            {
                // Before throwing, the raw response body is read as a string, blocking on Result,
                // and passed to Logger.Log, so the server text is logged as well as attached to
                // the APIException.
                Logger.Log(tb.Content.ReadAsStringAsync().Result);
                throw new APIException("Error in fetching Bank IFSC Detail", tb);
            }

        }

        /// <summary>
        /// Bulk overload of the IFSC lookup that posts a parameter list. It logs the raw body on
        /// failure, just like the single lookup.
        /// </summary>
        public static List<BankIFSCHelp> GetBankDetailByIFSC(List<BulkBankParam> Param)
        {
            var client = new API.ApiService();
            HttpResponseMessage tb = client.PostResponse("Masters/BulkBankDetail/Post", Param);

            if (tb.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var banklist = tb.Content.ReadAsAsync<List<BankIFSCHelp>>();
                banklist.Wait();
                return banklist.Result;
            }
            else
            {
                Logger.Log(tb.Content.ReadAsStringAsync().Result);
                throw new APIException("Error in fetching Bank IFSC Detail", tb);
            }

        }

        /// <summary>
        /// Returns one NSDL signatory detail object, not a list, for a corporate code; Code is
        /// appended without conversion.
        /// </summary>
        public static NSDLSignatoryMainDetail GetCorporateDetail(string Code)
        {
            var client = new API.ApiService();
            HttpResponseMessage tb = client.GetResponse("Masters/NSDLCorporateSign/Get?Code=" + Code);

            if (tb.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var corporatelist = tb.Content.ReadAsAsync<NSDLSignatoryMainDetail>();
                corporatelist.Wait();
                return corporatelist.Result;
            }
            else
                throw new APIException("Error in fetching NSDL Corporate Detail.", tb);

        }

        /// <summary>
        /// CDSL counterpart of GetCorporateDetail. It returns a single CDSLSignatoryMainDetail and
        /// throws APIException on a non-OK status.
        /// </summary>
        public static CDSLSignatoryMainDetail GetCDSLCorporateDetail(string Code)
        {
            var client = new API.ApiService();
            HttpResponseMessage tb = client.GetResponse("Masters/CDSLCorporateSign/Get?Code=" + Code);

            if (tb.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var corporatelist = tb.Content.ReadAsAsync<CDSLSignatoryMainDetail>();
                corporatelist.Wait();
                return corporatelist.Result;
            }
            else
                throw new APIException("Error in fetching CDSL Corporate Detail.", tb);

        }

        #endregion

    }
}
