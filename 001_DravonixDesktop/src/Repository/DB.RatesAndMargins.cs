/*
 * Wraps server endpoints for master lookups, rate maintenance, and margin, STT and delivery
 * reports as static methods of the partial DB class. Each method builds a relative URL with a
 * query string, sends it through a new ApiService, and turns the reply into typed model lists.
 * Most methods follow one path: on a 200 status the JSON body is deserialised with ReadAsAsync and
 * the call blocks until that finishes, while any other status raises APIException carrying the
 * response. EquityRateIUD, GetBGFDRMaster and PostBGFDRMaster instead add an ORION_ACTION header
 * before sending and hand the HttpResponseMessage back. The class keeps no fields, and each method
 * creates its own ApiService.
 */
using Dravonix.Desktop.API;
using Dravonix.Models;
using Dravonix.Models.EKYC;
using Dravonix.Models.Masters;
using Dravonix.Models.Reports;
using Dravonix.Models.Reports.EquityMargin;
using Dravonix.Models.Reports.EquitySTT;
using Dravonix.Utility;
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
namespace Dravonix.Desktop.Repository
{
    public partial class DB
    {
        #region Masters
        /// <summary>
        /// Fetches zone help rows matching SearchKey and ZoneID, both passed through
        /// Util.OrionUrlEncode. Any status other than exactly 200, including other 2xx codes such
        /// as 204, ends in APIException rather than an empty list.
        /// </summary>
        public static List<ZoneMaster> GetNSDLZoneMasterHelp(string SearchKey, string ZoneID)
        {
            // Each call builds its own ApiService; this class holds no client between calls.
            ApiService api = new ApiService();
            // With SearchKey "ab" and ZoneID "Z1", the URL is
            // "Help/NSDLZoneHelp/Get?SearchString=" plus the Util.OrionUrlEncode result for "ab",
            // then "&ZoneID=" plus the result for "Z1". The path is relative, so the base address
            // comes from ApiService.
            HttpResponseMessage res = api.GetResponse("Help/NSDLZoneHelp/Get?SearchString=" + Util.OrionUrlEncode(SearchKey) + "&ZoneID=" + Util.OrionUrlEncode(ZoneID));
            if (res.StatusCode == HttpStatusCode.OK)
            {
                // ReadAsAsync deserialises the body with the default media-type formatters, and
                // the task is waited on so the method stays synchronous. This blocks the calling
                // thread until the body is read. A deserialisation failure surfaces from Wait as
                // an AggregateException, not as APIException.
                var tasks = res.Content.ReadAsAsync<List<ZoneMaster>>();
                tasks.Wait();
                return tasks.Result;
            }
            else
            {
                // The failed response goes into the exception so the caller can inspect its status
                // and body.
                throw new APIException("Error in fetching Zone Master Help", res);
            }
        }
        /// <summary>
        /// Same request pattern as the zone help, against the CDSL region help endpoint, with
        /// RegionID as the second encoded filter.
        /// </summary>
        public static List<CDSLRegionMaster> GetCDSLRegionMasterHelp(string SearchKey, string RegionID)
        {
            ApiService api = new ApiService();
            HttpResponseMessage res = api.GetResponse("Help/CDSLRegionHelp/Get?SearchString=" + Util.OrionUrlEncode(SearchKey) + "&RegionID=" + Util.OrionUrlEncode(RegionID));
            if (res.StatusCode == HttpStatusCode.OK)
            {
                var tasks = res.Content.ReadAsAsync<List<CDSLRegionMaster>>();
                tasks.Wait();
                return tasks.Result;
            }
            else
            {
                throw new APIException("Error in fetching Region Master Help", res);
            }
        }
        /// <summary>
        /// Differs from the CDSL region lookup only in endpoint and result type; parameters and
        /// failure handling are the same.
        /// </summary>
        public static List<NSDLRegionMaster> GetNSDLRegionMasterHelp(string SearchKey, string RegionID)
        {
            ApiService api = new ApiService();
            HttpResponseMessage res = api.GetResponse("Help/NSDLRegionHelp/Get?SearchString=" + Util.OrionUrlEncode(SearchKey) + "&RegionID=" + Util.OrionUrlEncode(RegionID));
            if (res.StatusCode == HttpStatusCode.OK)
            {
                var tasks = res.Content.ReadAsAsync<List<NSDLRegionMaster>>();
                tasks.Wait();
                return tasks.Result;
            }
            else
            {
                throw new APIException("Error in fetching Region Master Help", res);
            }
        }
        /// <summary>
        /// RM help lookup; RMCode is passed through Util.OrionUrlEncode in the same way as the
        /// search text.
        /// </summary>
        public static List<RMMasterHelp> GetRMMasterHelp(string SearchKey, string RMCode)
        {
            ApiService api = new ApiService();
            HttpResponseMessage res = api.GetResponse("Help/RMHelp/Get?SearchString=" + Util.OrionUrlEncode(SearchKey) + "&RMCode=" + Util.OrionUrlEncode(RMCode));
            if (res.StatusCode == HttpStatusCode.OK)
            {
                var tasks = res.Content.ReadAsAsync<List<RMMasterHelp>>();
                tasks.Wait();
                return tasks.Result;
            }
            else
            {
                throw new APIException("Error in fetching RM Master Help", res);
            }
        }
        /// <summary>
        /// Client help lookup filtered by SearchString and TokenNo, both encoded before being
        /// appended.
        /// </summary>
        public static List<OLEEKYCClientHelp> GetOLEEKYCClientHelp(string SearchString, string TokenNo)
        {
            ApiService api = new ApiService();
            HttpResponseMessage res = api.GetResponse("Help/OLEEKYCClientHelp/Get?SearchString=" + Util.OrionUrlEncode(SearchString)+"&TokenNo="+Util.OrionUrlEncode(TokenNo));
            if (res.StatusCode == HttpStatusCode.OK)
            {
                var tasks = res.Content.ReadAsAsync<List<OLEEKYCClientHelp>>();
                tasks.Wait();
                return tasks.Result;
            }
            else
            {
                throw new APIException("Error in fetching RM Master Help", res);
            }
        }

