/*
 * Exposes static wrappers that read and write reference ("master") data over the application's
 * HTTP API for the rest of the desktop client. Each method creates its own ApiService, builds a
 * relative route with a query string or a request body, and sends one GET or POST. On HTTP 200 the
 * body is deserialized with ReadAsAsync and the calling thread blocks until it is ready. Any other
 * status throws, usually an APIException that carries the response. The Update methods and
 * PledgeExcludeScripIUD hand the raw response back instead, and the write calls that carry an
 * action type send it in an ORION_ACTION request header.
 */
using DevExpress.Data.Filtering;
using Newtonsoft.Json;
using Dravonix.Desktop.API;
using Dravonix.Models;
using Dravonix.Models.Masters;
using Dravonix.Utility;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;

namespace Dravonix.Desktop.Repository
{
    public partial class DB
    {
        /// <summary>
        /// Returns the parameter list for one exchange and segment. Both ids are concatenated into
        /// the query without encoding, so ("1", "2") requests
        /// "Masters/BGFDRDetailCMCC/Get?ExchangeID=1&amp;SegmentID=2". A null id becomes an empty
        /// value, as in "ExchangeID=&amp;SegmentID=2", because C# string concatenation treats null
        /// as empty.
        /// </summary>
        public static List<BGFDRDetailCMCCParameter> GetBGFDRDetailCMCCParameter(string ExchangeID, string SegmentID)
        {
            // A new ApiService is created for every call, and no service object is kept between
            // calls anywhere in this class.
            var httpRequestService = new ApiService();
            var httpResponse = httpRequestService.GetResponse("Masters/BGFDRDetailCMCC/Get?ExchangeID=" + ExchangeID + "&SegmentID=" + SegmentID);
            // Only status 200 counts as success. Every other status, including other 2xx codes
            // such as 204, goes to the exception branch.
            if (httpResponse.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var result = httpResponse.Content.ReadAsAsync<List<BGFDRDetailCMCCParameter>>();
                // Wait blocks the calling thread until deserialization finishes. If it fails, the
                // failure surfaces as an AggregateException from Wait, not as an APIException.
                result.Wait();
                return result.Result;
            }
            else
            {
                // The response is passed into the exception so the caller can inspect the status
                // and body of the failed request.
                throw new APIException("Error in fetching Parameters.", httpResponse);
            }
        }
        /// <summary>
        /// Takes no filter and returns whatever list the IPV route sends back.
        /// </summary>
        public static List<IPVMaster> GetIPVMaster()
        {
            var httpRequestService = new ApiService();
            var httpResponse = httpRequestService.GetResponse("Masters/IPV/Get");
            if (httpResponse.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var result = httpResponse.Content.ReadAsAsync<List<IPVMaster>>();
                result.Wait();
                return result.Result;
            }
            else
            {
                throw new APIException("Error in fetching IPV Master.", httpResponse);
            }
        }


        /// <summary>
        /// Sends the IPV record as the request body and returns the decimal the server writes in a
        /// 200 response. ActionType is not part of the body; it only reaches the server through the
        /// header added below.
        /// </summary>
        public static decimal PostIPVMaster(string ActionType, IPVMaster ipv)
        {
            var httpRequestService = new ApiService();
            // The header must be added before PostResponse runs so that the post carries it.
            // ActionType is sent exactly as the caller passes it.
            httpRequestService.Client.DefaultRequestHeaders.Add("ORION_ACTION", ActionType);

            var httpResponse = httpRequestService.PostResponse("Masters/IPV/Post", ipv);

            if (httpResponse.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var result = httpResponse.Content.ReadAsAsync<decimal>();
                result.Wait();
                return result.Result;
            }
            else
            {
                throw new APIException("Error in IPV Master.", httpResponse);
            }
        }

        /// <summary>
        /// Code is passed through Util.OrionUrlEncode before it goes into the query. Several other
        /// methods here append their ids without that step.
        /// </summary>
        public static List<ComplienceOfficer> GetComplienceOfficerMaster(string Code)
        {
            var httpRequestService = new ApiService();
            var httpResponse = httpRequestService.GetResponse("Masters/ComplienceOfficer/Get?Code=" + Util.OrionUrlEncode(Code));
            if (httpResponse.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var result = httpResponse.Content.ReadAsAsync<List<ComplienceOfficer>>();
                result.Wait();
                return result.Result;
            }
            else
            {
                throw new APIException("Error in fetching Complience Officer Master.", httpResponse);
            }
        }


