/*
 * Calls server routes for securities pay-in, pay-out, transfer, batch export and report data,
 * exposed as static methods on the partial DB class. Each method creates its own ApiService and
 * sends one of two kinds of request: a GET with parameters joined into the query string, or a POST
 * with a request object as the body. The methods then return either the raw HttpResponseMessage or
 * a value read from the body. The typed methods accept only status 200, read the body with
 * ReadAsAsync and block on the task, so they run synchronously on the calling thread. Any other
 * status becomes a plain Exception carrying the server's ExceptionModel message, so callers catch
 * Exception rather than inspect status codes.
 */
namespace Dravonix.Desktop.Repository
{
    using System;
    using System.Collections.Generic;
    using System.Net.Http;
    using Dravonix.Desktop.API;
    using Dravonix.Models.Arbitrage;
    using Dravonix.Models.Import;
    using Dravonix.Models.Reports;
    using Dravonix.Models.Securities;
    using Dravonix.Utility;

    public partial class DB
    {
        /// <summary>
        /// Posts the edited POA pay-in rows as one list and returns the decimal the server sends
        /// back. Nothing here checks the list, so an empty list is still posted. Like every method
        /// below, it builds its own ApiService, so no setup call is needed first.
        /// </summary>
        public static decimal POAPayinUpdate(List<POAPayinDetail> req)
        {
            ApiService apiServive = new ApiService();
            HttpResponseMessage res = apiServive.PostResponse("Securities/POAPayinUpdate/Post", req);
           

            // Only exactly 200 counts as success. A 201 or 204 falls through to the error branch
            // and throws, even though HTTP treats those as success codes.
            if (res.StatusCode == System.Net.HttpStatusCode.OK)
            {
                // ReadAsAsync returns a task. Wait blocks until the body is parsed, and a parse
                // failure comes out of Wait as an AggregateException rather than as the plain
                // Exception thrown below.
                var response = res.Content.ReadAsAsync<decimal>();
                response.Wait();

                return response.Result;
            }
            else
            {
                // The error body is read as ExceptionModel, and reading Result blocks just as Wait
                // does. The server text is appended to a fixed prefix, so a server message "Bad
                // date" becomes "Request Not Successfull With Error Bad date".
                var reqFailed = res.Content.ReadAsAsync<Dravonix.Models.ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + reqFailed.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// Fetches pay-in settlement rows for one exchange and trade date by GET. TradeDate is
        /// nullable and is formatted by Util.ToISODateString, while Exchange is appended to the
        /// query as given.
        /// </summary>
        public static List<PayinSettlementDetail> GetPayinSettlement(string Exchange, DateTime? TradeDate)
        {
            ApiService apiServive = new ApiService();
            // For Exchange "E1", the route reads
            // "Securities/PayinSettlement/Get?Exchange=E1&TradeDate=" followed by the formatted
            // date.
            HttpResponseMessage res = apiServive.GetResponse("Securities/PayinSettlement/Get?Exchange=" + Exchange + "&TradeDate=" + Util.ToISODateString(TradeDate));

            if (res.StatusCode == System.Net.HttpStatusCode.OK)
            {
                // The body is read as a whole list, so the rows are in memory before the method
                // returns.
                var response = res.Content.ReadAsAsync<List<PayinSettlementDetail>>();
                response.Wait();

                return response.Result;
            }
            else
            {
                var reqFailed = res.Content.ReadAsAsync<Dravonix.Models.ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + reqFailed.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// Takes the same query values and returns the same result type as GetPayinSettlement, but
        /// on the SettlementDetail route. The two calls differ only in what the server returns for
        /// the same Exchange and TradeDate.
        /// </summary>
        public static List<PayinSettlementDetail> GetSettlementDetail(string Exchange, DateTime? TradeDate)
        {
            ApiService apiServive = new ApiService();
            HttpResponseMessage res = apiServive.GetResponse("Securities/SettlementDetail/Get?Exchange=" + Exchange + "&TradeDate=" + Util.ToISODateString(TradeDate));

            if (res.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var response = res.Content.ReadAsAsync<List<PayinSettlementDetail>>();
                response.Wait();

                return response.Result;
            }
            else
            {
                var reqFailed = res.Content.ReadAsAsync<Dravonix.Models.ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + reqFailed.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// Summary query keyed by exchange, settlement number and settlement type, with all three
        /// appended as given.
        /// </summary>
        public static List<PayinSummary> GetPayinSummary(string Exchange, string SettlementNo, string SettlementType)
        {
            ApiService apiServive = new ApiService();
            // For Exchange "E1", SettlementNo "123" and SettlementType "N", the route is
            // "Securities/PayinSummary/Get?Exchange=E1&SettlementNo=123&SettlementType=N".
            HttpResponseMessage res = apiServive.GetResponse("Securities/PayinSummary/Get?Exchange=" + Exchange + "&SettlementNo=" + SettlementNo + "&SettlementType=" + SettlementType);

            if (res.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var response = res.Content.ReadAsAsync<List<PayinSummary>>();
                response.Wait();

                return response.Result;
            }
            else
            {
                var reqFailed = res.Content.ReadAsAsync<Dravonix.Models.ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + reqFailed.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// Early pay-in counterpart of GetPayinSummary: the parameters, query layout and result
        /// type are identical, and only the route differs.
        /// </summary>
        public static List<PayinSummary> GetEarlyPayinSummary(string Exchange, string SettlementNo, string SettlementType)
        {
            ApiService apiServive = new ApiService();
            HttpResponseMessage res = apiServive.GetResponse("Securities/EarlyPayinSummary/Get?Exchange=" + Exchange + "&SettlementNo=" + SettlementNo + "&SettlementType=" + SettlementType);

            if (res.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var response = res.Content.ReadAsAsync<List<PayinSummary>>();
                response.Wait();

                return response.Result;
            }
            else
            {
                var reqFailed = res.Content.ReadAsAsync<Dravonix.Models.ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + reqFailed.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// Takes no parameters and returns the full POAMaster list from the server, so any
        /// filtering must be done by the caller.
        /// </summary>
        public static List<POAMaster> GetPOAMaster()
        {
            ApiService apiServive = new ApiService();
            HttpResponseMessage res = apiServive.GetResponse("Securities/POAMaster/Get");

            if (res.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var response = res.Content.ReadAsAsync<List<POAMaster>>();
                response.Wait();

                return response.Result;
            }
            else
            {
                var reqFailed = res.Content.ReadAsAsync<Dravonix.Models.ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + reqFailed.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// Returns file summaries for one exchange, with Exchange as the only query value.
        /// </summary>
        public static List<PayinFileSummary> GetPayinFileSummary(string Exchange)
        {
            ApiService apiServive = new ApiService();
            HttpResponseMessage res = apiServive.GetResponse("Securities/PayinFileSummary/Get?Exchange=" + Exchange);

            if (res.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var response = res.Content.ReadAsAsync<List<PayinFileSummary>>();
                response.Wait();

                return response.Result;
            }
            else
            {
                var reqFailed = res.Content.ReadAsAsync<Dravonix.Models.ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + reqFailed.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// Early pay-in counterpart of GetPayinFileSummary, with the same single query value and
        /// result type.
        /// </summary>
        public static List<PayinFileSummary> GetEarlyPayinFileSummary(string Exchange)
        {
            ApiService apiServive = new ApiService();
            HttpResponseMessage res = apiServive.GetResponse("Securities/EarlyPayinFileSummary/Get?Exchange=" + Exchange);

            if (res.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var response = res.Content.ReadAsAsync<List<PayinFileSummary>>();
                response.Wait();

                return response.Result;
            }
            else
            {
                var reqFailed = res.Content.ReadAsAsync<Dravonix.Models.ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + reqFailed.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// Detail query keyed by exchange and settlement, with account and scrip as further query
        /// values. AccountID and BOScrip pass through Util.OrionUrlEncode before going into the
        /// query, while Exchange, SettlementNo and SettlementType are appended as given. The same
        /// split is repeated in the three detail methods that follow.
        /// </summary>
        public static List<PayinDetail> GetPayinDetail(string Exchange, string SettlementNo, string SettlementType,
             string AccountID, string BOScrip)
        {
            ApiService apiServive = new ApiService();
            // The query order is fixed: Exchange, SettlementNo, SettlementType, AccountID,
            // BOScrip. The concatenation continues on the next line.
            HttpResponseMessage res = apiServive.GetResponse("Securities/PayinDetail/Get?Exchange=" + Exchange + "&SettlementNo=" + SettlementNo + "&SettlementType=" + SettlementType +
                "&AccountID=" + Util.OrionUrlEncode(AccountID) + "&BOScrip=" + Util.OrionUrlEncode(BOScrip));

            if (res.StatusCode == System.Net.HttpStatusCode.OK)
            {
                // A 200 response yields the list as the server sent it.
                var response = res.Content.ReadAsAsync<List<PayinDetail>>();
                response.Wait();

                return response.Result;
            }
            else
            {
                var reqFailed = res.Content.ReadAsAsync<Dravonix.Models.ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + reqFailed.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// Same parameters, encoding and result type as GetPayinDetail, sent on the
        /// EarlyPayinDetail route.
        /// </summary>
        public static List<PayinDetail> GetEarlyPayinDetail(string Exchange, string SettlementNo, string SettlementType,
             string AccountID, string BOScrip)
        {
            ApiService apiServive = new ApiService();
            HttpResponseMessage res = apiServive.GetResponse("Securities/EarlyPayinDetail/Get?Exchange=" + Exchange + "&SettlementNo=" + SettlementNo + "&SettlementType=" + SettlementType +
                "&AccountID=" + Util.OrionUrlEncode(AccountID) + "&BOScrip=" + Util.OrionUrlEncode(BOScrip));

            if (res.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var response = res.Content.ReadAsAsync<List<PayinDetail>>();
                response.Wait();

                return response.Result;
            }
            else
            {
                var reqFailed = res.Content.ReadAsAsync<Dravonix.Models.ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + reqFailed.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// Shares parameters, encoding and result type with GetEarlyPayinDetail, and only the route
        /// name differs. Switching a caller between the two changes which server endpoint answers.
        /// </summary>
        public static List<PayinDetail> GetEarlyPayinDetailNew(string Exchange, string SettlementNo, string SettlementType,
            string AccountID, string BOScrip)
        {
            ApiService apiServive = new ApiService();
            HttpResponseMessage res = apiServive.GetResponse("Securities/EarlyPayinDetailNew/Get?Exchange=" + Exchange + "&SettlementNo=" + SettlementNo + "&SettlementType=" + SettlementType +
                "&AccountID=" + Util.OrionUrlEncode(AccountID) + "&BOScrip=" + Util.OrionUrlEncode(BOScrip));

            if (res.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var response = res.Content.ReadAsAsync<List<PayinDetail>>();
                response.Wait();

                return response.Result;
            }
            else
            {
                var reqFailed = res.Content.ReadAsAsync<Dravonix.Models.ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + reqFailed.Result.ExceptionMessage);
            }
        }


        /// <summary>
        /// Takes the same five query values as the pay-in detail calls but returns POAPayinDetail
        /// rows, the same type that POAPayinUpdate posts as its list.
        /// </summary>
        public static List<POAPayinDetail> GetPOAPayinDetail(string Exchange, string SettlementNo, string SettlementType,
             string AccountID, string BOScrip)
        {
            ApiService apiServive = new ApiService();
            HttpResponseMessage res = apiServive.GetResponse("Securities/POAPayinDetail/Get?Exchange=" + Exchange + "&SettlementNo=" + SettlementNo + "&SettlementType=" + SettlementType +
                "&AccountID=" + Util.OrionUrlEncode(AccountID) + "&BOScrip=" + Util.OrionUrlEncode(BOScrip));

            if (res.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var response = res.Content.ReadAsAsync<List<POAPayinDetail>>();
                response.Wait();

                return response.Result;
            }
            else
            {
                var reqFailed = res.Content.ReadAsAsync<Dravonix.Models.ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + reqFailed.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// Returns the raw response without a status check, so the caller must test the status and
        /// read the body itself. Unlike the typed methods, a failing request does not throw here.
        /// </summary>
        public static HttpResponseMessage GetBatchSummary(DateTime? TransactionDate, string BatchCategory)
        {
            ApiService apiServive = new ApiService();

            // TransactionDate is formatted by Util.ToISODateString, and BatchCategory is appended
            // as given.
            return apiServive.GetResponse("Securities/BatchExport/Get?TransactionDate=" + Util.ToISODateString(TransactionDate) +
                "&BatchCategory=" + BatchCategory);
        }

        /// <summary>
        /// DetailType defaults to "SUMMARY", so a caller that omits it sends DetailType=SUMMARY.
        /// Like GetBatchSummary, it returns the raw response unchecked.
        /// </summary>
        public static HttpResponseMessage GetBatchHistory(DateTime? TransactionDate, string BatchCategory, string BatchToken, string DetailType = "SUMMARY")
        {
            ApiService apiServive = new ApiService();
            // string.Format fills the four placeholders in order. For BatchCategory "C",
            // BatchToken "T1" and the default DetailType, the query ends with
            // "&BatchCategory=C&BatchToken=T1&DetailType=SUMMARY".
            return apiServive.GetResponse("Securities/BatchHistory/Get?" +
                string.Format("TransactionDate={0}&BatchCategory={1}&BatchToken={2}&DetailType={3}",
                    Util.ToISODateString(TransactionDate), BatchCategory, BatchToken, DetailType));
        }

        /// <summary>
        /// Chooses between two export routes for the same BatchExportRequest body and returns the
        /// raw response unchecked.
        /// </summary>
        public static HttpResponseMessage GetBatchDetail(BatchExportRequest req, string UdiffFormat = "N")
        {
            ApiService apiServive = new ApiService();
            // The comparison is ordinal and case-sensitive, so only "Y" selects the UDIFF route,
            // and "y", "N" or any other text goes to the standard route. UdiffFormat must not be
            // null, because Equals is called on it.
            if (UdiffFormat.Equals("Y"))
            {
                return apiServive.PostResponse("Securities/BatchExportUDIFF/Post", req);
            }
            else
            {
                return apiServive.PostResponse("Securities/BatchExport/Post", req);
            }
        }

        /// <summary>
        /// Posts the ledger request to a Reports route and returns SecurityLedger rows.
        /// GetSecurityLedgerDetail takes the same request type but posts to a Securities route.
        /// </summary>
        public static List<SecurityLedger> GetSecurityLedger(SecurityLedgerRequest req)
        {
            ApiService apiServive = new ApiService();
            HttpResponseMessage res = apiServive.PostResponse("Reports/SecurityLedger/Post", req);

            if (res.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var response = res.Content.ReadAsAsync<List<SecurityLedger>>();
                response.Wait();

                return response.Result;
            }
            else
            {
                var reqFailed = res.Content.ReadAsAsync<Dravonix.Models.ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + reqFailed.Result.ExceptionMessage);
            }

        }

        /// <summary>
        /// This and the following report methods up to GetPOOLCUSAHolding post a request object and
        /// return the raw response. Status checks and body reading are left to the caller.
        /// </summary>
        public static HttpResponseMessage GetClientHolding(ClientHoldingRequest req)
        {
            ApiService apiServive = new ApiService();

            return apiServive.PostResponse("Reports/ClientHolding/Post", req);
        }

        /// <summary>
        /// Takes the same ClientHoldingRequest as GetClientHolding and differs only in the route it
        /// posts to.
        /// </summary>
        public static HttpResponseMessage GetClientHoldingWithFinancial(ClientHoldingRequest req)
        {
            ApiService apiServive = new ApiService();

            return apiServive.PostResponse("Reports/ClientHoldingWithFinancial/Post", req);
        }

        /// <summary>
        /// Raw-response report call that posts a ROSRequest body.
        /// </summary>
        public static HttpResponseMessage GetRegisterOfSecurities(ROSRequest req)
        {
            ApiService apiServive = new ApiService();

            return apiServive.PostResponse("Reports/RegisterOfSecurities/Post", req);
        }

        public static HttpResponseMessage GetCommodityRegister(CommodityRegisterRequest req)
        {
            ApiService apiServive = new ApiService();

            return apiServive.PostResponse("Reports/CommodityRegister/Post", req);
        }

        /// <summary>
        /// Raw-response report call for the combined register and ledger statement.
        /// </summary>
        public static HttpResponseMessage GetROSAndLedgerStatement(ROSAndLedgerStatementRequest req)
        {
            ApiService apiServive = new ApiService();

            return apiServive.PostResponse("Reports/ROSAndLedgerStatement/Post", req);
        }

        /// <summary>
        /// ClientBenificiaryHoldingRequest is shared by this method, GetClientHoldingValue and
        /// GetPOOLCUSAHolding, so one request object can be posted to any of the three routes.
        /// </summary>
        public static HttpResponseMessage GetClientBeneficiaryHolding(ClientBenificiaryHoldingRequest req)
        {
            ApiService apiServive = new ApiService();

            return apiServive.PostResponse("Reports/ClientBenificiaryHolding/Post", req);
        }

        public static HttpResponseMessage GetClientHoldingValue(ClientBenificiaryHoldingRequest req)
        {
            ApiService apiServive = new ApiService();

            return apiServive.PostResponse("Reports/ClientHoldingValue/Post", req);
        }

        /// <summary>
        /// Sends ActionType as an ORION_ACTION header along with the arbitrage request and returns
        /// the raw response unchecked.
        /// </summary>
        public static HttpResponseMessage GetArbitrageReportCal(ArbitrageReportCalParam req, string ActionType)
        {
            ApiService apiServive = new ApiService();
            // The header must be added before PostResponse, because PostResponse sends the request
            // and returns its response.
            apiServive.Client.DefaultRequestHeaders.Add("ORION_ACTION", ActionType);

            return apiServive.PostResponse("Reports/ArbitrageReportCal/Post", req);
        }
       
        /// <summary>
        /// Takes the same request type as GetClientBeneficiaryHolding and posts to the
        /// PoolCUSAHolding route.
        /// </summary>
        public static HttpResponseMessage GetPOOLCUSAHolding(ClientBenificiaryHoldingRequest req)
        {
            ApiService apiServive = new ApiService();

            return apiServive.PostResponse("Reports/PoolCUSAHolding/Post", req);
        }

        /// <summary>
        /// Typed report call that returns InwardOutwardRegister rows on 200 and throws on any other
        /// status.
        /// </summary>
        public static List<InwardOutwardRegister> GetInwardOutwardRegister(InwardOutwardRegisterRequest req)
        {
            ApiService apiServive = new ApiService();
            HttpResponseMessage res = apiServive.PostResponse("Reports/InwardOutwardRegister/Post", req);

            if (res.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var response = res.Content.ReadAsAsync<List<InwardOutwardRegister>>();
                response.Wait();

                return response.Result;
            }
            else
            {
                var reqFailed = res.Content.ReadAsAsync<Dravonix.Models.ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + reqFailed.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// Same request and row types as GetSecurityLedger, but posted to the Securities route, so
        /// the two calls can return different rows for the same request.
        /// </summary>
        public static List<SecurityLedger> GetSecurityLedgerDetail(SecurityLedgerRequest req)
        {
            ApiService apiServive = new ApiService();
            HttpResponseMessage res = apiServive.PostResponse("Securities/SecurityLedgerDetail/Post", req);

            if (res.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var response = res.Content.ReadAsAsync<List<SecurityLedger>>();
                response.Wait();

                return response.Result;
            }
            else
            {
                var reqFailed = res.Content.ReadAsAsync<Dravonix.Models.ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + reqFailed.Result.ExceptionMessage);
            }

        }

        /// <summary>
        /// Posts to a Securities route rather than a Reports route. Its request type is
        /// BeneficiaryHoldingRequest, not the ClientBenificiaryHoldingRequest used by the raw
        /// report calls.
        /// </summary>
        public static List<BeneficiaryHolding> GetBeneficiaryHolding(BeneficiaryHoldingRequest req)
        {
            ApiService apiServive = new ApiService();
            HttpResponseMessage res = apiServive.PostResponse("Securities/BeneficiaryHolding/Post", req);

            if (res.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var response = res.Content.ReadAsAsync<List<BeneficiaryHolding>>();
                response.Wait();

                return response.Result;
            }
            else
            {
                var reqFailed = res.Content.ReadAsAsync<Dravonix.Models.ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + reqFailed.Result.ExceptionMessage);
            }

        }

        /// <summary>
        /// Runs the pay-out step named by ActionType and returns the server's ProcessResponse.
        /// Unlike GetArbitrageReportCal, it checks the status and throws on anything but 200.
        /// </summary>
        public static ProcessResponse Payout(PayoutRequest req, string ActionType)
        {
            ApiService apiServive = new ApiService();
            // The header is set on this call's client before the POST so that it travels with this
            // request.
            apiServive.Client.DefaultRequestHeaders.Add("ORION_ACTION", ActionType);

            HttpResponseMessage res = apiServive.PostResponse("Securities/Payout/Post", req);
            
            if (res.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var response = res.Content.ReadAsAsync<ProcessResponse>();
                response.Wait();

                return response.Result;
            }
            else
            {
                var reqFailed = res.Content.ReadAsAsync<Dravonix.Models.ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + reqFailed.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// Posts the same PayoutRequest type as Payout, but to PayoutInit and without an
        /// ORION_ACTION header. The result is a nullable decimal, so callers must allow for a
        /// missing value.
        /// </summary>
        public static decimal? PayoutInit(PayoutRequest req)
        {
            ApiService apiServive = new ApiService();
            HttpResponseMessage res = apiServive.PostResponse("Securities/PayoutInit/Post", req);

            if (res.StatusCode == System.Net.HttpStatusCode.OK)
            {
                // Reading as decimal? means a null in the body becomes null here rather than a
                // parse failure.
                var response = res.Content.ReadAsAsync<decimal?>();
                response.Wait();

                return response.Result;
            }
            else
            {
                var reqFailed = res.Content.ReadAsAsync<Dravonix.Models.ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + reqFailed.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// Returns a single PayoutEdit object rather than a list. The Exchange and TradeDate query
        /// is built the same way as in GetPayinSettlement.
        /// </summary>
        public static PayoutEdit GetPayoutDetail(string Exchange, DateTime? TradeDate)
        {
            ApiService apiServive = new ApiService();
            HttpResponseMessage res = apiServive.GetResponse("Securities/PayoutDetail/Get?Exchange=" + Exchange + "&TradeDate=" + Util.ToISODateString(TradeDate));

            if (res.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var response = res.Content.ReadAsAsync<PayoutEdit>();
                response.Wait();

                return response.Result;
            }
            else
            {
                var reqFailed = res.Content.ReadAsAsync<Dravonix.Models.ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + reqFailed.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// Posts the transfer request and returns one BTOCTransferEdit. GetMarginMovementDetail
        /// takes the same request and returns the same type from a different route.
        /// </summary>
        public static BTOCTransferEdit GetBTOCTransferDetail(BTOCTransferRequest req)
        {
            ApiService apiServive = new ApiService();
            HttpResponseMessage res = apiServive.PostResponse("Securities/BTOCTransferDetail/Post", req);

            if (res.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var response = res.Content.ReadAsAsync<BTOCTransferEdit>();
                response.Wait();

                return response.Result;
            }
            else
            {
                var reqFailed = res.Content.ReadAsAsync<Dravonix.Models.ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + reqFailed.Result.ExceptionMessage);
            }

        }
        /// <summary>
        /// Reuses the BTOCTransfer request and result types, so code that handles a
        /// BTOCTransferEdit handles this result as well.
        /// </summary>
        public static BTOCTransferEdit GetMarginMovementDetail(BTOCTransferRequest req)
        {
            ApiService apiServive = new ApiService();
            HttpResponseMessage res = apiServive.PostResponse("Securities/MarginMovementDetail/Post", req);

            if (res.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var response = res.Content.ReadAsAsync<BTOCTransferEdit>();
                response.Wait();

                return response.Result;
            }
            else
            {
                var reqFailed = res.Content.ReadAsAsync<Dravonix.Models.ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + reqFailed.Result.ExceptionMessage);
            }

        }

        /// <summary>
        /// Returns one MarginRepledgeEdit for the posted MarginRepladgeRequest, following the same
        /// 200-only rule as the other typed calls.
        /// </summary>
        public static MarginRepledgeEdit GetMarginRepledgeDetail(MarginRepladgeRequest req)
        {
            ApiService apiServive = new ApiService();
            HttpResponseMessage res = apiServive.PostResponse("Securities/MarginRepledgeDetail/Post", req);

            if (res.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var response = res.Content.ReadAsAsync<MarginRepledgeEdit>();
                response.Wait();

                return response.Result;
            }
            else
            {
                var reqFailed = res.Content.ReadAsAsync<Dravonix.Models.ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + reqFailed.Result.ExceptionMessage);
            }

        }

        /// <summary>
        /// Both dates go through Util.ToISODateString, and FileType is appended as given. The query
        /// carries FromDate, ToDate and FileType in that order, and the result is a single
        /// DPTransactionDetail object.
        /// </summary>
        public static DPTransactionDetail GetDPTransactionDetail(DateTime? FromDate, DateTime? ToDate, string FileType)
        {
            ApiService apiServive = new ApiService();
            HttpResponseMessage res = apiServive.GetResponse("Securities/DPTransactionDetail/Get?FromDate=" + Util.ToISODateString(FromDate) +
                "&ToDate=" + Util.ToISODateString(ToDate) + "&FileType=" + FileType);

            if (res.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var response = res.Content.ReadAsAsync<DPTransactionDetail>();
                response.Wait();

                return response.Result;
            }
            else
            {
                var reqFailed = res.Content.ReadAsAsync<Dravonix.Models.ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + reqFailed.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// Posts a list of PayoutDetailEdit rows and returns the server's decimal, with the same
        /// 200-only rule and exception text as POAPayinUpdate.
        /// </summary>
        public static decimal PayoutUpdate(List<PayoutDetailEdit> req)
        {
            ApiService apiServive = new ApiService();
            HttpResponseMessage res = apiServive.PostResponse("Securities/PayoutUpdate/Post", req);

            if (res.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var response = res.Content.ReadAsAsync<decimal>();
                response.Wait();

                return response.Result;
            }
            else
            {
                var reqFailed = res.Content.ReadAsAsync<Dravonix.Models.ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + reqFailed.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// Write call for transfer rows, built like PayoutUpdate: the whole list goes in one POST
        /// and a single decimal comes back.
        /// </summary>
        public static decimal BTOCTransferUpdate(List<BTOCTransferDetailEdit> req)
        {
            ApiService apiServive = new ApiService();
            HttpResponseMessage res = apiServive.PostResponse("Securities/BTOCTransferUpdate/Post", req);

            if (res.StatusCode == System.Net.HttpStatusCode.OK)
            {
                // The decimal is whatever the server returns, and this method applies no further
                // check to it.
                var response = res.Content.ReadAsAsync<decimal>();
                response.Wait();

                return response.Result;
            }
            else
            {
                var reqFailed = res.Content.ReadAsAsync<Dravonix.Models.ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + reqFailed.Result.ExceptionMessage);
            }
        }
    }
}