        /// <summary>
        /// Same shape as GetRMMasterHelp, against the CDSL RM help endpoint and its own result
        /// type.
        /// </summary>
        public static List<CDSLRMMasterHelp> GetCDSLRMMasterHelp(string SearchKey, string RMCode)
        {
            ApiService api = new ApiService();
            HttpResponseMessage res = api.GetResponse("Help/CDSLRMHelp/Get?SearchString=" + Util.OrionUrlEncode(SearchKey) + "&RMCode=" + Util.OrionUrlEncode(RMCode));
            if (res.StatusCode == HttpStatusCode.OK)
            {
                var tasks = res.Content.ReadAsAsync<List<CDSLRMMasterHelp>>();
                tasks.Wait();
                return tasks.Result;
            }
            else
            {
                throw new APIException("Error in fetching RM Master Help", res);
            }
        }
        /// <summary>
        /// Same parameters and error handling as GetCDSLRMMasterHelp, against the NSDL RM help
        /// endpoint.
        /// </summary>
        public static List<NSDLRMMasterHelp> GetNSDLRMMasterHelp(string SearchKey, string RMCode)
        {
            ApiService api = new ApiService();
            HttpResponseMessage res = api.GetResponse("Help/NSDLRMHelp/Get?SearchString=" + Util.OrionUrlEncode(SearchKey) + "&RMCode=" + Util.OrionUrlEncode(RMCode));
            if (res.StatusCode == HttpStatusCode.OK)
            {
                var tasks = res.Content.ReadAsAsync<List<NSDLRMMasterHelp>>();
                tasks.Wait();
                return tasks.Result;
            }
            else
            {
                throw new APIException("Error in fetching RM Master Help", res);
            }
        }

        /// <summary>
        /// Settlement master rows for an exchange and segment within a trade date range. The
        /// nullable dates are formatted by Util.ToISODateString, so how a missing bound is sent
        /// depends on that helper.
        /// </summary>
        public static List<FOSettlementMaster> GetFOSettlementMaster(string ExchangeID, string SegmentID, DateTime? FromTradeDate, DateTime? ToTradeDate)
        {
            ApiService api = new ApiService();
            // ExchangeID and SegmentID are appended without Util.OrionUrlEncode, so callers pass
            // plain codes that need no escaping in a query string.
            HttpResponseMessage res = api.GetResponse("Masters/FOSettlementMaster/Get?ExchangeID=" + ExchangeID + "&SegmentID=" + SegmentID + "&FromTradeDate=" + Util.ToISODateString(FromTradeDate) + "&ToTradeDate=" + Util.ToISODateString(ToTradeDate)); 
            if (res.StatusCode == HttpStatusCode.OK)
            {
                var tasks = res.Content.ReadAsAsync<List<FOSettlementMaster>>();
                tasks.Wait();
                return tasks.Result;
            }
            else
            {
                throw new APIException("Error in fetching FO Settlement Master.", res);
            }
        }

