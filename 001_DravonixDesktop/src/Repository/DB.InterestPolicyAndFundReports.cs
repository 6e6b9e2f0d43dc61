/*
 * Wraps HTTP calls to the back-end API for interest-slab and interest-policy masters, charge
 * cycles, TM interest slabs and their mappings, and compliance reports such as fund, holding,
 * settlement and client-status data. Each method creates its own ApiService, sends one GET or POST
 * whose route and query string it builds by string concatenation, and blocks on the typed body
 * read instead of awaiting it. Read methods return the deserialized body only on HTTP 200 and
 * throw otherwise. Export methods and some post methods hand the raw HttpResponseMessage back, so
 * the caller must check the status and read the content itself. None of the methods reads or
 * writes a field, so they can be called in any order.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Helpers;
using FluentValidation.Internal;
using FluentValidation.Results;
using Newtonsoft.Json;
using Dravonix;
using Dravonix.Desktop;
using Dravonix.Desktop.API;
using Dravonix.Models;
using Dravonix.Models.Complience;
using Dravonix.Models.Financial;
using Dravonix.Models.Masters;
using Dravonix.Models.TM;
using Dravonix.Utility;
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Dravonix.Desktop.Repository
{
    public partial class DB
    {

        /// <summary>
        /// Fetches the NSDL slab mapping list. Only status 200 counts as success, so any other
        /// code, including other 2xx codes, goes to the error branch. That branch reads the body as
        /// an ExceptionModel and throws a plain Exception carrying its ExceptionMessage.
        /// </summary>
        public static List<InterestSlabMapping> GetNSDLInterestSlabMapping()
        {
            ApiService API = new ApiService();
            HttpResponseMessage response = API.GetResponse("Masters/NSDLInterestSlabMapping/Get");
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                Task<List<InterestSlabMapping>> result = response.Content.ReadAsAsync<List<InterestSlabMapping>>();
                // Wait blocks the calling thread until deserialization finishes, so on a UI thread
                // the form stays unresponsive for the whole round trip.
                result.Wait();
                return result.Result;
            }
            else
            {
                // Reading error.Result also blocks. The thrown message is the fixed prefix
                // followed by the server's ExceptionMessage.
                Task<ExceptionModel> error = response.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + error.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// Same flow as the NSDL read, but against the CDSL route. Both return the same
        /// InterestSlabMapping type, so a caller can tell the two lists apart only by which method
        /// it called.
        /// </summary>
        public static List<InterestSlabMapping> GetCDSLInterestSlabMapping()
        {
            ApiService API = new ApiService();
            HttpResponseMessage response = API.GetResponse("Masters/CDSLInterestSlabMapping/Get");
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                Task<List<InterestSlabMapping>> result = response.Content.ReadAsAsync<List<InterestSlabMapping>>();
                result.Wait();
                return result.Result;
            }
            else
            {
                Task<ExceptionModel> error = response.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + error.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// Reads the arbitrage P&amp;L code mapping list with the same 200-or-throw pattern and the
        /// same ExceptionModel error branch.
        /// </summary>
        public static List<ArbitragePnLCodeMapping> GetArbitragePnLCodeMapping()
        {
            ApiService API = new ApiService();
            HttpResponseMessage response = API.GetResponse("Masters/ArbitragePnLCodeMapping/Get");
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                Task<List<ArbitragePnLCodeMapping>> result = response.Content.ReadAsAsync<List<ArbitragePnLCodeMapping>>();
                result.Wait();
                return result.Result;
            }
            else
            {
                Task<ExceptionModel> error = response.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + error.Result.ExceptionMessage);
            }
        }
        /// <summary>
        /// ExpCode is appended to the query unencoded, so callers must pass a value that needs no
        /// URL encoding. For example, "X1" gives Masters/ALShortClientMapping/Get?ExpCode=X1.
        /// </summary>
        public static List<ALShortClientMapping> GetALShortClientMapping(string ExpCode)
        {
            ApiService API = new ApiService();
            HttpResponseMessage response = API.GetResponse("Masters/ALShortClientMapping/Get?ExpCode=" + ExpCode);
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                Task<List<ALShortClientMapping>> result = response.Content.ReadAsAsync<List<ALShortClientMapping>>();
                result.Wait();
                return result.Result;
            }
            else
            {
                Task<ExceptionModel> error = response.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + error.Result.ExceptionMessage);
            }
        }


        /// <summary>
        /// Reads the introducer interest mapping list. It takes no parameters and uses the same
        /// blocking read and ExceptionModel error branch as the other master reads.
        /// </summary>
        public static List<IntroducerInterestMapping> GetIntroducerInterestMapping()
        {
            ApiService API = new ApiService();
            HttpResponseMessage response = API.GetResponse("Masters/IntroducerInterestMapping/Get");
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                Task<List<IntroducerInterestMapping>> result = response.Content.ReadAsAsync<List<IntroducerInterestMapping>>();
                result.Wait();
                return result.Result;
            }
            else
            {
                Task<ExceptionModel> error = response.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + error.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// Posts one InterestPolicyMaster. On a non-200 reply it passes the ExceptionModel to
        /// G.ShowError and then throws, so the caller gets an exception after the error has been
        /// handed off. On 200 it reads the body as a decimal count and shows it in a message box
        /// before returning the response.
        /// </summary>
        public static HttpResponseMessage InterestPolicyInsertUpdateDelete(InterestPolicyMaster data)
        {
            ApiService API = new ApiService();
            HttpResponseMessage Response = API.PostResponse("Masters/InterestPolicyMaster/Post", data);
            if (Response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                Task<ExceptionModel> result = Response.Content.ReadAsAsync<ExceptionModel>();
                G.ShowError(result.Result);
                throw new Exception("Request Not Successfull With Error " + result.Result.ExceptionMessage);
            }
            else
            {
                // Worked example: a body of 3 shows "3 Record Inserted Or Updated Successfully.".
                // Convert.ToInt32 rounds a fractional decimal to the nearest even integer, so 2.5
                // would show 2 and 3.5 would show 4.
                Task<decimal> response = Response.Content.ReadAsAsync<decimal>();
                response.Wait();
                OrionMessageBox.Show(Convert.ToInt32(response.Result).ToString()  + " Record Inserted Or Updated Successfully.");
            }
            return Response;
        }

        /// <summary>
        /// Unlike the mapping reads, a failure here throws APIException built from the whole
        /// response instead of reading an ExceptionModel. How the error body is interpreted is left
        /// to that exception type.
        /// </summary>
        public static List<InterestPolicyMaster> GetInterestPolicy()
        {
            ApiService API = new ApiService();
            HttpResponseMessage response = API.GetResponse("Masters/InterestPolicyMaster/Get");
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                Task<List<InterestPolicyMaster>> result = response.Content.ReadAsAsync<List<InterestPolicyMaster>>();
                result.Wait();
                return result.Result;
            }
            else
            {
                throw new APIException("Error in fetching Interest Policy.", response);
            }
        }


        /// <summary>
        /// Same flow as InterestPolicyInsertUpdateDelete, using the same model type, but against
        /// the TM policy route. G.ShowError runs before the throw, and the message-box count is
        /// rounded the same way.
        /// </summary>
        public static HttpResponseMessage TMInterestPolicyInsertUpdateDelete(InterestPolicyMaster data)
        {
            ApiService API = new ApiService();
            HttpResponseMessage Response = API.PostResponse("Masters/TMInterestPolicyMaster/Post", data);
            if (Response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                Task<ExceptionModel> result = Response.Content.ReadAsAsync<ExceptionModel>();
                G.ShowError(result.Result);
                throw new Exception("Request Not Successfull With Error " + result.Result.ExceptionMessage);
            }
            else
            {
                Task<decimal> response = Response.Content.ReadAsAsync<decimal>();
                response.Wait();
                OrionMessageBox.Show(Convert.ToInt32(response.Result).ToString() + " Record Inserted Or Updated Successfully.");
            }
            return Response;
        }

        /// <summary>
        /// TM counterpart of GetInterestPolicy. It shares the InterestPolicyMaster type and the
        /// same error message text, so an APIException from either method reads the same.
        /// </summary>
        public static List<InterestPolicyMaster> GetTMInterestPolicy()
        {
            ApiService API = new ApiService();
            HttpResponseMessage response = API.GetResponse("Masters/TMInterestPolicyMaster/Get");
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                Task<List<InterestPolicyMaster>> result = response.Content.ReadAsAsync<List<InterestPolicyMaster>>();
                result.Wait();
                return result.Result;
            }
            else
            {
                throw new APIException("Error in fetching Interest Policy.", response);
            }
        }

        /// <summary>
        /// SearchString goes through Util.OrionUrlEncode, while CycleNo is appended as is, so
        /// CycleNo must need no encoding. A non-200 reply throws APIException with the response
        /// attached.
        /// </summary>
        public static List<TMChargeCycle> GetTMChargeCycleHelp(string SearchString,string CycleNo)
        {
            ApiService API = new ApiService();
            HttpResponseMessage response = API.GetResponse("Help/TMChargeCycleHelp/Get?SearchString="+Util.OrionUrlEncode(SearchString) + "&CycleNo="+CycleNo);
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                Task<List<TMChargeCycle>> result = response.Content.ReadAsAsync<List<TMChargeCycle>>();
                result.Wait();
                return result.Result;
            }
            else
            {
                throw new APIException("Error in fetching Interest Cycle Master Help", response);
            }
        }

        /// <summary>
        /// Posts a charge cycle with ActionType in the ORION_ACTION header. No status check is
        /// made: the raw response comes back even on failure, so the caller must test StatusCode
        /// and read any error body itself.
        /// </summary>
        public static HttpResponseMessage PostTMChargeCycle(string ActionType, TMChargeCycle data)
        {
            
                ApiService API = new ApiService();
            // The header has to be added before PostResponse is called for it to travel with this
            // post.
            API.Client.DefaultRequestHeaders.Add("ORION_ACTION", ActionType);
            return API.PostResponse("Masters/ChargeCycleMaster/Post", data);
        }

        /// <summary>
        /// Reads the full charge cycle list without any filter. Failure throws APIException
        /// carrying the response, as in the help lookup above.
        /// </summary>
        public static List<TMChargeCycle> GetTMChargeCycle()
        {
            ApiService API = new ApiService();
            HttpResponseMessage response = API.GetResponse("Masters/ChargeCycleMaster/Get");
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                Task<List<TMChargeCycle>> result = response.Content.ReadAsAsync<List<TMChargeCycle>>();
                result.Wait();
                return result.Result;
            }
            else
            {
                throw new APIException("Error in fetching Charge Cycle Master", response);
            }
        }

        
        /// <summary>
        /// SlabID is URL-encoded before it goes into the query. A non-200 reply reads an
        /// ExceptionModel and throws its message.
        /// </summary>
        public static List<TMInterestSlab> GetTMInterestSlab(string SlabID)
        {
            ApiService API = new ApiService();
            HttpResponseMessage Response = API.GetResponse("TM/TMInterestSlab/Get?SlabID=" + Util.OrionUrlEncode(SlabID));

            if (Response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                Task<List<TMInterestSlab>> result = Response.Content.ReadAsAsync<List<TMInterestSlab>>();
                result.Wait();
                return result.Result;
            }
            else
            {
                Task<ExceptionModel> error = Response.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + error.Result.ExceptionMessage);
            }
        }
       
       
       
        /// <summary>
        /// ActionType defaults to "IU" when omitted and is sent in the ORION_ACTION header. Unlike
        /// PostTMChargeCycle, a non-200 reply goes to G.ShowError and is thrown, so any response
        /// this method returns has status 200.
        /// </summary>
        public static HttpResponseMessage PostTMInterestSlab(TMInterestSlab Slab,string ActionType="IU")
        {
            ApiService API = new ApiService();
            // The header is set before the post so that PostResponse sends it with the slab.
            API.Client.DefaultRequestHeaders.Add("ORION_ACTION", ActionType);
             HttpResponseMessage Response = API.PostResponse("TM/TMInterestSlab/Post", Slab);
            if (Response.StatusCode != HttpStatusCode.OK)
            {
                Task<ExceptionModel> error = Response.Content.ReadAsAsync<ExceptionModel>();
                G.ShowError(error.Result);
                throw new Exception("Request Not Successfull With Error " + error.Result.ExceptionMessage);
            }
            else
            {
                return Response;
            }
        }

        /// <summary>
        /// Both values are encoded. The query lists SlabID before TMCode, the reverse of the
        /// parameter order, which does not matter to a query string but is worth noting when
        /// reading logs.
        /// </summary>
        public static List<TMInterestSlabMapping> GetTMInterestSlabMapping(string TMCode,string SlabID)
        {
            ApiService API = new ApiService();
            HttpResponseMessage response = API.GetResponse("TM/TMInterestSlabMapp/Get?SlabID=" + Util.OrionUrlEncode(SlabID)+"&TMCode="+ Util.OrionUrlEncode(TMCode));
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                Task<List<TMInterestSlabMapping>> result = response.Content.ReadAsAsync<List<TMInterestSlabMapping>>();
                result.Wait();
                return result.Result;
            }
            else
            {
                Task<ExceptionModel> error = response.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + error.Result.ExceptionMessage);
            }
        }
        /// <summary>
        /// Same checked post as PostTMInterestSlab, including the "IU" default and the ORION_ACTION
        /// header, but against the slab mapping route.
        /// </summary>
        public static HttpResponseMessage PostTMInterestSlabMapping(TMInterestSlabMapping Slab, string ActionType = "IU")
        {
            ApiService API = new ApiService();
            API.Client.DefaultRequestHeaders.Add("ORION_ACTION", ActionType);
            HttpResponseMessage Response = API.PostResponse("TM/TMInterestSlabMapp/Post", Slab);
            if (Response.StatusCode != HttpStatusCode.OK)
            {
                Task<ExceptionModel> error = Response.Content.ReadAsAsync<ExceptionModel>();
               G.ShowError(error.Result);
                throw new Exception("Request Not Successfull With Error " + error.Result.ExceptionMessage);
            }
            else
            {
                return Response;
            }
        }

        /// <summary>
        /// Returns a single ClientBankEnhanceSupervision object, not a list. Both dates pass
        /// through Util.ToISODateString. Any non-200 status throws a fixed "Error on Fetching Data"
        /// without reading the body, so the server's own message does not reach the caller.
        /// </summary>
        public static ClientBankEnhanceSupervision GetClientBankBalanceReport(DateTime? FromDate, DateTime? ToDate)
        {
            ApiService API = new ApiService();
                HttpResponseMessage Response = API.GetResponse("Complience/ClientBankBalanceReport/Get?FromDate=" + Util.ToISODateString(FromDate) + "&ToDate=" + Util.ToISODateString(ToDate));
                if (Response.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    Task<ClientBankEnhanceSupervision> result = Response.Content.ReadAsAsync<ClientBankEnhanceSupervision>();
                    result.Wait();
                    return result.Result;
                }
                else
                {
                    throw new Exception("Error on Fetching Data");
                }
        }

        /// <summary>
        /// The date is sent under the name EnhancedDate. RefreshFlag defaults to "N" and is
        /// appended unencoded. Failure throws the fixed message without reading the body.
        /// </summary>
        public static List<EnhancedDeposit> GetSEBIFundLyingWithBrokerBalance(DateTime? TradeDate, string RefreshFlag = "N")
        {

            ApiService API = new ApiService();
                HttpResponseMessage Response = API.GetResponse("Complience/SEBIFundLyingBroker/Get?EnhancedDate=" + Util.ToISODateString(TradeDate) + "&RefreshFlag=" + RefreshFlag);
                if (Response.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    Task<List<EnhancedDeposit>> result = Response.Content.ReadAsAsync<List<EnhancedDeposit>>();
                    result.Wait();
                    return result.Result;
                }
                else
                {
                    throw new Exception("Error on Fetching Data");
                }
        }

        /// <summary>
        /// Sends DetailType with no value on the same route that GetSEBIEnhancedFundDetailReport
        /// calls with a value, and reads the reply as EnhancedFundReport rows. The two methods
        /// differ only in that parameter and in the row type they expect.
        /// </summary>
        public static List<EnhancedFundReport> GetSEBIEnhancedFundReport(DateTime? TradeDate)
        {
            
                ApiService API = new ApiService();
                HttpResponseMessage Response = API.GetResponse("Complience/EnhancedFundReport/Get?EnhancedDate=" + Util.ToISODateString(TradeDate) + "&DetailType=");
                if (Response.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    Task<List<EnhancedFundReport>> result = Response.Content.ReadAsAsync<List<EnhancedFundReport>>();
                    result.Wait();
                    return result.Result;
                }
                else
                {
                    throw new Exception("Error on Fetching Data");
                }                                     
        }

        /// <summary>
        /// DetailType is appended unencoded and the reply is read as EnhancedFundDetailReport rows.
        /// Pass a DetailType the server recognises for this row shape, or deserialization may not
        /// match.
        /// </summary>
        public static List<EnhancedFundDetailReport> GetSEBIEnhancedFundDetailReport(DateTime? TradeDate, string DetailType)
        {
            ApiService API = new ApiService();
            HttpResponseMessage Response = API.GetResponse("Complience/EnhancedFundReport/Get?EnhancedDate=" + Util.ToISODateString(TradeDate) + "&DetailType=" + DetailType);
            if (Response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                Task<List<EnhancedFundDetailReport>> result = Response.Content.ReadAsAsync<List<EnhancedFundDetailReport>>();
                result.Wait();
                return result.Result;
            }
            else
            {
                throw new Exception("Error on Fetching Data");
            }
        }

        /// <summary>
        /// Posts the whole list of EnhancedDeposit rows in one request and returns the raw
        /// response. No status check is made here, so the caller must inspect it.
        /// </summary>
        public static HttpResponseMessage UpdateSEBIFundLyingWithBrokerBalance(List<EnhancedDeposit> data)
        {                
            ApiService API = new ApiService();
                return API.PostResponse("Complience/SEBIFundLyingBroker/Post", data);
        }

        /// <summary>
        /// Issues a GET to the export route with the date as EnhancedDate and returns the response
        /// unchecked. The caller reads the exported content and handles failures.
        /// </summary>
        public static HttpResponseMessage UpdateSEBIFundLyingWithBrokerExportFile(DateTime? TradeDate)
        {
           
                ApiService API = new ApiService();
                return API.GetResponse("Complience/SEBIEnhancedFundExport/Get?EnhancedDate=" + Util.ToISODateString(TradeDate));               
        }

        

        /// <summary>
        /// Exchange and Format are appended unencoded after the two ISO dates. The response is
        /// returned without a status check, for the caller to read as an export.
        /// </summary>
        public static HttpResponseMessage ClientBankBalanceExportFile(DateTime? FromDate, DateTime? ToDate,string Exchange,string Format)
        {
           
                ApiService API = new ApiService();
                return API.GetResponse("Complience/ClientBankBalanceExport/Get?FromDate=" + Util.ToISODateString(FromDate) + "&ToDate=" + Util.ToISODateString(ToDate) + "&Exchange=" + Exchange + "&Format=" + Format);
                               
        }

        /// <summary>
        /// A single ReportDate GET on the export route. The raw response comes back unchecked.
        /// </summary>
        public static HttpResponseMessage FundAndSecuritiesExport(DateTime? ReportDate)
        {
            
                ApiService API = new ApiService();
                return API.GetResponse("Complience/FundAndSecuritiesExport/Get?ReportDate=" + Util.ToISODateString(ReportDate));
                               
        }

        /// <summary>
        /// Returns the raw response rather than typed rows, so the caller deserializes it and
        /// checks the status. Only AccountID is encoded; ReportType is appended as is.
        /// </summary>
        public static HttpResponseMessage GetFundAndSecuritiesReport(DateTime? ReportDate,string ReportType, string AccountID)
        {
            
                ApiService API = new ApiService();
                return API.GetResponse("Complience/FundAndSecuritiesReport/Get?ReportDate=" + Util.ToISODateString(ReportDate) +"&ReportType="+ReportType+"&AccountID="+Util.OrionUrlEncode(AccountID));
                                                           
        }

        /// <summary>
        /// Uses the ExceptionModel error branch like the master reads, whereas most other
        /// compliance reads here throw a fixed message, so server error text does surface from this
        /// call.
        /// </summary>
        public static List<SEBIHoldingDetail> GetSEBIHoldingDetail(DateTime? FromDate, DateTime? ToDate)
        {
            ApiService API = new ApiService();
            HttpResponseMessage response = API.GetResponse("Complience/SEBIHoldingCalculate/Get?FromDate=" + Util.ToISODateString(FromDate) + "&ToDate=" + Util.ToISODateString(ToDate));
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                Task<List<SEBIHoldingDetail>> result = response.Content.ReadAsAsync<List<SEBIHoldingDetail>>();
                result.Wait();
                return result.Result;
            }
            else
            {
                Task<ExceptionModel> error = response.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + error.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// The settlement date is sent as RDate. AccountID is encoded through the fully qualified
        /// Util, which is the same class used elsewhere through the using directive. ReportType and
        /// SettType are appended as is.
        /// </summary>
        public static List<AccountSettlementData> GetAccountSettlementData(DateTime? SettlementDate, string ReportType, string AccountID,string SettType)
        {
            ApiService API = new ApiService();
            HttpResponseMessage Response = API.GetResponse("Complience/AccountSettlementCalculate/Get?RDate=" + Util.ToISODateString(SettlementDate) + "&ReportType=" + ReportType + "&AccountID="+Dravonix.Utility.Util.OrionUrlEncode(AccountID) + "&SettType="+SettType);
            if (Response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                Task<List<AccountSettlementData>> result = Response.Content.ReadAsAsync<List<AccountSettlementData>>();
                result.Wait();
                return result.Result;
            }
            else
            {
                throw new Exception("Error on Fetching Data");
            }
        }

        /// <summary>
        /// Takes no parameters. The nullable return type lets a null in the body come back as null,
        /// so callers should allow for a missing date as well as for the exception on non-200.
        /// </summary>
        public static DateTime? GetLastSettlementDate()
        {
            ApiService API = new ApiService();
            HttpResponseMessage Response = API.GetResponse("Common/LastSettlementDate/Get");
            if (Response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                Task<DateTime?> result = Response.Content.ReadAsAsync<DateTime?>();
                result.Wait();
                return result.Result;
            }
            else
            {
                throw new Exception("Error on Fetching Last Settlement Date");
            }
        }

        /// <summary>
        /// TradeDate is converted with Util.ToISODateString and sent on the route spelled as shown.
        /// The result is nullable, like the other date lookups.
        /// </summary>
        public static DateTime? GetCapMarginPreviousDate(DateTime? TradeDate)
        {
            ApiService API = new ApiService();
            HttpResponseMessage Response = API.GetResponse("Common/CAPMarginPrviousDate/Get?TradeDate=" + Util.ToISODateString(TradeDate));
            if (Response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                Task<DateTime?> result = Response.Content.ReadAsAsync<DateTime?>();
                result.Wait();
                return result.Result;
            }
            else
            {
                throw new Exception("Error on Fetching Last Settlement Date");
            }
        }

        /// <summary>
        /// Reads the last trade date with the same nullable, blocking pattern as
        /// GetLastSettlementDate.
        /// </summary>
        public static DateTime? GetLastTradeDate()
        {
            ApiService API = new ApiService();
            HttpResponseMessage Response = API.GetResponse("Common/LastTradeDate/Get");
            if (Response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                Task<DateTime?> result = Response.Content.ReadAsAsync<DateTime?>();
                result.Wait();
                return result.Result;
            }
            else
            {
                throw new Exception("Error on Fetching Last Settlement Date");
            }
        }

        /// <summary>
        /// Posts the request object to the settlement report route and returns the raw response.
        /// Its status and body, presumably the letter content, are left to the caller.
        /// </summary>
        public static HttpResponseMessage GetSettlementAccountLetter(AccountSettlementReportRequest req)
        {

            ApiService API = new ApiService();
            return API.PostResponse("Complience/AccountSettlementReport/Post", req);
        }

        /// <summary>
        /// Returns the same AccountSettlementData rows as GetAccountSettlementData, but over a
        /// FromDate to ToDate range with a Branch filter. Branch and AccountID are encoded;
        /// ReportType is not.
        /// </summary>
        public static List<AccountSettlementData> GetAccountSettlementDataQuery(DateTime? FromDate, DateTime? ToDate, string ReportType,string Branch, string AccountID)
        {
            ApiService API = new ApiService();
            HttpResponseMessage Response = API.GetResponse("Complience/AccountSettlementQuery/Get?FromDate=" + Util.ToISODateString(FromDate) + "&ToDate=" + Util.ToISODateString(ToDate) + "&ReportType=" + ReportType +"&Branch="+ Util.OrionUrlEncode(Branch) + "&AccountID=" + Util.OrionUrlEncode(AccountID));
            if (Response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                Task<List<AccountSettlementData>> result = Response.Content.ReadAsAsync<List<AccountSettlementData>>();
                result.Wait();
                return result.Result;
            }
            else
            {
                throw new Exception("Error on Fetching Data");
            }
        }

        /// <summary>
        /// MonthYear is appended unencoded, so it must already be URL-safe, while FinancialDate
        /// goes through Util.ToISODateString. A non-200 reply reads an ExceptionModel and throws
        /// its message.
        /// </summary>
        public static List<FundingDisclosure> GetFundingDisclosureReport(string MonthYear, DateTime? FinancialDate)
        {
            
                ApiService API = new ApiService();
                HttpResponseMessage response = API.GetResponse("Complience/FundingDisclosureCalculate/Get?MonthYear=" + MonthYear + "&FinancialDate=" + Util.ToISODateString(FinancialDate));
                if (response.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    Task<List<FundingDisclosure>> result = response.Content.ReadAsAsync<List<FundingDisclosure>>();
                    result.Wait();
                    return result.Result;
                }
                else
                {
                    Task<ExceptionModel> error = response.Content.ReadAsAsync<ExceptionModel>();
                    throw new Exception("Request Not Successfull With Error " + error.Result.ExceptionMessage);
                }
        }


        /// <summary>
        /// Status is appended unencoded between the two ISO dates. Failure throws the fixed message
        /// without reading the body.
        /// </summary>
        public static List<ClientStatus> GetClientStatus(DateTime? FromDate, DateTime? ToDate,string Status)
        {
            ApiService API = new ApiService();
                HttpResponseMessage Response = API.GetResponse("Complience/ClientStatus/Get?FromDate=" + Util.ToISODateString(FromDate) + "&ToDate=" + Util.ToISODateString(ToDate) + "&Status=" + Status);
            if (Response.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    Task<List<ClientStatus>> result = Response.Content.ReadAsAsync<List<ClientStatus>>();
                    result.Wait();
                    return result.Result;
                }
                else
                {
                    throw new Exception("Error on Fetching Data");
                }
        }

        /// <summary>
        /// Sends a single AsOnDate. As with the other compliance reads that throw a fixed message,
        /// the server's error body is never read on failure.
        /// </summary>
        public static List<UnTracedClient> GetUnTracedClient(DateTime? AsOnDate)
        {
            ApiService API = new ApiService();
                HttpResponseMessage Response = API.GetResponse("Complience/UntracedClient/Get?AsOnDate=" + Util.ToISODateString(AsOnDate));
                if (Response.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    Task<List<UnTracedClient>> result = Response.Content.ReadAsAsync<List<UnTracedClient>>();
                    result.Wait();
                    return result.Result;
                }
                else
                {
                    throw new Exception("Error on Fetching Data");
                }
        }
    }
}