        /// <summary>
        /// Follows the same steps as PostIPVMaster: the action header is set first, then the body
        /// is posted, and a 200 response yields a decimal.
        /// </summary>
        public static decimal PostComplienceOfficerMaster(string ActionType, ComplienceOfficer comp)
        {
            var httpRequestService = new ApiService();
            httpRequestService.Client.DefaultRequestHeaders.Add("ORION_ACTION", ActionType);

            var httpResponse = httpRequestService.PostResponse("Masters/ComplienceOfficer/Post", comp);

            if (httpResponse.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var result = httpResponse.Content.ReadAsAsync<decimal>();
                result.Wait();
                return result.Result;
            }
            else
            {
                throw new APIException("Error in Complience Officer Master.", httpResponse);
            }
        }


        /// <summary>
        /// Unlike the other decimal-returning posts, no ORION_ACTION header is added, so the server
        /// sees only the AccountClosure body.
        /// </summary>
        public static decimal PostClientAccountClosure(AccountClosure ac)
        {
            var httpRequestService = new ApiService();

            var httpResponse = httpRequestService.PostResponse("Masters/ClientAccountClosure/Post", ac);

            if (httpResponse.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var result = httpResponse.Content.ReadAsAsync<decimal>();
                result.Wait();
                return result.Result;
            }
            else
            {
                throw new APIException("Error in Complience Officer Master.", httpResponse);
            }
        }

        /// <summary>
        /// With the default argument the request is "Masters/BankMaster/Get?BankID=" with an empty
        /// value. This method does not decide what the server returns for that; it only passes the
        /// value through.
        /// </summary>
        public static List<BankMaster> GetBankMaster(string BankID="")
        {
            var httpRequestService = new ApiService();
            var httpResponse = httpRequestService.GetResponse("Masters/BankMaster/Get?BankID=" + BankID);
            if (httpResponse.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var result = httpResponse.Content.ReadAsAsync<List<BankMaster>>();
                result.Wait();
                return result.Result;
            }
            else
            {
                throw new APIException("Error in fetching Bank Master.", httpResponse);
            }
        }

        /// <summary>
        /// Overload without a filter, which calls the RemarkMaster route with no query string.
        /// </summary>
        public static List<RemarkMasters> GetRemarkMaster()
        {
            var httpRequestService = new ApiService();
            var httpResponse = httpRequestService.GetResponse("Masters/RemarkMaster/Get");
            if (httpResponse.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var result = httpResponse.Content.ReadAsAsync<List<RemarkMasters>>();
                result.Wait();
                return result.Result;
            }
            else
            {
                throw new APIException("Error in fetching Bank Master.", httpResponse);
            }
        }

        /// <summary>
        /// Overload that filters by ParentCatg, which is appended to the query without encoding.
        /// </summary>
        public static List<RemarkMasters> GetRemarkMaster(string ParentCatg)
        {
            var httpRequestService = new ApiService();
            var httpResponse = httpRequestService.GetResponse("Masters/RemarkMaster/Get?ParentCatg=" + ParentCatg);
            if (httpResponse.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var result = httpResponse.Content.ReadAsAsync<List<RemarkMasters>>();
                result.Wait();
                return result.Result;
            }
            else
            {
                throw new APIException("Error in fetching Bank Master.", httpResponse);
            }
        }

        /// <summary>
        /// ScripCode is appended without encoding. A 200 response yields the list, and any other
        /// status throws.
        /// </summary>
        public static List<PledgeExcludeScrip> GetPledgeExcludeScrip(string ScripCode)
        {
            var httpRequestService = new ApiService();
            var httpResponse = httpRequestService.GetResponse("Masters/PledgeExcludeScrip/Get?ScripCode=" + ScripCode);
            if (httpResponse.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var result = httpResponse.Content.ReadAsAsync<List<PledgeExcludeScrip>>();
                result.Wait();
                return result.Result;
            }
            else
            {
                throw new APIException("Error in fetching Bank Master.", httpResponse);
            }
        }