        /// <summary>
        /// Contract rows for one exchange, segment, instrument, symbol and expiry. Unlike the other
        /// date filters here, ExpiryDate is not nullable, so a date is always supplied.
        /// </summary>
        public static List<ContractMaster> GetContractMasterss(string Exchange, string Segment, string Instrument, string Symbol, DateTime ExpiryDate)
        {
            ApiService api = new ApiService();
            // Only Symbol is encoded; Exchange, Segment and Instrument are concatenated as given.
            HttpResponseMessage res = api.GetResponse("Masters/ContractMaster/Get?Exchange=" + Exchange + "&Segment=" + Segment + "&Instrument=" + Instrument + "&Symbol=" + Util.OrionUrlEncode(Symbol) + "&ExpiryDate=" + Util.ToISODateString(ExpiryDate));
            if (res.StatusCode == HttpStatusCode.OK)
            {
                var tasks = res.Content.ReadAsAsync<List<ContractMaster>>();
                tasks.Wait();
                return tasks.Result;
            }
            else
            {
                throw new APIException("Error in fetching Contract Master.", res);
            }
        }

        #endregion

        #region Rate Update
        /// <summary>
        /// Derivative rates for a trading date, contract and session. Symbol is the only encoded
        /// value, and both Date and Expiry are nullable and formatted through Util.ToISODateString.
        /// </summary>
        public static List<DerivativeRate> GetDerivativeRate(string ExchangeID, string SegmentID, DateTime? Date, string Instrument, string Symbol, DateTime? Expiry, string SessionNo)
        {
            ApiService api = new ApiService();
            // Query order follows the signature. For example, ExchangeID "E", SegmentID "S" and
            // SessionNo "1" give "...?ExchangeID=E&SegmentID=S&Date=...&SessionNo=1", with the
            // formatted dates and encoded symbol filled in between.
            HttpResponseMessage res = api.GetResponse("Masters/DerivativeRate/Get?ExchangeID=" + ExchangeID + "&SegmentID=" + SegmentID + "&Date=" + Util.ToISODateString(Date) + "&Instrument=" + Instrument + "&Symbol=" + Util.OrionUrlEncode(Symbol) + "&Expiry=" + Util.ToISODateString(Expiry) + "&SessionNo=" + SessionNo);
            if (res.StatusCode == HttpStatusCode.OK)
            {
                var tasks = res.Content.ReadAsAsync<List<DerivativeRate>>();
                tasks.Wait();
                return tasks.Result;
            }
            else
            {
                throw new APIException("Error in Fetching Derivative Rate.", res);
            }
        }
        /// <summary>
        /// Posts the whole list of rate changes in one request and, on a 200 reply, returns the
        /// single decimal the server sends back.
        /// </summary>
        public static decimal UpdateDerivativeRate(List<DerivativeRateUpdate> data)
        {
            ApiService api = new ApiService();
            HttpResponseMessage res = api.PostResponse("Masters/DerivativeRate/Post", data);
            if (res.StatusCode == HttpStatusCode.OK)
            {
                // The body is read as one decimal rather than a list, so a success reply that is
                // not a bare number fails inside Wait.
                var tasks = res.Content.ReadAsAsync<decimal>();
                tasks.Wait();
                return tasks.Result;
            }
            else
            {
                throw new APIException("Error in Fetching Derivative Rate.", res);
            }
        }
        /// <summary>
        /// Equity rates for a date and scrip. RequestTYpe is appended unencoded as a query
        /// parameter here, whereas EquityRateIUD sends its request type as the ORION_ACTION header.
        /// </summary>
        public static List<EquityRate> GetEquityRate(string ExchangeID, string SegmentID, DateTime? Date, string ScripCode, string RequestTYpe)
        {
            ApiService api = new ApiService();
            HttpResponseMessage res = api.GetResponse("Reports/EquityRate/Get?ExchangeID=" + ExchangeID + "&SegmentID=" + SegmentID + "&Date=" + Util.ToISODateString(Date) + "&ScripCode=" + Util.OrionUrlEncode(ScripCode) + "&RequestTYpe=" + RequestTYpe);
            if (res.StatusCode == HttpStatusCode.OK)
            {
                var tasks = res.Content.ReadAsAsync<List<EquityRate>>();
                tasks.Wait();
                return tasks.Result;
            }
            else
            {
                throw new APIException("Error in Fetching Equity Rate.", res);
            }
        }
        /// <summary>
        /// Posts equity rate rows with RequestType in the ORION_ACTION header. No status check is
        /// made, so the caller must inspect the returned response and read its content itself.
        /// </summary>
        public static HttpResponseMessage EquityRateIUD(List<EquityRate> data, string RequestType)
        {
            ApiService api = new ApiService();
            // The header is placed on the client's default headers before posting, because default
            // headers only go out with requests sent after they are set.
            api.Client.DefaultRequestHeaders.Add("ORION_ACTION", RequestType);
            return api.PostResponse("Masters/EquityRate/Post", data);
        }
        #endregion Rate Update

