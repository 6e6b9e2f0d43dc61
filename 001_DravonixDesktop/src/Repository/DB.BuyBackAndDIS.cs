/*
 * Static methods on the DB partial class carry buy-back, payment-policy, CTCL rule, report,
 * advance-brokerage and CDSL/NSDL DIS data between the desktop screens and the web API. Each
 * method creates its own ApiService, sends one GET or POST to a fixed route, and blocks until the
 * reply body is parsed. Most reads throw APIException on any status other than 200 and otherwise
 * return the deserialized list, DataTable, DataSet or single record. Write methods post a model
 * and read back a decimal row count, which they show in a message box; on failure they show the
 * server's ExceptionModel through G.ShowError and then throw.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using Dravonix.Desktop.API;
using Dravonix.Models;
using Dravonix.Models.Masters;
using Dravonix.Models.Reports;
using Dravonix.Models.UCCModification;
using Dravonix.Utility;
using Dravonix.Models.DISPunching;
using Newtonsoft.Json;

namespace Dravonix.Desktop.Repository
{
    public partial class DB
    {
        // Buy Back Master
        public static HttpResponseMessage BuyBackMasterIUD(string ActionType, BuyBackMaster data)
        {
            ApiService api = new ApiService();
            // The action code travels only in this ORION_ACTION header, added to the client of the
            // ApiService just created and before the POST, so the server gets it with the body;
            // the reply text below treats "IU" as an insert and any other value as a delete.
            api.Client.DefaultRequestHeaders.Add("ORION_ACTION", ActionType);
            HttpResponseMessage response = api.PostResponse("Masters/BuyBackMaster/Post", data);
            // Any status other than 200 OK counts as failure, so other 2xx codes such as 201 or
            // 204 also take this branch.
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                // The error body is parsed as ExceptionModel, and reading Result blocks until that
                // is done; the user sees the error dialog first and the caller still has to catch
                // the exception thrown after it.
                System.Threading.Tasks.Task<ExceptionModel> exceptionModel = response.Content.ReadAsAsync<ExceptionModel>();
                G.ShowError(exceptionModel.Result);
                throw new Exception("Request Not Successfull With Error " + exceptionModel.Result.ExceptionMessage);
            }
            // On success the body is a single decimal holding the number of affected rows, and
            // Wait blocks the calling thread until it is read.
            System.Threading.Tasks.Task<decimal> result = response.Content.ReadAsAsync<decimal>();
            result.Wait();
            // Convert.ToInt32 rounds the decimal to the nearest integer with ties to even, so a
            // reply of 2 with ActionType "IU" shows "2 Record Inserted Successfully.", while "D"
            // or any other code reports the same 2 as deleted.
            if (ActionType.Equals("IU"))
                OrionMessageBox.Show(Convert.ToInt32(result.Result).ToString() + " Record Inserted Successfully.");
            else
                OrionMessageBox.Show(Convert.ToInt32(result.Result).ToString() + " Record Deleted Successfully.");
            // The response has already been read, but it is returned so callers can still check
            // its status and headers.
            return response;
        }

        public static List<BuyBackMaster> GetBuyBackMaster(string Exchange, string Segment)
        {
            ApiService api = new ApiService();

            // Exchange and Segment are joined into the query string exactly as given, with no Util
            // helper call, unlike PolicyID and the help search further down.
            HttpResponseMessage response = api.GetResponse("Masters/BuyBackMaster/Get?Exchange=" + Exchange + "&Segment=" + Segment);
            // A failed read throws APIException carrying the whole response and shows no
            // G.ShowError dialog, unlike the write methods.
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                throw new APIException("Error Getting Buy Back Master Detail", response);

            System.Threading.Tasks.Task<List<BuyBackMaster>> result = response.Content.ReadAsAsync<List<BuyBackMaster>>();
            // Wait blocks until the body is turned into the list, so a caller on the UI thread
            // waits for the whole network round trip.
            result.Wait();

            return result.Result;
        }

        public static List<AccountTrf> GetAccountTrf(AccountTrfReq req)
        {
            ApiService api = new ApiService();

            // Account transfer rows are fetched with a POST that sends the whole AccountTrfReq as
            // the body rather than as query values.
            HttpResponseMessage response = api.PostResponse("Masters/GetDemManualEntry/Post", req);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                throw new APIException("Error Getting Account Trf Detail", response);

            var result = response.Content.ReadAsAsync<List<AccountTrf>>();
            result.Wait();

            return result.Result;
        }
        // Payment Policy

        public static HttpResponseMessage PaymentPolicyIUD(string ActionType, PaymentPolicy data)
        {
            ApiService api = new ApiService();
            // Same flow as BuyBackMasterIUD, with the action code in the header, an error dialog
            // then a throw on a non-200 reply, and a row-count message on success.
            api.Client.DefaultRequestHeaders.Add("ORION_ACTION", ActionType);
            HttpResponseMessage response = api.PostResponse("Masters/PaymentPolicy/Post", data);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                System.Threading.Tasks.Task<ExceptionModel> exceptionModel = response.Content.ReadAsAsync<ExceptionModel>();
                G.ShowError(exceptionModel.Result);
                throw new Exception("Request Not Successfull With Error " + exceptionModel.Result.ExceptionMessage);
            }
            System.Threading.Tasks.Task<decimal> result = response.Content.ReadAsAsync<decimal>();
            result.Wait();
            // String.Equals here is ordinal and case-sensitive, so only the exact text "IU" is
            // reported as an insert; "iu" would be reported as deleted.
            if (ActionType.Equals("IU"))
                OrionMessageBox.Show(Convert.ToInt32(result.Result).ToString() + " Record Inserted Successfully.");
            else
                OrionMessageBox.Show(Convert.ToInt32(result.Result).ToString() + " Record Deleted Successfully.");
            return response;
        }

        public static List<PaymentPolicy> GetPaymentPolicy(string PolicyID)
        {
            ApiService api = new ApiService();

            // PolicyID passes through Util.OrionUrlEncode before it is joined into the query
            // string.
            HttpResponseMessage response = api.GetResponse("Masters/PaymentPolicy/Get?PolicyID=" + Util.OrionUrlEncode(PolicyID));
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                throw new APIException("Error Getting Payment Policy Detail", response);

            System.Threading.Tasks.Task<List<PaymentPolicy>> result = response.Content.ReadAsAsync<List<PaymentPolicy>>();
            result.Wait();

            return result.Result;
        }

        public static DataTable GetPaymentPolicyID()
        {
            ApiService api = new ApiService();

            // Same base route as GetPaymentPolicy but with no PolicyID parameter.
            HttpResponseMessage response = api.GetResponse("Masters/PaymentPolicy/Get");
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                throw new APIException("Error Getting Payment PolicyID", response);

            // The body is read as an untyped DataTable, so its column names and types come from
            // the server's reply.
            System.Threading.Tasks.Task<DataTable> result = response.Content.ReadAsAsync<DataTable>();
            result.Wait();

            return result.Result;
        }

        // CTCL Rule Master

        public static HttpResponseMessage CTCLRuleMasterIUD(string ActionType, CTCLRuleMaster data)
        {
            ApiService api = new ApiService();
            api.Client.DefaultRequestHeaders.Add("ORION_ACTION", ActionType);
            // Writes go to CTCLRuleMasterDetail, the same route that GetCTCLRuleMasterDetail reads
            // from below.
            HttpResponseMessage response = api.PostResponse("Masters/CTCLRuleMasterDetail/Post", data);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                System.Threading.Tasks.Task<ExceptionModel> exceptionModel = response.Content.ReadAsAsync<ExceptionModel>();
                G.ShowError(exceptionModel.Result);
                throw new Exception("Request Not Successfull With Error " + exceptionModel.Result.ExceptionMessage);
            }
            System.Threading.Tasks.Task<decimal> result = response.Content.ReadAsAsync<decimal>();
            result.Wait();
            if (ActionType.Equals("IU"))
                OrionMessageBox.Show(Convert.ToInt32(result.Result).ToString() + " Record Inserted Successfully.");
            else
                OrionMessageBox.Show(Convert.ToInt32(result.Result).ToString() + " Record Deleted Successfully.");
            return response;
        }

        public static List<CTCLRuleMaster> GetCTCLRuleMasterDetail()
        {
            ApiService api = new ApiService();

            // No filter is sent, so the whole rule list comes back in one call.
            HttpResponseMessage response = api.GetResponse("Masters/CTCLRuleMasterDetail/Get");
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                throw new APIException("Error Getting CTCL Rule Master Detail", response);

            var result = response.Content.ReadAsAsync<List<CTCLRuleMaster>>();
            result.Wait();

            return result.Result;
        }

        // Help BuyBack

        public static List<BuyBackMaster> GetBuyBackMasterHelp(string SearchKey, string ROWID)
        {
            ApiService api = new ApiService();

            // Both SearchKey and ROWID go through Util.OrionUrlEncode; SearchKey is sent under the
            // SearchString parameter name.
            HttpResponseMessage response = api.GetResponse("Help/BuyBackMasterHelp/Get?SearchString=" + Util.OrionUrlEncode(SearchKey) + "&ROWID=" + Util.OrionUrlEncode(ROWID));
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                throw new APIException("Error in fetching Buy Back Master Help", response);

            System.Threading.Tasks.Task<List<BuyBackMaster>> result = response.Content.ReadAsAsync<List<BuyBackMaster>>();
            result.Wait();

            return result.Result;
        }

        // BuyBack Data

        public static List<BuyBackData> GetBuyBackData(string ISIN, DateTime? RecordDate, string MktType)
        {
            ApiService api = new ApiService();

            // MasterFlag=Y selects the master rows on the shared BuyBackData route; the nullable
            // RecordDate is formatted by Util.ToISODateString and the two text values by
            // Util.ToOrionString.
            HttpResponseMessage response = api.GetResponse("Masters/BuyBackData/Get?MasterFlag=Y" + "&ISIN=" + Util.ToOrionString(ISIN) + "&RecordDate=" + Util.ToISODateString(RecordDate) + "&MktType=" + Util.ToOrionString(MktType));
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                throw new APIException("Error in fetching Buy Back Data", response);

            System.Threading.Tasks.Task<List<BuyBackData>> result = response.Content.ReadAsAsync<List<BuyBackData>>();
            result.Wait();

            return result.Result;
        }

        public static List<BuyBackDataDetail> GetBuyBackDataDetail(string ISIN, DateTime? RecordDate, string MktType)
        {
            ApiService api = new ApiService();

            // This query matches GetBuyBackData except for MasterFlag=N and the BuyBackDataDetail
            // row type, so a change to one query string usually belongs in both.
            HttpResponseMessage response = api.GetResponse("Masters/BuyBackData/Get?MasterFlag=N" + "&ISIN=" + Util.ToOrionString(ISIN) + "&RecordDate=" + Util.ToISODateString(RecordDate) + "&MktType=" + Util.ToOrionString(MktType));
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                throw new APIException("Error in fetching Buy Back Data Detail", response);

            System.Threading.Tasks.Task<List<BuyBackDataDetail>> result = response.Content.ReadAsAsync<List<BuyBackDataDetail>>();
            result.Wait();

            return result.Result;
        }

        //Position Reconcelation Report

        public static List<PositionReconcelationReport> GetPositionReconcelationReport(string ExchangeID, string SegmentID, DateTime? TradeDate, string MissmatchFlag = "Y")
        {
            ApiService api = new ApiService();

            // MissmatchFlag defaults to "Y" and is appended with no Util call, while the other
            // three values go through ToOrionString and ToISODateString.
            HttpResponseMessage response = api.GetResponse("Reports/PositionReconcelationReport/Get?ExchangeID=" + Util.ToOrionString(ExchangeID) + "&SegmentID=" + Util.ToOrionString(SegmentID) + "&TradeDate=" + Util.ToISODateString(TradeDate) + "&MissmatchFlag=" + MissmatchFlag);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                throw new APIException("Error in fetching Position Reconcelation Report Detail", response);

            System.Threading.Tasks.Task<List<PositionReconcelationReport>> result = response.Content.ReadAsAsync<List<PositionReconcelationReport>>();
            result.Wait();

            return result.Result;
        }

        //CM Position Reconcelation Report
        public static List<CMPositionReconcelationReport> GetCMPositionReconcelationReport(string ExchangeID, DateTime? TradeDate, string SettlementType, string SettlementNo, string MissmatchFlag = "Y")
        {
            ApiService api = new ApiService();

            // Compared with GetPositionReconcelationReport this drops SegmentID and adds
            // SettlementType and SettlementNo; MissmatchFlag again defaults to "Y" and is appended
            // as given.
            HttpResponseMessage response = api.GetResponse("Reports/CMPositionReconcelationReport/Get?ExchangeID=" + Util.ToOrionString(ExchangeID) + "&TradeDate=" + Util.ToISODateString(TradeDate) + "&SettlementType=" + Util.ToOrionString(SettlementType) + "&SettlementNo=" + Util.ToOrionString(SettlementNo) + "&MissmatchFlag=" + MissmatchFlag);
            // The error text matches the non-CM report, so the message alone doesn't show which of
            // the two calls failed.
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                throw new APIException("Error in fetching Position Reconcelation Report Detail", response);

            System.Threading.Tasks.Task<List<CMPositionReconcelationReport>> result = response.Content.ReadAsAsync<List<CMPositionReconcelationReport>>();
            result.Wait();

            return result.Result;
        }

        // TDS Report

        public static List<TDSReport> GetTDSReport(DateTime? FromDate, DateTime? ToDate)
        {
            ApiService api = new ApiService();

            // Each nullable date goes through Util.ToISODateString on its own, so a caller can
            // leave either end of the range unset and the helper decides what is sent for it.
            HttpResponseMessage response = api.GetResponse("Reports/TDSReport/Get?FromDate=" + Util.ToISODateString(FromDate) + "&ToDate=" + Util.ToISODateString(ToDate));
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                throw new APIException("Error in fetching TDS Report Detail", response);

            System.Threading.Tasks.Task<List<TDSReport>> result = response.Content.ReadAsAsync<List<TDSReport>>();
            result.Wait();

            return result.Result;
        }

        public static List<ClientMasterCodeListTRF> GetClientMasterCodeListTRF(DateTime? FromDate, DateTime? ToDate)
        {
            ApiService api = new ApiService();

            // Same date-range query shape as GetTDSReport, on the ClientMasterCodeListTRF route.
            HttpResponseMessage response = api.GetResponse("Reports/ClientMasterCodeListTRF/Get?FromDate=" + Util.ToISODateString(FromDate) + "&ToDate=" + Util.ToISODateString(ToDate));
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                throw new APIException("Error in fetching Transfared Code List", response);

            System.Threading.Tasks.Task<List<ClientMasterCodeListTRF>> result = response.Content.ReadAsAsync<List<ClientMasterCodeListTRF>>();
            result.Wait();

            return result.Result;
        }

        // CDSL DIS

        public static HttpResponseMessage CDSLDISIUD(CDSLDIS data, string ActionType)
        {
            ApiService api = new ApiService();
            // The parameters come in the order (data, ActionType), the reverse of the master IUD
            // methods above, so callers can't copy those calls unchanged.
            api.Client.DefaultRequestHeaders.Add("ORION_ACTION", ActionType);
            HttpResponseMessage response = api.PostResponse("Masters/CDSLDIS/Post", data);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                System.Threading.Tasks.Task<ExceptionModel> exceptionModel = response.Content.ReadAsAsync<ExceptionModel>();
                G.ShowError(exceptionModel.Result);
                throw new Exception("Request Not Successfull With Error " + exceptionModel.Result.ExceptionMessage);
            }
            System.Threading.Tasks.Task<decimal> result = response.Content.ReadAsAsync<decimal>();
            result.Wait();
            // This test is the opposite of the master methods: only "D" is reported as a delete,
            // and any other code, "IU" included, is reported as an insert.
            if (ActionType.Equals("D"))
                OrionMessageBox.Show(Convert.ToInt32(result.Result).ToString() + " Record Deleted Successfully.");
            else
                OrionMessageBox.Show(Convert.ToInt32(result.Result).ToString() + " Record Inserted Successfully.");
            return response;
        }

        // NSDL DIS

        public static HttpResponseMessage NSDLDISIUD(NSDLDIS data, string ActionType)
        {
            ApiService api = new ApiService();
            api.Client.DefaultRequestHeaders.Add("ORION_ACTION", ActionType);
            // Mirrors CDSLDISIUD step for step, posting an NSDLDIS model to the NSDLDIS route with
            // the same header and the same "D" test.
            HttpResponseMessage response = api.PostResponse("Masters/NSDLDIS/Post", data);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                System.Threading.Tasks.Task<ExceptionModel> exceptionModel = response.Content.ReadAsAsync<ExceptionModel>();
                G.ShowError(exceptionModel.Result);
                throw new Exception("Request Not Successfull With Error " + exceptionModel.Result.ExceptionMessage);
            }
            System.Threading.Tasks.Task<decimal> result = response.Content.ReadAsAsync<decimal>();
            result.Wait();
            if (ActionType.Equals("D"))
                OrionMessageBox.Show(Convert.ToInt32(result.Result).ToString() + " Record Deleted Successfully.");
            else
                OrionMessageBox.Show(Convert.ToInt32(result.Result).ToString() + " Record Inserted Successfully.");
            return response;
        }

        public static HttpResponseMessage CDSLDISIssueIUD(CDSLDIS data)
        {
            ApiService api = new ApiService();
            // No ORION_ACTION header is sent, so the issue route gets only the CDSLDIS body, and
            // the success text below always reports an insert.
            HttpResponseMessage response = api.PostResponse("Masters/CDSLDISIssue/Post", data);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                System.Threading.Tasks.Task<ExceptionModel> exceptionModel = response.Content.ReadAsAsync<ExceptionModel>();
                G.ShowError(exceptionModel.Result);
                throw new Exception("Request Not Successfull With Error " + exceptionModel.Result.ExceptionMessage);
            }
            System.Threading.Tasks.Task<decimal> result = response.Content.ReadAsAsync<decimal>();
            result.Wait();
            OrionMessageBox.Show(Convert.ToInt32(result.Result).ToString() + " Record Inserted Successfully.");
            return response;
        }


        public static HttpResponseMessage NSDLDISIssueIUD(NSDLDIS data)
        {
            ApiService api = new ApiService();
            // Mirrors CDSLDISIssueIUD for NSDL, again with no action header and an insert message
            // whatever the row count.
            HttpResponseMessage response = api.PostResponse("Masters/NSDLDISIssue/Post", data);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                System.Threading.Tasks.Task<ExceptionModel> exceptionModel = response.Content.ReadAsAsync<ExceptionModel>();
                G.ShowError(exceptionModel.Result);
                throw new Exception("Request Not Successfull With Error " + exceptionModel.Result.ExceptionMessage);
            }
            System.Threading.Tasks.Task<decimal> result = response.Content.ReadAsAsync<decimal>();
            result.Wait();
            OrionMessageBox.Show(Convert.ToInt32(result.Result).ToString() + " Record Inserted Successfully.");
            return response;
        }

        public static DataSet GetCDSLDIS(string BookType)
        {
            ApiService api = new ApiService();
            // The reply is read as a DataSet, so it can carry several tables for the chosen
            // BookType; GetNSDLDIS uses the same error text.
            HttpResponseMessage response = api.GetResponse("Masters/CDSLDIS/Get?BookType=" + Util.ToOrionString(BookType));
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                throw new APIException("Error in fetching DIS List", response);

            System.Threading.Tasks.Task<DataSet> result = response.Content.ReadAsAsync<DataSet>();
            result.Wait();

            return result.Result;
        }

        // Advance Brokerage Detail

        public static List<AdvBrokerageDetail> GetAdvBrkDetail(string SlabID)
        {
            ApiService api = new ApiService();
            HttpResponseMessage response = api.GetResponse("Masters/AdvBrokerageDetail/Get?SlabID=" + Util.OrionUrlEncode(SlabID));
            // On failure this read parses the ExceptionModel and throws a plain Exception without
            // calling G.ShowError or APIException, so nothing reaches the user unless the caller
            // shows it.
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                System.Threading.Tasks.Task<ExceptionModel> exceptionModel = response.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + exceptionModel.Result.ExceptionMessage);
            }
            System.Threading.Tasks.Task<List<AdvBrokerageDetail>> result = response.Content.ReadAsAsync<List<AdvBrokerageDetail>>();
            result.Wait();

            return result.Result;
        }

        public static HttpResponseMessage AdvBrkDetailRequestIUD(string ActionType, AdvBrokerageDetail data)
        {
            ApiService api = new ApiService();
            api.Client.DefaultRequestHeaders.Add("ORION_ACTION", ActionType);
            // Writes go to the same AdvBrokerageDetail route that GetAdvBrkDetail reads with a
            // SlabID.
            HttpResponseMessage response = api.PostResponse("Masters/AdvBrokerageDetail/Post", data);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                System.Threading.Tasks.Task<ExceptionModel> exceptionModel = response.Content.ReadAsAsync<ExceptionModel>();
                G.ShowError(exceptionModel.Result);
                throw new Exception("Request Not Successfull With Error " + exceptionModel.Result.ExceptionMessage);
            }
            System.Threading.Tasks.Task<decimal> result = response.Content.ReadAsAsync<decimal>();
            result.Wait();
            if (ActionType.Equals("IU"))
                OrionMessageBox.Show(Convert.ToInt32(result.Result).ToString() + " Record Inserted Successfully.");
            else
                OrionMessageBox.Show(Convert.ToInt32(result.Result).ToString() + " Record Deleted Successfully.");
            return response;
        }

        public static List<AdvBrokerageMapping> GetAdvBrkMapping(string SlabID)
        {
            ApiService api = new ApiService();
            // Failure handling matches GetAdvBrkDetail: a plain Exception built from the server's
            // message and no dialog.
            HttpResponseMessage response = api.GetResponse("Masters/AdvBrokerageMapping/Get?SlabID=" + Util.OrionUrlEncode(SlabID));
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                System.Threading.Tasks.Task<ExceptionModel> exceptionModel = response.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + exceptionModel.Result.ExceptionMessage);
            }
            System.Threading.Tasks.Task<List<AdvBrokerageMapping>> result = response.Content.ReadAsAsync<List<AdvBrokerageMapping>>();
            result.Wait();

            return result.Result;
        }

        public static DataTable GetCDSLPOAID()
        {
            ApiService api = new ApiService();

            // The GetMasterPOAID route takes no parameters and its reply is read as an untyped
            // DataTable.
            HttpResponseMessage response = api.GetResponse("Masters/GetMasterPOAID/Get");
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                throw new APIException("Error in fetching Data", response);

            System.Threading.Tasks.Task<System.Data.DataTable> result = response.Content.ReadAsAsync<System.Data.DataTable>();
            result.Wait();

            return result.Result;
        }

        public static DataSet GetNSDLDIS(string BookType)
        {
            ApiService api = new ApiService();
            // Same shape as GetCDSLDIS, on the NSDLDIS route.
            HttpResponseMessage response = api.GetResponse("Masters/NSDLDIS/Get?BookType=" + Util.ToOrionString(BookType));
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                throw new APIException("Error in fetching DIS List", response);

            System.Threading.Tasks.Task<DataSet> result = response.Content.ReadAsAsync<DataSet>();
            result.Wait();

            return result.Result;
        }

        public static CDSLDIS GetCDSLDISBookReco(string BookType, string Prefix, double? FromSlipNo)
        {
            ApiService api = new ApiService();
            // The nullable FromSlipNo goes through Util.ToNumberDouble, and the result's
            // ToString() is joined into the query next to the encoded BookType and Prefix.
            HttpResponseMessage response = api.GetResponse("Masters/CDSLDISIssue/Get?BookType=" + Util.ToOrionString(BookType) + "&Prefix=" + Util.ToOrionString(Prefix) + "&FromSlipNo=" + Util.ToNumberDouble(FromSlipNo).ToString());
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                throw new APIException("Error in fetching CDSL DIS Book Record", response);

            System.Threading.Tasks.Task<List<CDSLDIS>> result = response.Content.ReadAsAsync<List<CDSLDIS>>();
            result.Wait();

            // The server replies with a list but only its first record is kept; an empty list
            // gives null, which callers have to check for before using the record.
            return result.Result.FirstOrDefault();
        }

        public static NSDLDIS GetNSDLDISBookReco(string BookType, string Prefix, double? FromSlipNo)
        {
            ApiService api = new ApiService();
            HttpResponseMessage response = api.GetResponse("Masters/NSDLDISIssue/Get?BookType=" + Util.ToOrionString(BookType) + "&Prefix=" + Util.ToOrionString(Prefix) + "&FromSlipNo=" + Util.ToNumberDouble(FromSlipNo).ToString());
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                throw new APIException("Error in fetching NSDL DIS Book Record", response);

            System.Threading.Tasks.Task<List<NSDLDIS>> result = response.Content.ReadAsAsync<List<NSDLDIS>>();
            result.Wait();

            // As in the CDSL lookup, only the first NSDLDIS record is returned, and null comes
            // back when the list is empty.
            return result.Result.FirstOrDefault();
        }

        //CDSL DIS Register
        public static List<CDSLDISRegister> GetCDSLDISRegister(string BookType, string Prefix, string DISNo)
        {
            ApiService api = new ApiService();
            // DISNo arrives as a string and goes through Util.ToNumberDouble before it is sent, in
            // the same way FromSlipNo does in the book lookups.
            HttpResponseMessage response = api.GetResponse("Masters/CDSLDISReg/Get?BookType=" + Util.ToOrionString(BookType) + "&Prefix=" + Util.ToOrionString(Prefix) + "&DISNo=" + Util.ToNumberDouble(DISNo).ToString());
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                throw new APIException("Error in fetching CDSL DIS Register Detail", response);

            System.Threading.Tasks.Task<List<CDSLDISRegister>> result = response.Content.ReadAsAsync<List<CDSLDISRegister>>();
            result.Wait();

            return result.Result;
        }

        public static HttpResponseMessage CDSLDISRegisterIUD(CDSLDISRegister data)
        {
            ApiService api = new ApiService();
            // No action header is sent, and the success text always reports an insert for the
            // returned row count.
            HttpResponseMessage response = api.PostResponse("Masters/CDSLDISReg/Post", data);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                System.Threading.Tasks.Task<ExceptionModel> exceptionModel = response.Content.ReadAsAsync<ExceptionModel>();
                G.ShowError(exceptionModel.Result);
                throw new Exception("Request Not Successfull With Error " + exceptionModel.Result.ExceptionMessage);
            }
            System.Threading.Tasks.Task<decimal> result = response.Content.ReadAsAsync<decimal>();
            result.Wait();
            OrionMessageBox.Show(Convert.ToInt32(result.Result).ToString() + " Record Inserted Successfully.");
            return response;
        }

        public static HttpResponseMessage CDSLDISReceiveAndPunchedDetailIUD(List<CDSLDISReceiveAndPunchedDetail> data, string ActionType)
        {
            ApiService api = new ApiService();
            // The whole list goes out as one request body with the action code in the header.
            api.Client.DefaultRequestHeaders.Add("ORION_ACTION", ActionType);
            HttpResponseMessage response = api.PostResponse("DISPunching/CDSLDISReceiveAndPunchedDetail/Post", data);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                System.Threading.Tasks.Task<ExceptionModel> exceptionModel = response.Content.ReadAsAsync<ExceptionModel>();
                G.ShowError(exceptionModel.Result);
                throw new Exception("Request Not Successfull With Error " + exceptionModel.Result.ExceptionMessage);
            }
            System.Threading.Tasks.Task<decimal> result = response.Content.ReadAsAsync<decimal>();
            result.Wait();
            // The success text always says inserted, whatever ActionType was sent, and the count
            // is the server's total for the whole list rather than a per-row figure.
            OrionMessageBox.Show(Convert.ToInt32(result.Result).ToString() + " Record Inserted Successfully.");
            return response;
        }
    }
}