        /// <summary>
        /// Returns the raw response and never checks its status, so a failed post raises no
        /// exception here. Callers must read StatusCode and the content themselves, and they own
        /// the returned message.
        /// </summary>
        public static HttpResponseMessage UpdateBankMaster(BankMaster data, string ActionType)
        {
            var httpRequestService = new ApiService();
            httpRequestService.Client.DefaultRequestHeaders.Add("ORION_ACTION", ActionType);
            return httpRequestService.PostResponse("Masters/BankMaster/Post", data);
        }

        /// <summary>
        /// Same pattern as UpdateBankMaster: set the action header, post the record, and return the
        /// unchecked response.
        /// </summary>
        public static HttpResponseMessage UpdateRemarkMaster(RemarkMasters data, string ActionType)
        {
            var httpRequestService = new ApiService();
            httpRequestService.Client.DefaultRequestHeaders.Add("ORION_ACTION", ActionType);
            return httpRequestService.PostResponse("Masters/RemarkMaster/Post", data);
        }

        /// <summary>
        /// Posts one PledgeExcludeScrip record with the given action type and returns the response
        /// without checking its status.
        /// </summary>
        public static HttpResponseMessage PledgeExcludeScripIUD(PledgeExcludeScrip data, string ActionType)
        {
            var httpRequestService = new ApiService();
            httpRequestService.Client.DefaultRequestHeaders.Add("ORION_ACTION", ActionType);
            return httpRequestService.PostResponse("Masters/PledgeExcludeScrip/Post", data);
        }

        /// <summary>
        /// Posts the FOMarginSequnce record to its route with the action header and leaves status
        /// handling to the caller.
        /// </summary>
        public static HttpResponseMessage UpdateFOMarginSequence(FOMarginSequnce data, string ActionType)
        {
            var httpRequestService = new ApiService();
            httpRequestService.Client.DefaultRequestHeaders.Add("ORION_ACTION", ActionType);
            return httpRequestService.PostResponse("Masters/FOMarginSequnce/Post", data);
        }

        /// <summary>
        /// Posts the ExcludeBrokSymbol record with the action header. As with the other Update
        /// methods, the response comes back unchecked.
        /// </summary>
        public static HttpResponseMessage UpdateExcludeBrokSymbol(ExcludeBrokSymbol data, string ActionType)
        {
            var httpRequestService = new ApiService();
            httpRequestService.Client.DefaultRequestHeaders.Add("ORION_ACTION", ActionType);
            return httpRequestService.PostResponse("Masters/ExcludeBrokSymbol/Post", data);
        }



        /// <summary>
        /// Takes no parameters and returns the full exchange list from the API.
        /// </summary>
        public static List<ExchangeDetail> GetExchangeMaster()
        {
            var httpRequestService = new ApiService();
            var httpResponse = httpRequestService.GetResponse("Masters/Exchange/Get");
            if (httpResponse.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var result = httpResponse.Content.ReadAsAsync<List<ExchangeDetail>>();
                result.Wait();
                return result.Result;
            }
            else
            {
                throw new APIException("Error in fetching Exchange Master.", httpResponse);
            }
        }

        /// <summary>
        /// Takes no parameters and returns the full segment list, with the same 200-only success
        /// rule.
        /// </summary>
        public static List<SegmentDetail> GetSegmentMaster()
        {
            var httpRequestService = new ApiService();
            var httpResponse = httpRequestService.GetResponse("Masters/Segment/Get");
            if (httpResponse.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var result = httpResponse.Content.ReadAsAsync<List<SegmentDetail>>();
                result.Wait();
                return result.Result;
            }
            else
            {
                throw new APIException("Error in fetching Segment Master.", httpResponse);
            }
        }