        #region Reports

        /// <summary>
        /// Derivative margin rows for a date and client code; ClientCode is encoded, while the
        /// exchange and segment codes are not.
        /// </summary>
        public static List<DerivativeMargin> GetDerivativeMargin(string ExchangeID, string SegmentID, DateTime? Date, string ClientCode)
        {
            ApiService api = new ApiService();
            HttpResponseMessage res = api.GetResponse("Reports/DerivativeMargin/Get?ExchangeID="+ExchangeID+"&SegmentID="+SegmentID+"&Date="+Util.ToISODateString(Date)+"&ClientCode="+Util.OrionUrlEncode(ClientCode));
            if (res.StatusCode == HttpStatusCode.OK)
            {
                var tasks = res.Content.ReadAsAsync<List<DerivativeMargin>>();
                tasks.Wait();
                return tasks.Result;
            }
            else
            {
                throw new APIException("Error in Fetching Derivattive Margin.", res);
            }
        }

        /// <summary>
        /// Variance rows by exchange, date and encoded scrip code; this endpoint takes no segment
        /// filter.
        /// </summary>
        public static List<Variance> GetVariance(string ExchangeID,DateTime? Date,string ScripCode)
        {
            ApiService api = new ApiService();
            HttpResponseMessage res = api.GetResponse("Reports/Variance/Get?ExchangeID=" + ExchangeID+"&Date="+Util.ToISODateString(Date)+"&ScripCode="+Util.OrionUrlEncode(ScripCode));
            if (res.StatusCode == HttpStatusCode.OK)
            {
                var tasks = res.Content.ReadAsAsync<List<Variance>>();
                tasks.Wait();
                return tasks.Result;
            }
            else
            {
                throw new APIException("Error in Fetching Variance.", res);
            }
        }

        /// <summary>
        /// Takes no parameters and sends the same fixed URL as GetHoldingStatement and
        /// GetShareInwardOutward, reading a 200 body as bank reconciliation summaries.
        /// </summary>
        public static List<BankReconciliationSummary> GetBankReconciliationSummary()
        {
            ApiService api = new ApiService();
            HttpResponseMessage res = api.GetResponse("Reports//Get?ExchangeID=");
            if (res.StatusCode == HttpStatusCode.OK)
            {
                var tasks = res.Content.ReadAsAsync<List<BankReconciliationSummary>>();
                tasks.Wait();
                return tasks.Result;
            }
            else
            {
                throw new APIException("Error in Fetching Variance.", res);
            }
        }
        /// <summary>
        /// Same fixed request as GetBankReconciliationSummary, with the body read as
        /// HoldingSettlement rows.
        /// </summary>
        public static List<HoldingSettlement> GetHoldingStatement()
        {
            ApiService api = new ApiService();
            HttpResponseMessage res = api.GetResponse("Reports//Get?ExchangeID=");
            if (res.StatusCode == HttpStatusCode.OK)
            {
                var tasks = res.Content.ReadAsAsync<List<HoldingSettlement>>();
                tasks.Wait();
                return tasks.Result;
            }
            else
            {
                throw new APIException("Error in Fetching Variance.", res);
            }
        }
        /// <summary>
        /// Same fixed request again, with the body read as ShareInwardOutward rows.
        /// </summary>
        public static List<ShareInwardOutward> GetShareInwardOutward()
        {
            ApiService api = new ApiService();
            HttpResponseMessage res = api.GetResponse("Reports//Get?ExchangeID=");
            if (res.StatusCode == HttpStatusCode.OK)
            {
                var tasks = res.Content.ReadAsAsync<List<ShareInwardOutward>>();
                tasks.Wait();
                return tasks.Result;
            }
            else
            {
                throw new APIException("Error in Fetching Variance.", res);
            }
        }

