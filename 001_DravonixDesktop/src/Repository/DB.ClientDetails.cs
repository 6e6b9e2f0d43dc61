/*
 * Fetches client master, contact, address, nominee, depository, exchange, policy, allocation and
 * dashboard data from the web API, with each fetch a static method on the partial DB class. Every
 * method creates its own ApiService and sends one request: either a POST with a parameter object
 * or a GET whose query string is built by string concatenation. It then blocks until the response
 * body has been read. A 200 OK response is deserialized through ReadAsAsync into a typed list, a
 * single object or a DataSet; any other status throws APIException with the response attached.
 * These methods keep no state of their own between calls, so they can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Net.Http;
using Dravonix.Desktop.API;
using DevExpress.XtraEditors;
using Dravonix.Models.Masters;

namespace Dravonix.Desktop.Repository
{
    public partial class DB
    {
        #region Master Client Code
        //For CDSL Code
        public static CDSLClientMasterDetail GetCDSLClientMasterDetail(string Code, string ClientType, Models.OrionExportFormatType ExportFormat)
        {
            // Gets the CDSL client master record by packing the three inputs into a
            // CDSLClientMasterParameter, with Code going into AccountID. The object is sent as the
            // POST body rather than as query text, so Code is not passed through OrionUrlEncode
            // here.
            CDSLClientMasterParameter cdslclientMasterParameter = new CDSLClientMasterParameter();
            cdslclientMasterParameter.AccountID = Code;
            cdslclientMasterParameter.ClientType = ClientType;
            cdslclientMasterParameter.ExportFormat = ExportFormat;
            ApiService apiService = new ApiService();
            var response = apiService.PostResponse("Masters/CDSLClientMasterDetail/Post", cdslclientMasterParameter);
            // Only exactly 200 OK is treated as success. Any other status, including another 2xx
            // such as 201 or 204, falls into the APIException branch.
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                // ReadAsAsync deserializes the body using the System.Net.Http.Formatting
                // formatters. The following Wait blocks the calling thread until that finishes,
                // and a failed read comes out of Wait as an AggregateException rather than as
                // APIException.
                var data = response.Content.ReadAsAsync<CDSLClientMasterDetail>();
                data.Wait();
                return data.Result;
            }
            else
            {
                // The full HttpResponseMessage is passed to APIException together with a fixed
                // message, so the caller receives the response that failed the status check.
                throw new APIException("Error Getting CDSL Client Master Detail", response);
            }
        }
        //For MOD master

        public static CDSLClientMasterDetailAO GetCDSLClientMasterDetailMOD(string Code, string ClientType, Models.OrionExportFormatType ExportFormat)
        {
            // Follows the same flow and parameter mapping as GetCDSLClientMasterDetail, but posts
            // to the CDSLClientMasterDetailMain route and deserializes a CDSLClientMasterDetailAO.
            // Its error message text is the same as the other method's.
            CDSLClientMasterParameter cdslclientMasterParameter = new CDSLClientMasterParameter();
            cdslclientMasterParameter.AccountID = Code;
            cdslclientMasterParameter.ClientType = ClientType;
            cdslclientMasterParameter.ExportFormat = ExportFormat;
            ApiService apiService = new ApiService();
            var response = apiService.PostResponse("Masters/CDSLClientMasterDetailMain/Post", cdslclientMasterParameter);
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var data = response.Content.ReadAsAsync<CDSLClientMasterDetailAO>();
                data.Wait();
                return data.Result;
            }
            else
            {
                throw new APIException("Error Getting CDSL Client Master Detail", response);
            }
        }

        /// <summary>
        /// Only Code goes through Utility.Util.OrionUrlEncode; ContactID and ContactType are
        /// appended exactly as given. A null argument becomes an empty value, because C# string
        /// concatenation treats null as empty. For example, Code "A1", ContactID "2" and
        /// ContactType "P" build Masters/Contact/Get?Code= followed by the encoded A1, then
        /// &amp;ContactID=2&amp;ContactType=P.
        /// </summary>
        public static List<ContactDetail> GetContactDetail(string Code, string ContactID, string ContactType)
        {
            ApiService apiService = new ApiService();
            var response = apiService.GetResponse("Masters/Contact/Get?Code=" + Utility.Util.OrionUrlEncode(Code) + "&ContactID=" + ContactID + "&ContactType=" + ContactType);
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var data = response.Content.ReadAsAsync<List<ContactDetail>>();
                data.Wait();
                return data.Result;
            }
            else
            {
                throw new APIException("Error Getting Client Contact Detail", response);
            }
        }
        //CDSL Code API
        public static List<CDSLContactDetail> GetCDSLContactDetail(string Code, string ContactID, string ContactType)
        {
            // Works like GetContactDetail, with the same query keys, the same argument order and
            // only Code encoded, but calls the CDSLContact route and returns CDSLContactDetail
            // rows.
            ApiService apiService = new ApiService();
            var response = apiService.GetResponse("Masters/CDSLContact/Get?Code=" + Utility.Util.OrionUrlEncode(Code) + "&ContactID=" + ContactID + "&ContactType=" + ContactType);
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var data = response.Content.ReadAsAsync<List<CDSLContactDetail>>();
                data.Wait();
                return data.Result;
            }
            else
            {
                throw new APIException("Error Getting Client Contact Detail", response);
            }
        }

        //For CDSL Modification
        public static List<CDSLContactMasterAO> GetCDSLContactDetailAO(string Code, string ContactID, string ContactType)
        {
            // Builds the same three-key query as the other contact lookups against the
            // CDSLContactMasterAO route and deserializes CDSLContactMasterAO rows. ContactID and
            // ContactType are sent unencoded.
            ApiService apiService = new ApiService();
            var response = apiService.GetResponse("Masters/CDSLContactMasterAO/Get?Code=" + Utility.Util.OrionUrlEncode(Code) + "&ContactID=" + ContactID + "&ContactType=" + ContactType);
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var data = response.Content.ReadAsAsync<List<CDSLContactMasterAO>>();
                data.Wait();
                return data.Result;
            }
            else
            {
                throw new APIException("Error Getting Client Contact Detail", response);
            }
        }

        //NSDL Code API
        public static List<NSDLContactDetail> GetNSDLContactDetail(string Code, string ContactID, string ContactType)
        {
            // Is the NSDL counterpart of the contact lookups: the query keys and encoding are the
            // same, the route is NSDLContact and the result type is NSDLContactDetail.
            ApiService apiService = new ApiService();
            var response = apiService.GetResponse("Masters/NSDLContact/Get?Code=" + Utility.Util.OrionUrlEncode(Code) + "&ContactID=" + ContactID + "&ContactType=" + ContactType);
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var data = response.Content.ReadAsAsync<List<NSDLContactDetail>>();
                data.Wait();
                return data.Result;
            }
            else
            {
                throw new APIException("Error Getting Client Contact Detail", response);
            }
        }


        //For Client Details Modification Request BSE-NSE
        public static List<Nominee> GetNominee(string Code, string SLNO, string DataType)
        {
            // Sends Code encoded and SLNO and DataType raw to the NomineesDetail route. A non-200
            // reply throws, while a 200 reply with an empty JSON array gives an empty list.
            ApiService apiService = new ApiService();
            var response = apiService.GetResponse("Masters/NomineesDetail/Get?Code=" + Utility.Util.OrionUrlEncode(Code) + "&SLNO=" + SLNO + "&DataType=" + DataType);
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var data = response.Content.ReadAsAsync<List<Nominee>>();
                data.Wait();
                return data.Result;
            }
            else
            {
                throw new APIException("Error Getting Client Nominee Detail", response);
            }
        }
        /// <summary>
        /// Calls the Exchange route with no query string at all. GetClientExchangeDetail uses the
        /// same route with a Code filter and returns the same List&lt;ExchangeDetail&gt; type.
        /// </summary>
        public static List<ExchangeDetail> GetExchangeDetail()
        {
            ApiService apiService = new ApiService();
            var response = apiService.GetResponse("Masters/Exchange/Get");
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var data = response.Content.ReadAsAsync<List<ExchangeDetail>>();
                data.Wait();
                return data.Result;
            }
            else
            {
                throw new APIException("Error Getting Client Exchange Detail", response);
            }
        }
        /// <summary>
        /// Adds only the encoded Code to the Exchange route; the path and result type are shared
        /// with GetExchangeDetail, so the two differ only by this filter.
        /// </summary>
        public static List<ExchangeDetail> GetClientExchangeDetail(string Code)
        {
            ApiService apiService = new ApiService();
            var response = apiService.GetResponse("Masters/Exchange/Get?Code=" + Utility.Util.OrionUrlEncode(Code));
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var data = response.Content.ReadAsAsync<List<ExchangeDetail>>();
                data.Wait();
                return data.Result;
            }
            else
            {
                throw new APIException("Error Getting Client Exchange Detail", response);
            }
        }

        /// <summary>
        /// Uses the same Code, SLNO and DataType key pattern as GetNominee, against the
        /// DirectorsDetail route, and returns RelatedPersonDetail rows.
        /// </summary>
        public static List<RelatedPersonDetail> GetDirectorOrRelatedPreson(string Code, string SLNO, string DataType)
        {
            ApiService apiService = new ApiService();
            var response = apiService.GetResponse("Masters/DirectorsDetail/Get?Code=" + Utility.Util.OrionUrlEncode(Code) + "&SLNO=" + SLNO + "&DataType=" + DataType);
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var data = response.Content.ReadAsAsync<List<RelatedPersonDetail>>();
                data.Wait();
                return data.Result;
            }
            else
            {
                throw new APIException("Error Getting Client Director and Replated Person Detail", response);
            }
        }
        /// <summary>
        /// The ID argument is sent under the query key SLNO, not ID. For example, ID "4" produces
        /// &amp;SLNO=4 on the DPDetail route, so the server sees it as a serial number.
        /// </summary>
        public static List<DepositoryDetail> GetDepository(string Code, string ID, string DataType)
        {
            ApiService apiService = new ApiService();
            var response = apiService.GetResponse("Masters/DPDetail/Get?Code=" + Utility.Util.OrionUrlEncode(Code) + "&SLNO=" + ID + "&DataType=" + DataType);
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var data = response.Content.ReadAsAsync<List<DepositoryDetail>>();
                data.Wait();
                return data.Result;
            }
            else
            {
                throw new APIException("Error Getting Client Depository Detail", response);
            }
        }
        /// <summary>
        /// The signature takes AddressType before AddressID, while the query lists AddressID first.
        /// Positional callers must follow the signature order, which differs from the contact
        /// methods, where the ID comes before the type.
        /// </summary>
        public static List<AddressMaster> GetClientAddress(string Code, string AddressType, string AddressID)
        {
            ApiService apiService = new ApiService();
            var response = apiService.GetResponse("Masters/Address/Get?Code=" + Utility.Util.OrionUrlEncode(Code) + "&AddressID=" + AddressID + "&AddressType=" + AddressType);
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var data = response.Content.ReadAsAsync<List<AddressMaster>>();
                data.Wait();
                return data.Result;
            }
            else
            {
                throw new APIException("Error Getting Client Address Detail", response);
            }
        }

        /// <summary>
        /// BranchID is appended without OrionUrlEncode, and the query begins with "?&amp;". For
        /// example, BranchID "B7" gives Masters/BranchOfficeAddress/Get?&amp;BranchId=B7, where
        /// BranchId follows an empty first segment.
        /// </summary>
        public static List<OfficeAddress> GetClientAPAddress(string BranchID)
        {
            ApiService apiService = new ApiService();
            // The key here is spelled BranchId, with a lowercase d, unlike the parameter name.
            var response = apiService.GetResponse("Masters/BranchOfficeAddress/Get?&BranchId=" +  BranchID);
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var data = response.Content.ReadAsAsync<List<OfficeAddress>>();
                data.Wait();
                return data.Result;
            }
            else
            {
                throw new APIException("Error Getting Client Address Detail", response);
            }
        }
        //CDSL Code
        public static List<CDSLAddressMaster> GetCDSLClientAddress(string Code, string AddressType, string AddressID)
        {
            // Builds the same query as GetClientAddress (Code encoded, AddressID and AddressType
            // raw) against the CDSLAddress route and returns CDSLAddressMaster rows.
            ApiService apiService = new ApiService();
            var response = apiService.GetResponse("Masters/CDSLAddress/Get?Code=" + Utility.Util.OrionUrlEncode(Code) + "&AddressID=" + AddressID + "&AddressType=" + AddressType);
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var data = response.Content.ReadAsAsync<List<CDSLAddressMaster>>();
                data.Wait();
                return data.Result;
            }
            else
            {
                throw new APIException("Error Getting Client Address Detail", response);
            }
        }
        //For CDSL AO modification
        public static List<CDSLAddressMasterAO> GetCDSLClientAddressAO(string Code, string AddressType, string AddressID)
        {
            // Same key layout and argument order as GetCDSLClientAddress, against the
            // CDSLAddressMasterAO route and deserializing CDSLAddressMasterAO. Because the
            // signature is the same, swapping the two calls changes only the route and the result
            // type.
            ApiService apiService = new ApiService();
            var response = apiService.GetResponse("Masters/CDSLAddressMasterAO/Get?Code=" + Utility.Util.OrionUrlEncode(Code) + "&AddressID=" + AddressID + "&AddressType=" + AddressType);
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var data = response.Content.ReadAsAsync<List<CDSLAddressMasterAO>>();
                data.Wait();
                return data.Result;
            }
            else
            {
                throw new APIException("Error Getting Client Address Detail", response);
            }
        }


        /// <summary>
        /// Takes just Code and DetailType: Code is encoded and DetailType is appended raw for the
        /// CDSLBOUCCLinkingAO route. The result is a list of CDBOUCCLinkingAO.
        /// </summary>
        public static List<CDBOUCCLinkingAO> GetCDSLCDBOUCCLinkingAO(string Code, string DetailType)
        {
            ApiService apiService = new ApiService();
            var response = apiService.GetResponse("Masters/CDSLBOUCCLinkingAO/Get?Code=" + Utility.Util.OrionUrlEncode(Code) + "&DetailType=" + DetailType);
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var data = response.Content.ReadAsAsync<List<CDBOUCCLinkingAO>>();
                data.Wait();
                return data.Result;
            }
            else
            {
                throw new APIException("Error Getting Client Address Detail", response);
            }
        }
        //NSDL Address Details

        public static List<NSDLAddressMaster> GetNSDLClientAddress(string Code, string AddressType, string AddressID)
        {
            // Is the NSDL address lookup, with the same query layout and signature order as the
            // CDSL and general address methods, and returns NSDLAddressMaster rows.
            ApiService apiService = new ApiService();
            var response = apiService.GetResponse("Masters/NSDLAddress/Get?Code=" + Utility.Util.OrionUrlEncode(Code) + "&AddressID=" + AddressID + "&AddressType=" + AddressType);
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var data = response.Content.ReadAsAsync<List<NSDLAddressMaster>>();
                data.Wait();
                return data.Result;
            }
            else
            {
                throw new APIException("Error Getting Client Address Detail", response);
            }
        }

        /// <summary>
        /// Filters only by the encoded Code; no SLNO or type key is sent to the NSDLAuthSignDetail
        /// route.
        /// </summary>
        public static List<NSDLAuthSignDetail> GetNSDLAuthSignDetail(string Code)
        {
            ApiService apiService = new ApiService();
            var response = apiService.GetResponse("Masters/NSDLAuthSignDetail/Get?Code=" + Utility.Util.OrionUrlEncode(Code));
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var data = response.Content.ReadAsAsync<List<NSDLAuthSignDetail>>();
                data.Wait();
                return data.Result;
            }
            else
            {
                throw new APIException("Error Getting NSDL Auth. Sign. Detail", response);
            }
        }

        /// <summary>
        /// Is a Code-only lookup on the NSDLPOADetail route that returns NSDLPOADetailMaster rows.
        /// </summary>
        public static List<NSDLPOADetailMaster> GetNSDLPOADetail(string Code)
        {
            ApiService apiService = new ApiService();
            var response = apiService.GetResponse("Masters/NSDLPOADetail/Get?Code=" + Utility.Util.OrionUrlEncode(Code));
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var data = response.Content.ReadAsAsync<List<NSDLPOADetailMaster>>();
                data.Wait();
                return data.Result;
            }
            else
            {
                throw new APIException("Error Getting NSDL POA Detail", response);
            }
        }

        /// <summary>
        /// Calls the NSDLAuthSignDetailMod route but deserializes the same NSDLAuthSignDetail type
        /// as GetNSDLAuthSignDetail, so current and modified rows arrive in one shape.
        /// </summary>
        public static List<NSDLAuthSignDetail> GetNSDLAuthSignModifDetail(string Code)
        {
            ApiService apiService = new ApiService();
            var response = apiService.GetResponse("Masters/NSDLAuthSignDetailMod/Get?Code=" + Utility.Util.OrionUrlEncode(Code));
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var data = response.Content.ReadAsAsync<List<NSDLAuthSignDetail>>();
                data.Wait();
                return data.Result;
            }
            else
            {
                throw new APIException("Error Getting NSDL Auth. Sign. Detail", response);
            }
        }

        /// <summary>
        /// Reads the NSDLPOADetailMod route into the same NSDLPOADetailMaster type that
        /// GetNSDLPOADetail uses.
        /// </summary>
        public static List<NSDLPOADetailMaster> GetNSDLPOAModifDetail(string Code)
        {
            ApiService apiService = new ApiService();
            var response = apiService.GetResponse("Masters/NSDLPOADetailMod/Get?Code=" + Utility.Util.OrionUrlEncode(Code));
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var data = response.Content.ReadAsAsync<List<NSDLPOADetailMaster>>();
                data.Wait();
                return data.Result;
            }
            else
            {
                throw new APIException("Error Getting NSDL POA Detail", response);
            }
        }
        #endregion

        /// <summary>
        /// Takes no parameters and returns the full DempayoutPolicy list from its route. The method
        /// name matches its return element type, so inside DB the bare name refers to this method
        /// in call contexts.
        /// </summary>
        public static List<DempayoutPolicy> DempayoutPolicy()
        {
            ApiService apiService = new ApiService();
            var response = apiService.GetResponse("Masters/DempayoutPolicy/Get");
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var data = response.Content.ReadAsAsync<List<DempayoutPolicy>>();
                data.Wait();
                return data.Result;
            }
            else
            {
                throw new APIException("Error Getting Client Address Detail", response);
            }
        }
        /// <summary>
        /// Is a parameterless fetch of the SegregatePolicy list, with the same status check and
        /// blocking read as the other methods.
        /// </summary>
        public static List<SegregatePolicy> SegregatePolicy()
        {
            ApiService apiService = new ApiService();
            var response = apiService.GetResponse("Masters/SegregatePolicy/Get");
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var data = response.Content.ReadAsAsync<List<SegregatePolicy>>();
                data.Wait();
                return data.Result;
            }
            else
            {
                throw new APIException("Error Getting Client Address Detail", response);
            }
        }
        /// <summary>
        /// Returns DemPayoutPolicyMapping rows from the DempayoutPolicyMapping route. The route and
        /// type differ in the case of one letter, which matters if either is searched for by name.
        /// </summary>
        public static List<DemPayoutPolicyMapping> DempayoutPolicyMapping()
        {
            ApiService apiService = new ApiService();
            var response = apiService.GetResponse("Masters/DempayoutPolicyMapping/Get");
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var data = response.Content.ReadAsAsync<List<DemPayoutPolicyMapping>>();
                data.Wait();
                return data.Result;
            }
            else
            {
                throw new APIException("Error Getting Client Address Detail", response);
            }
        }
        /// <summary>
        /// Returns the settlement policy list with no filter.
        /// </summary>
        public static List<SettlementPolicyMaster> GetSettlementPolicyMaster()
        {
            ApiService apiService = new ApiService();
            var response = apiService.GetResponse("Masters/SettlementPolicy/Get");
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var data = response.Content.ReadAsAsync<List<SettlementPolicyMaster>>();
                data.Wait();
                return data.Result;
            }
            else
            {
                throw new APIException("Error Getting Settlement Policy", response);
            }
        }
        /// <summary>
        /// The route segment is BrokerageDefaultFixe, with no trailing s, while the result type is
        /// BrokerageDefaultFixes.
        /// </summary>
        public static List<BrokerageDefaultFixes> GetBrokerageDefaultFixes()
        {
            ApiService apiService = new ApiService();
            var response = apiService.GetResponse("Masters/BrokerageDefaultFixe/Get");
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var data = response.Content.ReadAsAsync<List<BrokerageDefaultFixes>>();
                data.Wait();
                return data.Result;
            }
            else
            {
                throw new APIException("Error Getting Client Address Detail", response);
            }
        }
        /// <summary>
        /// Passes the nullable TradeDate through Utility.Util.ToISODateString before appending it.
        /// The TradeDate key is always present in the URL, whatever the helper returns for null.
        /// </summary>
        public static List<BankAlertAllocation> GetBankAlertAllocation(DateTime? TradeDate)
        {
            ApiService apiService = new ApiService();
            var response = apiService.GetResponse("Masters/BankAlertAllocation/Get?TradeDate=" + Utility.Util.ToISODateString(TradeDate));
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var data = response.Content.ReadAsAsync<List<BankAlertAllocation>>();
                data.Wait();
                return data.Result;
            }
            else
            {
                throw new APIException("Error Getting Client Address Detail", response);
            }
        }
        /// <summary>
        /// Builds the same TradeDate query as GetBankAlertAllocation against the ManualAllocation
        /// route.
        /// </summary>
        public static List<ManualAllocation> GetManualAllocation(DateTime? TradeDate)
        {
            ApiService apiService = new ApiService();
            var response = apiService.GetResponse("Masters/ManualAllocation/Get?TradeDate=" + Utility.Util.ToISODateString(TradeDate));
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var data = response.Content.ReadAsAsync<List<ManualAllocation>>();
                data.Wait();
                return data.Result;
            }
            else
            {
                throw new APIException("Error Getting Client Address Detail", response);
            }
        }
        /// <summary>
        /// Formats both request dates with ToISODateString and sends them as RequestDateFrom and
        /// RequestDateTo. RequestType and ClientCode are appended raw, so ClientCode skips the
        /// OrionUrlEncode step that Code gets elsewhere.
        /// </summary>
        public static List<WebModifiedDetail> WebModifiedDetail(DateTime? FromRequestDate, DateTime? ToRequestDate, string RequestType, string ClientCode)
        {
            ApiService apiService = new ApiService();
            var response = apiService.GetResponse("Masters/WebModifiedDetail/Get?RequestDateFrom=" + Utility.Util.ToISODateString(FromRequestDate) + "&RequestDateTo=" + Utility.Util.ToISODateString(ToRequestDate) + "&RequestType=" + RequestType + "&ClientCode=" + ClientCode);
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var data = response.Content.ReadAsAsync<List<WebModifiedDetail>>();
                data.Wait();
                return data.Result;
            }
            else
            {
                throw new APIException("Error Getting Client Address Detail", response);
            }
        }

        /// <summary>
        /// Is the only method here under the Utilities route rather than Masters, and its result
        /// type comes from Models.Utilities. FromDate and ToDate are formatted with
        /// ToISODateString, while RecordType, RecoVerify and RecoTrf go in unencoded.
        /// </summary>
        public static List<Models.Utilities.ClientModifReq> BranchClientModifRequest(string RecordType, string RecoVerify, DateTime? FromDate, DateTime? ToDate, string RecoTrf)
        {
            ApiService apiService = new ApiService();
            var response = apiService.GetResponse("Utilities/BranchClientModifRequest/Get?RecordType=" + RecordType + "&RecoVerify=" + RecoVerify + "&FromDate=" + Utility.Util.ToISODateString(FromDate) + "&ToDate=" + Utility.Util.ToISODateString(ToDate) + "&RecoTrf=" + RecoTrf);
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var data = response.Content.ReadAsAsync<List<Models.Utilities.ClientModifReq>>();
                data.Wait();
                return data.Result;
            }
            else
            {
                throw new APIException("Error Getting Client Address Detail", response);
            }
        }
        //For Getting Web OLE EKYC Dash Board Detail.
        public static DataSet WebOLEEKYCDashBoard(DateTime? FromRequestDate, DateTime? ToRequestDate, string RequestType, string TokenNo)
        {
            // Returns a DataSet deserialized straight from the response body, so its tables and
            // columns are whatever the OLEEKYCDashBoard route sends back. The date keys here are
            // FromDate and ToDate, not the RequestDateFrom and RequestDateTo names used by
            // WebModifiedDetail.
            ApiService apiService = new ApiService();
            var response = apiService.GetResponse("Masters/OLEEKYCDashBoard/Get?FromDate=" + Utility.Util.ToISODateString(FromRequestDate) + "&ToDate=" + Utility.Util.ToISODateString(ToRequestDate) + "&RequestType=" + RequestType + "&TokenNo=" + TokenNo);
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var data = response.Content.ReadAsAsync<DataSet>();
                data.Wait();
                return data.Result;
            }
            else
            {
                throw new APIException("Error Getting Online Dash Board Detail.", response);
            }
        }

        /// <summary>
        /// Uses the same dates and RequestType query as WebOLEEKYCDashBoard, without TokenNo, on
        /// the OLEACDashBoard route, and also returns an untyped DataSet.
        /// </summary>
        public static DataSet WebOLEACDashBoard(DateTime? FromRequestDate, DateTime? ToRequestDate, string RequestType)
        {
            ApiService apiService = new ApiService();
            var response = apiService.GetResponse("Masters/OLEACDashBoard/Get?FromDate=" + Utility.Util.ToISODateString(FromRequestDate) + "&ToDate=" + Utility.Util.ToISODateString(ToRequestDate) + "&RequestType=" + RequestType);
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var data = response.Content.ReadAsAsync<DataSet>();
                data.Wait();
                return data.Result;
            }
            else
            {
                throw new APIException("Error Getting Online Dash Board Detail.", response);
            }
        }
        //REKYC Dash Board
        public static DataSet WebOLEREKYCDashBoard(DateTime? FromRequestDate, DateTime? ToRequestDate, string RequestType, string TokenNo, string UniqueTokenID)
        {
            // Extends the EKYC dashboard query with UniqueTokenID; both TokenNo and UniqueTokenID
            // are appended raw. A null token therefore produces an empty key value instead of
            // omitting the key.
            ApiService apiService = new ApiService();
            var response = apiService.GetResponse("Masters/OLEREKYCDashBoard/Get?FromDate=" + Utility.Util.ToISODateString(FromRequestDate) + "&ToDate=" + Utility.Util.ToISODateString(ToRequestDate) + "&RequestType=" + RequestType + "&TokenNo=" + TokenNo + "&UniqueTokenID=" + UniqueTokenID);
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var data = response.Content.ReadAsAsync<DataSet>();
                data.Wait();
                return data.Result;
            }
            else
            {
                throw new APIException("Error Getting Online Dash Board Detail.", response);
            }
        }
    }
}