        /// <summary>
        /// Only Code goes through Util.OrionUrlEncode. BankID and BankType are appended raw, so for
        /// BankID "5" and BankType "S" the query ends "&amp;BankID=5&amp;BankType=S".
        /// </summary>
        public static List<BankDetail> GetBankDetail(string Code, string BankID, string BankType)
        {
            var httpRequestService = new ApiService();
            var httpResponse = httpRequestService.GetResponse("Masters/BankDetail/Get?Code=" + Util.OrionUrlEncode(Code) + "&BankID=" + BankID + "&BankType=" + BankType);
            if (httpResponse.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var result = httpResponse.Content.ReadAsAsync<List<BankDetail>>();
                result.Wait();
                return result.Result;
            }
            else
            {
                throw new APIException("Error in fetching Bank Detail.", httpResponse);
            }
        }

        /// <summary>
        /// Builds the same three-part query as GetBankDetail against the CDSLBankDetail route and
        /// deserializes into CDSLBankDetail.
        /// </summary>
        public static List<CDSLBankDetail> GetCDSLBankDetail(string Code, string BankID, string BankType)
        {
            var httpRequestService = new ApiService();
            var httpResponse = httpRequestService.GetResponse("Masters/CDSLBankDetail/Get?Code=" + Util.OrionUrlEncode(Code) + "&BankID=" + BankID + "&BankType=" + BankType);
            if (httpResponse.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var result = httpResponse.Content.ReadAsAsync<List<CDSLBankDetail>>();
                result.Wait();
                return result.Result;
            }
            else
            {
                throw new APIException("Error in fetching Bank Detail.", httpResponse);
            }
        }

        /// <summary>
        /// Same query shape as GetBankDetail, sent to the CDSLBankDetailAO route, with results
        /// typed as CDSLBankDetailAO.
        /// </summary>
        public static List<CDSLBankDetailAO> GetCDSLBankDetailAO(string Code, string BankID, string BankType)
        {
            var httpRequestService = new ApiService();
            var httpResponse = httpRequestService.GetResponse("Masters/CDSLBankDetailAO/Get?Code=" + Util.OrionUrlEncode(Code) + "&BankID=" + BankID + "&BankType=" + BankType);
            if (httpResponse.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var result = httpResponse.Content.ReadAsAsync<List<CDSLBankDetailAO>>();
                result.Wait();
                return result.Result;
            }
            else
            {
                throw new APIException("Error in fetching Bank Detail.", httpResponse);
            }
        }

        /// <summary>
        /// Same query shape as GetBankDetail, sent to the NSDLBankDetail route, with results typed
        /// as NSDLBankDetail.
        /// </summary>
        public static List<NSDLBankDetail> GetNSDLBankDetail(string Code, string BankID, string BankType)
        {
            var httpRequestService = new ApiService();
            var httpResponse = httpRequestService.GetResponse("Masters/NSDLBankDetail/Get?Code=" + Util.OrionUrlEncode(Code) + "&BankID=" + BankID + "&BankType=" + BankType);
            if (httpResponse.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var result = httpResponse.Content.ReadAsAsync<List<NSDLBankDetail>>();
                result.Wait();
                return result.Result;
            }
            else
            {
                throw new APIException("Error in fetching Bank Detail.", httpResponse);
            }
        }


        /// <summary>
        /// Returns a nullable decimal, so a JSON null in a 200 body comes back as null rather than
        /// zero. With the defaults, RequestType "ONREQUEST" passes through the encoder and
        /// ReleaseFlag appends "N" unencoded.
        /// </summary>
        public static decimal? GetAPAmount(string AccountID, string RequestType = "ONREQUEST", string ReleaseFlag = "N")
        {
            var httpRequestService = new ApiService();
            var httpResponse = httpRequestService.GetResponse("Vouchers/APAmount/Get?AccountID=" + Util.OrionUrlEncode(AccountID) + "&RequestType=" + Util.OrionUrlEncode(RequestType) + "&ReleaseFlag=" + ReleaseFlag);
            if (httpResponse.StatusCode == System.Net.HttpStatusCode.OK)
            {
                // Reading the body as decimal? rather than decimal is what lets a null result come
                // through without an error.
                var result = httpResponse.Content.ReadAsAsync<decimal?>();
                result.Wait();
                return result.Result;
            }
            else
            {
                throw new APIException("Error in Applicable Amount", httpResponse);
            }
        }