        #region EquityMargin

        /// <summary>
        /// First of three equity margin queries, narrowed by client and scrip, both of which are
        /// encoded.
        /// </summary>
        public static List<EquityMargin10> GetEquityMargin(string ExchangeID, string SegmentID, DateTime? Date, string ClientCode, string ScripCode)
        {
            ApiService api = new ApiService();
            HttpResponseMessage res = api.GetResponse("Reports/EquityMargin/Get?ExchangeID=" + ExchangeID + "&SegmentID=" + SegmentID + "&Date=" + Util.ToISODateString(Date) + "&ClientCode=" + Util.OrionUrlEncode(ClientCode) + "&ScripCode=" + Util.OrionUrlEncode(ScripCode));
            if (res.StatusCode == HttpStatusCode.OK)
            {
                var tasks = res.Content.ReadAsAsync<List<EquityMargin10>>();
                tasks.Wait();
                return tasks.Result;
            }
            else
            {
                throw new APIException("Error in Equity Margin", res);
            }
        }
        /// <summary>
        /// Second equity margin query, by client only. The route text "Reports/EqutyMarginTwo" is
        /// sent exactly as written here.
        /// </summary>
        public static List<EquityMargin20> GetEquityMarginTwo(string ExchangeID, string SegmentID, DateTime? Date, string ClientCode)
        {
            ApiService api = new ApiService();
            HttpResponseMessage res = api.GetResponse("Reports/EqutyMarginTwo/Get?ExchangeID=" + ExchangeID + "&SegmentID=" + SegmentID + "&Date=" + Util.ToISODateString(Date) + "&ClientCode=" + Util.OrionUrlEncode(ClientCode));
            if (res.StatusCode == HttpStatusCode.OK)
            {
                var tasks = res.Content.ReadAsAsync<List<EquityMargin20>>();
                tasks.Wait();
                return tasks.Result;
            }
            else
            {
                throw new APIException("Error in Equity Margin", res);
            }
        }
        /// <summary>
        /// Third equity margin query, with no client or scrip parameter; the date goes through
        /// Util.ToISODateString like the others.
        /// </summary>
        public static List<EquityMargin30> GetEquityMarginThree(string ExchangeID, string SegmentID, DateTime? Date)
        {
            ApiService api = new ApiService();
            HttpResponseMessage res = api.GetResponse("Reports/EqutyMarginThree/Get?ExchangeID=" + ExchangeID + "&SegmentID=" + SegmentID + "&Date=" + Util.ToISODateString(Date));
            if (res.StatusCode == HttpStatusCode.OK)
            {
                var tasks = res.Content.ReadAsAsync<List<EquityMargin30>>();
                tasks.Wait();
                return tasks.Result;
            }
            else
            {
                throw new APIException("Error in Equity Margin", res);
            }
        }

        #endregion

        #region EquitySTT

