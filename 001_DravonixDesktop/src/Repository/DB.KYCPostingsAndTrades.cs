/*
 * Wraps the server's KYC, process, import and report endpoints as static, synchronous methods on
 * the partial DB class. Each method creates a new ApiService and sends one GET, POST or PUT, using
 * a relative route with either a query string or a request body. Only HTTP 200 counts as success.
 * Read methods turn the body into model lists with ReadAsAsync and block until it finishes, while
 * write methods return or display the decimal count the server sends back. Report methods and the
 * buy-back call return the raw HttpResponseMessage without checking it, and calls that need an
 * action add an ORION_ACTION header to the client before sending.
 */
using System;
using System.Collections.Generic;
using Dravonix.Desktop.API;
using System.Net;
using System.Linq;
using System.Net.Http;
using Dravonix.Utility;
using Dravonix.Models.Process;
using Dravonix.Models.Import;
using Dravonix.Models.Securities;
using Dravonix.Models.KYC;
using static DevExpress.XtraPrinting.Native.ExportOptionsController;
using Dravonix.Models.Reports;
using Dravonix.Models.Reports.Masters;
using Dravonix.Models.Reports;
using Dravonix.Models.Reports.Bills;
using Newtonsoft.Json;
using System.Xml.Serialization;
using Dravonix.Models.Reports.EquitySTT;
using static DevExpress.XtraEditors.Mask.MaskSettings;
using DevExpress.Data.Helpers;
using System.Web.UI;
using DevExpress.XtraGrid.Views.Grid;
using static Dravonix.Utility.Util;
using System.Net.Mail;
namespace Dravonix.Desktop.Repository
{
    public partial class DB
    {
       

/// <summary>
        /// Get KYC Master
        /// </summary>
        public static KYCMaster GetKYCData(string Code, string ClientType)
        {
            // Looks up a single KYC master record by client code and client type, sending a GET
            // and blocking until the answer is parsed.
            ApiService api = new ApiService();
            // Only Code goes through Util.OrionUrlEncode, and ClientType is appended as given. A
            // ClientType holding '&' or '=' would therefore split into extra query parameters, so
            // it must be plain text.
            HttpResponseMessage response = api.GetResponse("kyc/KYCMaster/Get?Code=" + Util.OrionUrlEncode(Code) + "&ClientType=" + ClientType);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                // ReadAsAsync parses the JSON body into a list of KYCMaster, and Wait blocks the
                // calling thread until parsing ends. A parse failure comes out of Wait as an
                // AggregateException rather than as APIException.
                var task = response.Content.ReadAsAsync<List<KYCMaster>>();
                task.Wait();
                // The server returns a list even for one code. FirstOrDefault keeps only the first
                // row and gives the type's default, null for a class, when the list is empty, so
                // callers must handle a missing client; any extra rows are dropped.
                return task.Result.FirstOrDefault();
            }
            else
                throw new APIException("Error Getting KYC Master", response);
        }