        /// <summary>
        /// AccountID is encoded before it goes into the query. The result is every remark detail
        /// the server returns for that account.
        /// </summary>
        public static List<RemarkDetail> GetClientRemarks(string AccountID)
        {
            var httpRequestService = new ApiService();
            var httpResponse = httpRequestService.GetResponse("Masters/RemarkMasterDetail/Get?AccountID=" + Util.OrionUrlEncode(AccountID));
            if (httpResponse.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var result = httpResponse.Content.ReadAsAsync<List<RemarkDetail>>();
                result.Wait();
                return result.Result;
            }
            else
            {
                throw new APIException("Error in Fetching Remarks Master", httpResponse);
            }
        }

        /// <summary>
        /// BranchId is encoded before it goes into the query, and the list of BranchAPMaster rows
        /// for that branch is returned.
        /// </summary>
        public static List<BranchAPMaster> GetClientAPDetail(string BranchId)
        {
            var httpRequestService = new ApiService();
            var httpResponse = httpRequestService.GetResponse("Masters/BranchAP/Get?BranchId=" + Util.OrionUrlEncode(BranchId));
            if (httpResponse.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var result = httpResponse.Content.ReadAsAsync<List<BranchAPMaster>>();
                result.Wait();
                return result.Result;
            }
            else
            {
                throw new APIException("Error in Fetching Remarks Master", httpResponse);
            }
        }

        /// <summary>
        /// Builds the same query as GetAPAmount but calls the APAmountDetail route. It reads the
        /// body as a DataTable, so the column set is whatever the server's JSON describes.
        /// </summary>
        public static DataTable GetAPAmountDeatil(string AccountID, string RequestType = "ONREQUEST", string ReleaseFlag = "N")
        {
            var httpRequestService = new ApiService();
            var httpResponse = httpRequestService.GetResponse("Vouchers/APAmountDetail/Get?AccountID=" + Util.OrionUrlEncode(AccountID) + "&RequestType=" + Util.OrionUrlEncode(RequestType) + "&ReleaseFlag=" + ReleaseFlag);
            if (httpResponse.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var result = httpResponse.Content.ReadAsAsync<DataTable>();
                result.Wait();
                return result.Result;
            }
            else
            {
                throw new APIException("Error in Applicable Amount", httpResponse);
            }
        }


        /// <summary>
        /// ExID is appended without encoding, and the settlement types from a 200 response are
        /// returned.
        /// </summary>
        public static List<SettlementTypeMaster> GetSettlementType(string ExID)
        {
            var httpRequestService = new ApiService();
            var httpResponse = httpRequestService.GetResponse("Masters/SettlementType/Get?ExID=" + ExID);
            if (httpResponse.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var result = httpResponse.Content.ReadAsAsync<List<SettlementTypeMaster>>();
                result.Wait();
                return result.Result;
            }
            else
            {
                throw new APIException("Error in fetching Settlement Type", httpResponse);
            }
        }

        /// <summary>
        /// RMCode is encoded before it goes into the query, and a non-200 response throws
        /// APIException.
        /// </summary>
        public static List<RMMaster> GetRMMaster(string RMCode)
        {
            var httpRequestService = new ApiService();
            var httpResponse = httpRequestService.GetResponse("Masters/RMMaster/Get?RMCode=" + Util.OrionUrlEncode(RMCode));
            if (httpResponse.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var result = httpResponse.Content.ReadAsAsync<List<RMMaster>>();
                result.Wait();
                return result.Result;
            }
            else
            {
                throw new APIException("Error in fetching RM Master", httpResponse);
            }
        }

        /// <summary>
        /// Same steps as GetRMMaster, using the TLMaster route and the TLCode parameter.
        /// </summary>
        public static List<TLMaster> GetTLMaster(string TLCode)
        {
            var httpRequestService = new ApiService();
            var httpResponse = httpRequestService.GetResponse("Masters/TLMaster/Get?TLCode=" + Util.OrionUrlEncode(TLCode));
            if (httpResponse.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var result = httpResponse.Content.ReadAsAsync<List<TLMaster>>();
                result.Wait();
                return result.Result;
            }
            else
            {
                throw new APIException("Error in fetching RM Master", httpResponse);
            }
        }