        /// <summary>
        /// First of three STT queries, by exchange, segment, date and encoded client code.
        /// </summary>
        public static List<EquitySTT10> GetEquitySTT(string ExchangeID, string SegmentID, DateTime? Date, string ClientCode)
        {
            ApiService api = new ApiService();
            HttpResponseMessage res = api.GetResponse("Reports/EquitySTTOne/Get?ExchangeID=" + ExchangeID + "&SegmentID=" + SegmentID + "&Date=" + Util.ToISODateString(Date) + "&ClientCode=" + Util.OrionUrlEncode(ClientCode));
            if (res.StatusCode == HttpStatusCode.OK)
            {
                var tasks = res.Content.ReadAsAsync<List<EquitySTT10>>();
                tasks.Wait();
                return tasks.Result;
            }
            else
            {
                throw new APIException("Error in Equity STT", res);
            }
        }
        /// <summary>
        /// Same parameters as GetEquitySTT, differing only in endpoint and row type.
        /// </summary>
        public static List<EquitySTT20> GetEquitySTTTwo(string ExchangeID, string SegmentID, DateTime? Date, string ClientCode)
        {
            ApiService api = new ApiService();
            HttpResponseMessage res = api.GetResponse("Reports/EquitySTTTwo/Get?ExchangeID=" + ExchangeID + "&SegmentID=" + SegmentID + "&Date=" + Util.ToISODateString(Date) + "&ClientCode=" + Util.OrionUrlEncode(ClientCode));
            if (res.StatusCode == HttpStatusCode.OK)
            {
                var tasks = res.Content.ReadAsAsync<List<EquitySTT20>>();
                tasks.Wait();
                return tasks.Result;
            }
            else
            {
                throw new APIException("Error in Equity STT", res);
            }
        }
        /// <summary>
        /// The four settlement filters default to empty strings and are always written into the
        /// query. With only the required arguments, the URL ends
        /// "&amp;SettlementType=&amp;SettlementNo=&amp;FileType=&amp;MemberType=".
        /// </summary>
        public static List<EquitySTT30> GetEquitySTTThree(string ExchangeID, string SegmentID, DateTime? Date, string ClientCode, string SettlementType = "", string SettlementNo = "", string FileType = "", string MemberType = "")
        {
            ApiService api = new ApiService();
            // Only ClientCode is encoded; the settlement, file and member values are appended as
            // given.
            HttpResponseMessage res = api.GetResponse("Reports/EquitySTTThree/Get?ExchangeID=" + ExchangeID + "&SegmentID=" + SegmentID + "&Date=" + Util.ToISODateString(Date) + "&ClientCode=" + Util.OrionUrlEncode(ClientCode) + "&SettlementType=" + SettlementType + "&SettlementNo=" + SettlementNo + "&FileType=" + FileType + "&MemberType=" + MemberType);
            if (res.StatusCode == HttpStatusCode.OK)
            {
                var tasks = res.Content.ReadAsAsync<List<EquitySTT30>>();
                tasks.Wait();
                return tasks.Result;
            }
            else
            {
                throw new APIException("Error in Equity STT", res);
            }
        }
        #endregion
        #region Client Wise Delivery
        /// <summary>
        /// Delivery header rows by transaction date, book type and client. The date is formatted
        /// with Util.ToOrionDate(...).ToString() rather than Util.ToISODateString, so its text is
        /// whatever that helper's result prints as.
        /// </summary>
        public static List<ClientWiseDeliveryMain> GetClientWiseDeliveryMain(DateTime? TransactionDate, string BookType, string ClientCode)
        {
            ApiService api = new ApiService();
            HttpResponseMessage res = api.GetResponse("Reports/ClientWiseDeliveryMain/Get?TransactionDate="+Util.ToOrionDate(TransactionDate).ToString()+"&BookType="+BookType+"&ClientCode="+Util.OrionUrlEncode(ClientCode));
            if (res.StatusCode == HttpStatusCode.OK)
            {
                var tasks = res.Content.ReadAsAsync<List<ClientWiseDeliveryMain>>();
                tasks.Wait();
                return tasks.Result;
            }
            else
            {
                throw new APIException("Error in Client Wise Delivery Main", res);
            }
        }
        /// <summary>
        /// Child rows for the same filters as GetClientWiseDeliveryMain, using the same date
        /// formatting so both queries send matching parameter values.
        /// </summary>
        public static List<ClientWiseDeliveryChild> GetClientWiseDeliveryChild(DateTime? TransactionDate, string BookType, string ClientCode)
        {
            ApiService api = new ApiService();
            HttpResponseMessage res = api.GetResponse("Reports/ClientWiseDeliveryChild/Get?TransactionDate=" + Util.ToOrionDate(TransactionDate).ToString()+"&BookType="+BookType+"&ClientCode="+Util.OrionUrlEncode(ClientCode));
            if (res.StatusCode == HttpStatusCode.OK)
            {
                var tasks = res.Content.ReadAsAsync<List<ClientWiseDeliveryChild>>();
                tasks.Wait();
                return tasks.Result;
            }
            else
            {
                throw new APIException("Error in Client Wise Delivery Child", res);
            }
        }
        #endregion

        #endregion Reports

        #region Masters

        /// <summary>
        /// Bank detail rows for one firm code, encoded before sending.
        /// </summary>
        public static List<FirmBankDetail> GetFirmBankDetail(string Code)
        {
            ApiService api = new ApiService();
            HttpResponseMessage res = api.GetResponse("Masters/FirmBankDetail/Get?Code=" + Util.OrionUrlEncode(Code));
            if (res.StatusCode == HttpStatusCode.OK)
            {
                var tasks = res.Content.ReadAsAsync<List<FirmBankDetail>>();
                tasks.Wait();
                return tasks.Result;
            }
            else
            {
                throw new APIException("Error in fetching Bank Detail.", res);
            }
        }