        /// <summary>
        /// Returns every contact row for the code, filtered by ContactID and ContactType, as an
        /// empty list when nothing matches. Any status other than 200, 204 included, raises
        /// APIException carrying the response.
        /// </summary>
        public static List<KYCContactMaster> GetKYCContact(string Code, string ContactID,string ContactType)
        {
            ApiService api = new ApiService();
            // ContactID and ContactType are concatenated without encoding. A null argument adds
            // nothing, because C# string concatenation treats null as empty, so the server gets
            // "ContactID=" with an empty value.
            HttpResponseMessage response = api.GetResponse("KYC/KYCContact/Get?Code=" + Util.OrionUrlEncode(Code)  + "&ContactID=" + ContactID +"&ContactType=" + ContactType);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var task = response.Content.ReadAsAsync<List<KYCContactMaster>>();
                task.Wait();
                return task.Result;
            }
            else
                throw new APIException("Error Getting KYC Contact", response);
        }
        /// <summary>
        /// Fetches bank rows for a client code, narrowed by BankID and BankType, and returns the
        /// parsed list unchanged.
        /// </summary>
        public static List<KYCBankMaster> GetKYCBank(string Code, string BankID, string BankType)
        {
            ApiService api = new ApiService();
            HttpResponseMessage response = api.GetResponse("KYC/KYCBank/Get?Code=" + Util.OrionUrlEncode(Code) + "&BankID=" + BankID + "&BankType=" + BankType);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var task = response.Content.ReadAsAsync<List<KYCBankMaster>>();
                task.Wait();
                return task.Result;
            }
            else
                throw new APIException("Error Getting KYC Bank", response);
        }
        /// <summary>
        /// Fetches depository rows for a client code by SLNo and DataType; SLNo and DataType go
        /// into the query as given.
        /// </summary>
        public static List<KYCDPMaster> GetKYCDP(string Code, string SLNo, string DataType)
        {
            ApiService api = new ApiService();
            HttpResponseMessage response = api.GetResponse("KYC/KYCDP/Get?Code=" + Util.OrionUrlEncode(Code) + "&SLNo=" + SLNo + "&DataType=" + DataType);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var task = response.Content.ReadAsAsync<List<KYCDPMaster>>();
                task.Wait();
                return task.Result;
            }
            else
                throw new APIException("Error Getting KYC DP", response);
        }
        /// <summary>
        /// Fetches nominee rows from the KYCNominees route. The query key is written "SlNo" here,
        /// unlike the "SLNo" used by the DP call.
        /// </summary>
        public static List<KYCNomineeMaster> GetKYCNominee(string Code, string SlNo, string DataType)
        {
            ApiService api = new ApiService();
            HttpResponseMessage response = api.GetResponse("KYC/KYCNominees/Get?Code=" + Util.OrionUrlEncode(Code) + "&SlNo=" + SlNo + "&DataType=" + DataType);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var task = response.Content.ReadAsAsync<List<KYCNomineeMaster>>();
                task.Wait();
                return task.Result;
            }
            else
                throw new APIException("Error Getting KYC DP", response);
        }
        /// <summary>
        /// Fetches director rows for a client code by SlNo and DataType, in the same GET-then-parse
        /// pattern as the nominee call.
        /// </summary>
        public static List<KYCDirectorMaster> GetKYCDirector(string Code, string SlNo, string DataType)
        {
            ApiService api = new ApiService();
            HttpResponseMessage response = api.GetResponse("KYC/KYCDirector/Get?Code=" + Util.OrionUrlEncode(Code) + "&SlNo=" + SlNo + "&DataType=" + DataType);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var task = response.Content.ReadAsAsync<List<KYCDirectorMaster>>();
                task.Wait();
                return task.Result;
            }
            else
                throw new APIException("Error Getting KYC Director", response);
        }
        /// <summary>
        /// Fetches address rows filtered only by AddressType, with no serial-number parameter.
        /// </summary>
        public static List<KYCAddressMaster> GetKYCAddress(string Code, string AddressType)
        {
            ApiService api = new ApiService();
            HttpResponseMessage response = api.GetResponse("KYC/KYCAddress/Get?Code=" + Util.OrionUrlEncode(Code) + "&AddressType=" + AddressType);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var task = response.Content.ReadAsAsync<List<KYCAddressMaster>>();
                task.Wait();
                return task.Result;
            }
            else
                throw new APIException("Error Getting KYC Director", response);
        }
        /// <summary>
        /// Uses the Masters route rather than KYC and sends only the encoded code, so every segment
        /// row for that client comes back.
        /// </summary>
        public static List<KYCClientSegmentDetail> GetKYCClientSegment(string Code)
        {
            ApiService api = new ApiService();
            HttpResponseMessage response = api.GetResponse("Masters/KycClientSegment/Get?Code=" + Util.OrionUrlEncode(Code));
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var task = response.Content.ReadAsAsync<List<KYCClientSegmentDetail>>();
                task.Wait();
                return task.Result;
            }
            else
                throw new APIException("Error Getting KYC Client Segment Detail", response);
        }
        /// <summary>
        /// Returns all exchange rows for the client code from the Masters route. A non-200 reply
        /// throws APIException instead of returning an empty list.
        /// </summary>
        public static List<KYCClientExchangeDetail> GetKYCClientExchange(string Code)
        {
            ApiService api = new ApiService();
            HttpResponseMessage response = api.GetResponse("Masters/KycClientExchange/Get?Code=" + Util.OrionUrlEncode(Code));
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var task = response.Content.ReadAsAsync<List<KYCClientExchangeDetail>>();
                task.Wait();
                return task.Result;
            }
            else
                throw new APIException("Error Getting KYC Client Exchange Detail", response);
        }
        /// <summary>
        /// Sends the request object as the POST body and returns the FO margin posting template
        /// rows the server builds from it.
        /// </summary>
        public static List<FOMarginPostingTemplate> GetFOMarginPostingRequestData(FOMarginPostingRequest req)
        {
            ApiService api = new ApiService();
            HttpResponseMessage response = api.PostResponse("Process/FOMarginRequestData/Post", req);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var task = response.Content.ReadAsAsync<List<FOMarginPostingTemplate>>();
                task.Wait();
                return task.Result;
            }
            else
                throw new APIException("Error in fetching FO Margin Posting Data Template", response);
        }
        /// <summary>
        /// Same POST-and-parse flow as the FO variant, using the MF request and template types and
        /// their own route.
        /// </summary>
        public static List<MFMarginPostingTemplate> GetMFMarginPostingRequestData(MFMarginPostingRequest req)
        {
            ApiService api = new ApiService();
            HttpResponseMessage response = api.PostResponse("Process/MFMarginRequestData/Post", req);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var task = response.Content.ReadAsAsync<List<MFMarginPostingTemplate>>();
                task.Wait();
                return task.Result;
            }
            else
                throw new APIException("Error in fetching MF Margin Posting Data Template", response);
        }
        /// <summary>
        /// Posts the list of EquitySTT30 rows and returns the single decimal the server replies
        /// with. No message is shown here, so the caller decides how to report it.
        /// </summary>
        public static decimal EquitySTT30Update(List<Dravonix.Models.Reports.EquitySTT.EquitySTT30> req)
        {
            ApiService api = new ApiService();
            HttpResponseMessage response = api.PostResponse("Process/EquitySTT30Update/Post", req);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var task = response.Content.ReadAsAsync<decimal>();
                task.Wait();
                return task.Result;
            }
            else
                throw new APIException("Error in Updating Equity STT", response);
        }
        /// <summary>
        /// Gets early pay-in edit rows for one trade date and exchange. Here ExID is URL-encoded
        /// and the nullable date goes through Util.ToISODateString.
        /// </summary>
        public static List<EarlyPayinManualEntryEdit> GetEarlyPayinEntryEdit(DateTime? TrxDate, string ExID)
        {
            ApiService api = new ApiService();
            HttpResponseMessage response = api.GetResponse("Process/EarlyPayinEditEntry/Get?TrxDate=" + Util.ToISODateString(TrxDate) + "&ExID=" + Util.OrionUrlEncode(ExID));
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var task = response.Content.ReadAsAsync<List<EarlyPayinManualEntryEdit>>();
                task.Wait();
                return task.Result;
            }
            else
                throw new APIException("Error in fetching Early Payin Edit Entry", response);
        }

        /// <summary>
        /// Unlike the list readers, this returns the response itself once status 200 is confirmed,
        /// leaving the caller to read the body.
        /// </summary>
        public static HttpResponseMessage GetCROSFinledger(DateTime? TradeDate,string OrionAction,string DeleteFlag)
        {
            ApiService api = new ApiService();
            // The header has to be added before GetResponse runs. Added afterwards, it would not
            // be on this request and the server would not see the requested action.
            api.Client.DefaultRequestHeaders.Add("ORION_ACTION", OrionAction);
            // DeleteFlag goes through Util.ToOrionString instead of URL encoding, while TradeDate
            // is formatted by Util.ToISODateString.
            HttpResponseMessage response = api.GetResponse("Process/CROSFinledgerProcess/Get?TradeDate=" + Util.ToISODateString(TradeDate)+ "&DeleteFlag=" + Util.ToOrionString(DeleteFlag));
            if (response.StatusCode != HttpStatusCode.OK)
                throw new APIException("Error in fetching CROS Finledger", response);
            return response;          
        }
        /// <summary>
        /// Posts edited early pay-in rows. On failure it reads the error body, passes it to
        /// G.ShowError and then throws, so the error is displayed before any caller catches the
        /// exception.
        /// </summary>
        public static HttpResponseMessage EarlyPayinEntryEditIUD(List<EarlyPayinManualEntryEdit> req)
        {
            ApiService api = new ApiService();
            HttpResponseMessage response = api.PostResponse("Process/EarlyPayinEditEntry/Post", req);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                // The failure body is parsed as an ExceptionModel. Its ExceptionMessage is added
                // to the text of the thrown Exception, so callers get the server's reason but not
                // the response.
                var task = response.Content.ReadAsAsync<Dravonix.Models.ExceptionModel>();
                task.Wait();
                G.ShowError(task.Result);
                throw new Exception("Request Not Successfull With Error " + task.Result.ExceptionMessage);
            }
            else
            {
                // On success the body is a decimal count of affected rows, which is shown to the
                // user and not returned as a number.
                var task = response.Content.ReadAsAsync<decimal>();
                task.Wait();
                // Convert.ToInt32 rounds a decimal to the nearest integer and sends halves to the
                // even one, so 3 shows as 3 and 2.5 shows as 2. A count outside the Int32 range
                // throws OverflowException. The response returned has already had its content
                // read.
                OrionMessageBox.Show(Convert.ToInt32(task.Result).ToString() + " Record Successfully Affected.");
                return response;
            }
        }
        /// <summary>
        /// Lists other-posting rows for an exchange and trade date, with Exchange passed through
        /// Util.ToOrionString.
        /// </summary>
        public static List<EquityOtherPosting> GetEquityOtherPosting(string Exchange, DateTime? TradeDate)
        {
            ApiService api = new ApiService();
            HttpResponseMessage response = api.GetResponse("Process/EquityOtherPosting/Get?Exchange=" + Util.ToOrionString(Exchange) + "&TradeDate=" + Util.ToISODateString(TradeDate));
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var task = response.Content.ReadAsAsync<List<EquityOtherPosting>>();
                task.Wait();
                return task.Result;
            }
            else
                throw new APIException("Error Getting Equity Other Posting Detail", response);
        }
        /// <summary>
        /// Reads bond pay-in import rows from the Import route. FileType is appended raw, after the
        /// exchange and date parameters.
        /// </summary>
        public static List<Dravonix.Models.Process.BondPaying> GetBondPayingPosting(string Exchange, DateTime? TradeDate , string FileType)
        {
            ApiService api = new ApiService();
            HttpResponseMessage response = api.GetResponse("Import/BondPayinImport/Get?Exchange=" + Util.ToOrionString(Exchange) + "&TradeDate=" + Util.ToISODateString(TradeDate) + "&FileType=" + FileType);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var task = response.Content.ReadAsAsync<List<Dravonix.Models.Process.BondPaying>>();
                task.Wait();
                return task.Result;
            }
            else
                throw new APIException("Error Getting Equity Other Posting Detail", response);
        }

        /// <summary>
        /// Lists terminal charge rows for one posting date, the only filter sent.
        /// </summary>
        public static List<Dravonix.Models.Process.TerminalCharges> GetTerminalPosting(DateTime? Pdate)
        {
            ApiService api = new ApiService();
            HttpResponseMessage response = api.GetResponse("Process/TerminalCharges/Get?Pdate=" + Util.ToISODateString(Pdate));
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var task = response.Content.ReadAsAsync<List<Dravonix.Models.Process.TerminalCharges>>();
                task.Wait();
                return task.Result;
            }
            else
                throw new APIException("Error Getting Equity Other Posting Detail", response);
        }

        /// <summary>
        /// Posts other-posting rows with the same error path as the early pay-in edit. On success
        /// the user sees the server's count worded as inserted records.
        /// </summary>
        public static HttpResponseMessage EquityOtherPostingIUD(List<EquityOtherPosting> data)
        {
            ApiService api = new ApiService();
            HttpResponseMessage response = api.PostResponse("Process/EquityOtherPosting/Post", data);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                var task = response.Content.ReadAsAsync<Dravonix.Models.ExceptionModel>();
                task.Wait();
                G.ShowError(task.Result);
                throw new Exception("Request Not Successfull With Error " + task.Result.ExceptionMessage);
            }
            else
            {
                var task = response.Content.ReadAsAsync<decimal>();
                task.Wait();
                OrionMessageBox.Show(Convert.ToInt32(task.Result).ToString() + " Record Inserted Successfully.");
                return response;
            }
        }
        public static HttpResponseMessage BuyBackProcess(BuyBackProcessRequest data)
        {
            ApiService api = new ApiService();
            // The response is returned without a status check, so a failed buy-back does not throw
            // here and the caller must check StatusCode.
            return api.PostResponse("Process/BuyBackDataIU/Post", data);
        }

        /// <summary>
        /// Posts bond pay-in rows to the BondPayinIU route. A failure is displayed and then thrown,
        /// and success shows the affected count.
        /// </summary>
        public static HttpResponseMessage EarlyPayinIUD(List<Dravonix.Models.Process.BondPaying> req)
        {
            ApiService api = new ApiService();
            HttpResponseMessage response = api.PostResponse("Process/BondPayinIU/Post", req);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                var task = response.Content.ReadAsAsync<Dravonix.Models.ExceptionModel>();
                task.Wait();
                G.ShowError(task.Result);
                throw new Exception("Request Not Successfull With Error " + task.Result.ExceptionMessage);
            }
            else
            {
                var task = response.Content.ReadAsAsync<decimal>();
                task.Wait();
                OrionMessageBox.Show(Convert.ToInt32(task.Result).ToString() + " Record Successfully Affected.");
                return response;
            }
        }

        public static HttpResponseMessage GetScripBillSummary(ScripBillSummaryRequest req)
        {
            ApiService api = new ApiService();
            // Each bill report call posts its request to a Reports route and returns the raw
            // response. Parsing and status handling are left to the caller, and a non-200 reply
            // does not throw here.
            return api.PostResponse("Reports/ScripBillSummary/Post", req);
        }

        public static HttpResponseMessage GetEquityBillSummary(EquityBillSummaryRequest req)
        {
            ApiService api = new ApiService();
            // Posts the equity bill summary request. The same request type also drives the trade
            // detail call below.
            return api.PostResponse("Reports/EquityBillSummary/Post", req);
        }
        public static HttpResponseMessage GetBillTradeDetail(EquityBillSummaryRequest req)
        {
            ApiService api = new ApiService();
            // Reuses EquityBillSummaryRequest but targets the BillTradeDetail route, so the same
            // filter yields trade-level rows.
            return api.PostResponse("Reports/BillTradeDetail/Post", req);
        }

        public static HttpResponseMessage GetCDSLBillSummary(CDSLBillSummaryRequestParam req)
        {
            ApiService api = new ApiService();
            // Posts the CDSL bill summary parameters and returns the unchecked response.
            return api.PostResponse("Reports/CDSLBillSummary/Post", req);
        }

        public static HttpResponseMessage GetNSDLBillSummary(NSDLBillSummaryRequestParam req)
        {
            ApiService api = new ApiService();
            // Posts the NSDL bill summary parameters in the same way as the CDSL call.
            return api.PostResponse("Reports/NSDLBillSummary/Post", req);
        }
        public static HttpResponseMessage GetEquityBillDetail(EquityBillDetailRequest req)
        {
            ApiService api = new ApiService();
            // Posts the equity bill detail request and returns the response untouched.
            return api.PostResponse("Reports/EquityBillDetail/Post", req);
        }
        public static HttpResponseMessage GetMFBillDetail(MFBillDetailRequest req)
        {
            ApiService api = new ApiService();
            // Posts the MF bill detail request; the caller parses the body.
            return api.PostResponse("Reports/MFBillDetail/Post", req);
        }

        public static HttpResponseMessage GetDerivativeBillSummary(DerivativeBillSummaryRequest req)
        {
            ApiService api = new ApiService();
            // Posts the derivative bill summary request and returns the raw response.
            return api.PostResponse("Reports/DerivativeBillSummary/Post", req);
        }
        public static HttpResponseMessage GetDerivativeBillDetail(DerivativeBillDetailRequest req)
        {
            ApiService api = new ApiService();
            // Posts the derivative bill detail request and returns the raw response.
            return api.PostResponse("Reports/DerivativeBillDetail/Post", req);
        }
        public static List<DerivativeTrades> GetDerivativeTrade(FOTradeRequest req)
        {
            ApiService api = new ApiService();
            // Sends the FO trade filter as a POST body and returns the matching derivative trades
            // parsed from the reply.
            HttpResponseMessage response = api.PostResponse("Process/FOTrades/Post", req);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var task = response.Content.ReadAsAsync<List<DerivativeTrades>>();
                task.Wait();
                return task.Result;
            }
            else
            {
                // Reading .Result blocks until parsing ends, so no separate Wait is needed. The
                // server's ExceptionMessage is added to a plain Exception instead of an
                // APIException.
                var task = response.Content.ReadAsAsync<Dravonix.Models.ExceptionModel>();
                throw new Exception("Error on Fetching Derivative Trades " + task.Result.ExceptionMessage);
            }
        }
        public static decimal InsertUpdateDerivativeTrade(string ActionType ,List<DerivativeTrades> req)
        {
            ApiService api = new ApiService();
            // ActionType travels only in the ORION_ACTION header, while the trade rows go in the
            // PUT body. Whatever decimal the server returns is passed back unchanged.
            api.Client.DefaultRequestHeaders.Add("ORION_ACTION", ActionType);
            HttpResponseMessage response = api.PutResponse("Process/FOTrades/Put", req);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var task = response.Content.ReadAsAsync<decimal>();
                task.Wait();
                return task.Result;
            }
            else
            {
                var task = response.Content.ReadAsAsync<Dravonix.Models.ExceptionModel>();
                throw new Exception("Error on Updating Derivative Trades " + task.Result.ExceptionMessage);
            }
        }



        /// <summary>
        /// GetDerivativeDeliveryTrade - Orion Trade Plus(Desktop App)
        /// </summary>
        public static List<DerivativeTrades> GetDerivativeDeliveryTrade(FOTradeRequest req)
        {
            ApiService api = new ApiService();
            // The action header is fixed to VIEW, so this POST only reads delivery trades; the PUT
            // variant below takes the action as an argument.
            api.Client.DefaultRequestHeaders.Add("ORION_ACTION", "VIEW");
            HttpResponseMessage response = api.PostResponse("Process/FOTradesDelivery/Post", req);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var task = response.Content.ReadAsAsync<List<DerivativeTrades>>();
                task.Wait();
                return task.Result;
            }
            else
            {
                var task = response.Content.ReadAsAsync<Dravonix.Models.ExceptionModel>();
                throw new Exception("Error on Fetching Derivative Delivery Trades " + task.Result.ExceptionMessage);
            }
        }

        /// <summary>
        ///  InsertUpdateDerivativeDeliveryTrade - Orion Trade Plus(Desktop App)
        /// </summary>
        public static decimal InsertUpdateDerivativeDeliveryTrade(string ActionType, List<DerivativeTrades> req)
        {
            ApiService api = new ApiService();
            // Sends the caller's ActionType header with a PUT of delivery trade rows. A non-200
            // reply throws with the server's message.
            api.Client.DefaultRequestHeaders.Add("ORION_ACTION", ActionType);
            HttpResponseMessage response = api.PutResponse("Process/FOTradesDelivery/Put", req);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var task = response.Content.ReadAsAsync<decimal>();
                task.Wait();
                return task.Result;
            }
            else
            {
                var task = response.Content.ReadAsAsync<Dravonix.Models.ExceptionModel>();
                throw new Exception("Error on Updating Derivative Delivery Trades " + task.Result.ExceptionMessage);
            }
        }

        public static List<DerivativeExAsTrades> GetDerivativeExAsTrade(FOTradeRequest req)
        {
            ApiService api = new ApiService();
            // Posts the FO filter to the ExAs route and returns DerivativeExAsTrades rows; any
            // failure throws with the server's message.
            HttpResponseMessage response = api.PostResponse("Process/FOTradesExAs/Post", req);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var task = response.Content.ReadAsAsync<List<DerivativeExAsTrades>>();
                task.Wait();
                return task.Result;
            }
            else
            {
                var task = response.Content.ReadAsAsync<Dravonix.Models.ExceptionModel>();
                throw new Exception("Error on Fetching Derivative ExAs Trades " + task.Result.ExceptionMessage);
            }
        }
        public static List<Dravonix.Models.Process.CommodityExAsEntry> GetCommodityExAzEntry(DateTime? TradeDate,string ExID,string SegID)
        {
            ApiService api = new ApiService();
            // Builds a GET from trade date, ExID and SegID, with ExID and SegID appended without
            // encoding. The parsed rows are returned as a list.
            HttpResponseMessage response = api.GetResponse("Process/CommodityExAsEntry/Get?TradeDate=" + Util.ToISODateString(TradeDate) + "&ExID="+ExID+"&SegID="+SegID);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var task = response.Content.ReadAsAsync<List<Dravonix.Models.Process.CommodityExAsEntry>>();
                task.Wait();
                return task.Result;
            }
            else
            {
                var task = response.Content.ReadAsAsync<Dravonix.Models.ExceptionModel>();
                throw new Exception("Error on Fetching Commodity ExAs Trades " + task.Result.ExceptionMessage);
            }
        }
        public static decimal InsertUpdateDerivativeExAsTrade(string ActionType, List<DerivativeExAsTrades> req)
        {
            ApiService api = new ApiService();
            // Sets the action header before the PUT, then returns the server's decimal result for
            // the ExAs trade rows.
            api.Client.DefaultRequestHeaders.Add("ORION_ACTION", ActionType);
            HttpResponseMessage response = api.PutResponse("Process/FOTradesExAs/Put", req);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var task = response.Content.ReadAsAsync<decimal>();
                task.Wait();
                return task.Result;
            }
            else
            {
                var task = response.Content.ReadAsAsync<Dravonix.Models.ExceptionModel>();
                throw new Exception("Error on Updating Derivative Ex As Trades " + task.Result.ExceptionMessage);
            }
        }

        public static decimal InsertUpdateCommodityExAsEntry(string ActionType, List<Dravonix.Models.Process.CommodityExAsEntry> req)
        {
            ApiService api = new ApiService();
            // Unlike the FO ExAs update, this one POSTs rather than PUTs, though the action is
            // still carried in the ORION_ACTION header.
            api.Client.DefaultRequestHeaders.Add("ORION_ACTION", ActionType);
            HttpResponseMessage response = api.PostResponse("Process/CommodityExAsEntry/Post", req);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var task = response.Content.ReadAsAsync<decimal>();
                task.Wait();
                return task.Result;
            }
            else
            {
                var task = response.Content.ReadAsAsync<Dravonix.Models.ExceptionModel>();
                throw new Exception("Error on Updating Commodity Ex As Trades " + task.Result.ExceptionMessage);
            }
        }

        public static List<EquityTrades> GetEquityTrade(CAPTradeRequest req)
        {
            ApiService api = new ApiService();
            // Posts the CAP trade filter and returns the equity trade rows. A non-200 reply throws
            // an Exception carrying the server's message.
            HttpResponseMessage response = api.PostResponse("Process/CAPTrades/Post", req);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var task = response.Content.ReadAsAsync<List<EquityTrades>>();
                task.Wait();
                return task.Result;
            }
            else
            {
                var task = response.Content.ReadAsAsync<Dravonix.Models.ExceptionModel>();
                throw new Exception("Error on Fetching Equity Trades " + task.Result.ExceptionMessage);
            }
        }
    }
}