        /// <summary>
        /// Same steps as GetTLMaster, sent to the CDSLTLMaster route.
        /// </summary>
        public static List<CDSLTLMaster> GetCDSLTLMaster(string TLCode)
        {
            var httpRequestService = new ApiService();
            var httpResponse = httpRequestService.GetResponse("Masters/CDSLTLMaster/Get?TLCode=" + Util.OrionUrlEncode(TLCode));
            if (httpResponse.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var result = httpResponse.Content.ReadAsAsync<List<CDSLTLMaster>>();
                result.Wait();
                return result.Result;
            }
            else
            {
                throw new APIException("Error in fetching RM Master", httpResponse);
            }
        }

        /// <summary>
        /// Same steps as GetRMMaster, sent to the CDSLRMMaster route with results typed as
        /// CDSLRMMaster.
        /// </summary>
        public static List<CDSLRMMaster> GetCDSLRMMaster(string RMCode)
        {
            var httpRequestService = new ApiService();
            var httpResponse = httpRequestService.GetResponse("Masters/CDSLRMMaster/Get?RMCode=" + Util.OrionUrlEncode(RMCode));
            if (httpResponse.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var result = httpResponse.Content.ReadAsAsync<List<CDSLRMMaster>>();
                result.Wait();
                return result.Result;
            }
            else
            {
                throw new APIException("Error in fetching RM Master", httpResponse);
            }
        }

        /// <summary>
        /// Same steps as GetRMMaster, sent to the NSDLRMMaster route with results typed as
        /// NSDLRMMaster.
        /// </summary>
        public static List<NSDLRMMaster> GetNSDLRMMaster(string RMCode)
        {
            var httpRequestService = new ApiService();
            var httpResponse = httpRequestService.GetResponse("Masters/NSDLRMMaster/Get?RMCode=" + Util.OrionUrlEncode(RMCode));
            if (httpResponse.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var result = httpResponse.Content.ReadAsAsync<List<NSDLRMMaster>>();
                result.Wait();
                return result.Result;
            }
            else
            {
                throw new APIException("Error in fetching RM Master", httpResponse);
            }
        }

        /// <summary>
        /// SearchString and Contract are encoded, while Exchange and Segment are appended raw.
        /// TradeDate is nullable and is formatted by Util.ToISODateString before it is added, so
        /// the null case depends on that helper.
        /// </summary>
        public static List<ContractMasterHelp> GetContractMasterHelp(string SearchString, string Contract, string Exchange, string Segment, DateTime? TradeDate)
        {
            var httpRequestService = new ApiService();
            var httpResponse = httpRequestService.GetResponse("Help/ContractMasterHelp/Get?SearchString=" + Util.OrionUrlEncode(SearchString) + "&Contract=" + Util.OrionUrlEncode(Contract) + "&Exchange=" + Exchange + "&Segment=" + Segment + "&TradeDate=" + Util.ToISODateString(TradeDate));
            if (httpResponse.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var result = httpResponse.Content.ReadAsAsync<List<ContractMasterHelp>>();
                result.Wait();
                return result.Result;
            }
            else
            {
                throw new APIException("Error in fetching Contract Master Help", httpResponse);
            }
        }