        /// <summary>
        /// Sends a GET for the encoded Code with RequestType in the ORION_ACTION header and returns
        /// the response as is. Unlike the list readers, it neither checks the status nor reads the
        /// body.
        /// </summary>
        public static HttpResponseMessage GetBGFDRMaster(string Code, string RequestType)
        {
            ApiService api = new ApiService();
            // As in EquityRateIUD, the header has to be added before the request goes out.
            api.Client.DefaultRequestHeaders.Add("ORION_ACTION", RequestType);
            return api.GetResponse("Masters/BGFDMaster/Get?Code=" + Util.OrionUrlEncode(Code));
        }

        /// <summary>
        /// Opening balance rows for one code; the CDSL and NSDL methods below follow the same
        /// request and failure pattern with their own endpoints and model types.
        /// </summary>
        public static List<OpeningBalanceEntryEditMaster> GetOpeningBalanceEntry(string Code)
        {
            ApiService api = new ApiService();
            HttpResponseMessage res = api.GetResponse("Masters/OpeningBalanceEntry/Get?Code=" + Util.OrionUrlEncode(Code));
            if (res.StatusCode == HttpStatusCode.OK)
            {
                var tasks = res.Content.ReadAsAsync<List<OpeningBalanceEntryEditMaster>>();
                tasks.Wait();
                return tasks.Result;
            }
            else
            {
                throw new APIException("Error in fetching Opening Balance Detail.", res);
            }
        }

        /// <summary>
        /// CDSL opening balance rows, with the same encoding of Code and the same
        /// 200-or-APIException handling.
        /// </summary>
        public static List<CDSLOpeningBalanceEntryEditMaster> GetCDSLOpeningBalanceEntry(string Code)
        {
            ApiService api = new ApiService();
            HttpResponseMessage res = api.GetResponse("Masters/CDSLOpeningBalanceEntry/Get?Code=" + Util.OrionUrlEncode(Code));
            if (res.StatusCode == HttpStatusCode.OK)
            {
                var tasks = res.Content.ReadAsAsync<List<CDSLOpeningBalanceEntryEditMaster>>();
                tasks.Wait();
                return tasks.Result;
            }
            else
            {
                throw new APIException("Error in fetching Opening Balance Detail.", res);
            }
        }

        /// <summary>
        /// NSDL opening balance rows, with the same pattern as the two methods above.
        /// </summary>
        public static List<NSDLOpeningBalanceEntryEditMaster> GetNSDLOpeningBalanceEntry(string Code)
        {
            ApiService api = new ApiService();
            HttpResponseMessage res = api.GetResponse("Masters/NSDLOpeningBalanceEntry/Get?Code=" + Util.OrionUrlEncode(Code));
            if (res.StatusCode == HttpStatusCode.OK)
            {
                var tasks = res.Content.ReadAsAsync<List<NSDLOpeningBalanceEntryEditMaster>>();
                tasks.Wait();
                return tasks.Result;
            }
            else
            {
                throw new APIException("Error in fetching Opening Balance Detail.", res);
            }
        }

        /// <summary>
        /// Posts one master record with ActionType in the ORION_ACTION header. On 200 it returns
        /// the response unread; otherwise it reports the server's error and throws.
        /// </summary>
        public static HttpResponseMessage PostBGFDRMaster(string ActionType, BGFDMaster data)
        {
            ApiService api = new ApiService();
            api.Client.DefaultRequestHeaders.Add("ORION_ACTION", ActionType);
            HttpResponseMessage res = api.PostResponse("Masters/BGFDMaster/Post", data);
            if (res.StatusCode != HttpStatusCode.OK)
            {
                // A non-200 body is read as ExceptionModel, and reading task.Result blocks until
                // that read completes, much as Wait does in the other methods.
                var task = res.Content.ReadAsAsync<ExceptionModel>();
                // The error model is passed to G.ShowError first; the exception below is raised
                // afterwards either way.
                G.ShowError(task.Result);
                // Throws a plain Exception rather than APIException, carrying only the model's
                // ExceptionMessage. A caller that catches only APIException will not catch this
                // failure.
                throw new Exception("Request Not Successfull With Error " + task.Result.ExceptionMessage);
            }
            return res;
        }
        #endregion
    }
}