        /// <summary>
        /// The failure path differs from most methods here. It reads the error body as an
        /// ExceptionModel and throws a plain Exception, so a caller that catches only APIException
        /// will not catch this one.
        /// </summary>
        public static List<PMProductMaster> GetProductDetail(string ProductCode)
        {
            var httpRequestService = new ApiService();
            var httpResponse = httpRequestService.GetResponse("Masters/ProductDetail/Get?ProductCode=" + Util.OrionUrlEncode(ProductCode));
            if (httpResponse.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var result = httpResponse.Content.ReadAsAsync<List<PMProductMaster>>();
                result.Wait();
                return result.Result;
            }
            else
            {
                // No Wait call is needed because reading Result also blocks until the task
                // completes. Its message is joined to "Request Not Successfull With Error ".
                var result = httpResponse.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + result.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// Returns a single PMSProductMappingDetail object rather than a list. ProductID is
        /// appended raw, and StartDate goes through Util.ToISODateString.
        /// </summary>
        public static PMSProductMappingDetail GetAllClientDetail(string ProductID, DateTime? StartDate)
        {
            var httpRequestService = new ApiService();
            var httpResponse = httpRequestService.GetResponse("Masters/PMProductMapping/Get?ProductID=" + ProductID+ "&StartDate="+Util.ToISODateString(StartDate));
            if (httpResponse.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var result = httpResponse.Content.ReadAsAsync<PMSProductMappingDetail>();
                result.Wait();
                return result.Result;
            }
            else
            {
                // Uses the same error handling as GetProductDetail: the error body is read as an
                // ExceptionModel and a plain Exception is thrown with its message.
                var result = httpResponse.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + result.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// ProductID is appended raw. A non-200 response is turned into a plain Exception in the
        /// same way as GetProductDetail.
        /// </summary>
        public static List<PMProductMappingRequest> GetPMProductDeletion(string ProductID)
        {
            var httpRequestService = new ApiService();
            var httpResponse = httpRequestService.GetResponse("Masters/PMMappingDeletion/Get?ProductID=" + ProductID);
            if (httpResponse.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var result = httpResponse.Content.ReadAsAsync<List<PMProductMappingRequest>>();
                result.Wait();
                return result.Result;
            }
            else
            {
                var result = httpResponse.Content.ReadAsAsync<ExceptionModel>();
                throw new Exception("Request Not Successfull With Error " + result.Result.ExceptionMessage);
            }
        }

        /// <summary>
        /// Only SearchString is encoded here, and Contract is appended as given, unlike
        /// GetContractMasterHelp, which encodes both. TradeDate is formatted by
        /// Util.ToISODateString.
        /// </summary>
        public static List<CDSLContractMasterHelp> GetCDSLContractMasterHelp(string SearchString, string Contract, DateTime? TradeDate)
        {
            var httpRequestService = new ApiService();
            var httpResponse = httpRequestService.GetResponse("Help/CDSLContractMasterHelp/Get?SearchString=" + Util.OrionUrlEncode(SearchString) + "&Contract=" + Contract + "&TradeDate=" + Util.ToISODateString(TradeDate));
            if (httpResponse.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var result = httpResponse.Content.ReadAsAsync<List<CDSLContractMasterHelp>>();
                result.Wait();
                return result.Result;
            }
            else
            {
                throw new APIException("Error in fetching Contract Master Help", httpResponse);
            }
        }
        
        /// <summary>
        /// Builds the same query as GetCDSLContractMasterHelp but calls the NSDLContractMasterHelp
        /// route.
        /// </summary>
        public static List<NSDLContractMasterHelp> GetNSDLLContractMasterHelp(string SearchString, string Contract, DateTime? TradeDate)
        {
            var httpRequestService = new ApiService();
            var httpResponse = httpRequestService.GetResponse("Help/NSDLContractMasterHelp/Get?SearchString=" + Util.OrionUrlEncode(SearchString) + "&Contract=" + Contract + "&TradeDate=" + Util.ToISODateString(TradeDate));
            if (httpResponse.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var result = httpResponse.Content.ReadAsAsync<List<NSDLContractMasterHelp>>();
                result.Wait();
                return result.Result;
            }
            else
            {
                throw new APIException("Error in fetching Contract Master Help", httpResponse);
            }
        }

        /// <summary>
        /// Reads the route's response as a list but returns only one DealerMaster, the first one.
        /// </summary>
        public static DealerMaster GetDealerMaster(string Code)
        {
            var httpRequestService = new ApiService();
            var httpResponse = httpRequestService.GetResponse("Masters/Dealer/Get?Code=" + Util.OrionUrlEncode(Code));
            if (httpResponse.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var result = httpResponse.Content.ReadAsAsync<List<DealerMaster>>();
                result.Wait();
                // An empty list makes FirstOrDefault return null, so callers must handle a null
                // dealer. A body that deserializes to null instead of a list makes FirstOrDefault
                // throw ArgumentNullException.
                return result.Result.FirstOrDefault();
            }
            else
            {
                throw new APIException("Error in fetching Dealer Master", httpResponse);
            }
        }
    }
}
