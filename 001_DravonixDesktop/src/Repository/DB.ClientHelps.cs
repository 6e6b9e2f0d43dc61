/*
 * Exposes the backend's lookup ("help") endpoints as static, synchronous methods on the partial DB
 * class. Each method builds a GET path with a query string from its arguments and sends it through
 * a new ApiService. On HTTP 200 it blocks until the body is deserialized into a typed list or a
 * DataTable. Any other status becomes an APIException that carries the response, so a caller gets
 * either data or an exception and never a partial result. All but one method use a path under
 * Help/. This file keeps no fields, so no state passes from one call to the next here.
 */
using System;
using Dravonix.Utility;
using Dravonix.Desktop.API;
using Dravonix.Models;
using System.Net.Http;
using Dravonix.Desktop.Masters;
using Dravonix.Models.Reports;
using Newtonsoft.Json;
using System.Data;
using Dravonix.Models.Masters;
using CDSLBranchMaster = Dravonix.Models.Masters.CDSLBranchMaster;
using CDSLFamilyGroupMaster = Dravonix.Models.Masters.CDSLFamilyGroupMaster;
using Dravonix.Models.Reports.Masters;
using System.Net;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Net.Http.Formatting;

namespace Dravonix.Desktop.Repository
{
    public partial class DB
    {
        /// <summary>
        /// Looks up family group rows for the search text and family id, and returns the server's
        /// list as it is deserialized. The other methods below follow the same request, check and
        /// read steps, so the notes here apply to them too.
        /// </summary>
        public static List<CDSLFamilyGroupMaster> GetCDSLFamilygroupHelp(string SearchKey, string FamilyID)
        {
            // A new ApiService is made for every call and is not kept afterwards. Changing how
            // requests are sent means changing ApiService or each of these constructions.
            ApiService api = new ApiService();
            // Both values pass through OrionUrlEncode before they are joined into the query. Here
            // the query keys match the parameter names SearchKey and FamilyID, unlike most methods
            // further down, which send the search text as SearchString.
            HttpResponseMessage response = api.GetResponse("Help/CDSLFamilygroupHelp/Get?SearchKey=" + SearchKey.OrionUrlEncode() + "&FamilyID=" + FamilyID.OrionUrlEncode());
            // Only an exact 200 counts as success. Any other status, including other 2xx codes
            // such as 204, goes to the exception branch, so an empty result has to come back as
            // 200 with an empty list.
            if (response.StatusCode == HttpStatusCode.OK)
            {
                // ReadAsAsync comes from System.Net.Http.Formatting and uses its default
                // formatters, JSON through Newtonsoft.Json, to map the body onto the model's
                // properties.
                Task<List<CDSLFamilyGroupMaster>> result = response.Content.ReadAsAsync<List<CDSLFamilyGroupMaster>>();
                // Wait blocks the calling thread until the body is read and converted. If reading
                // or deserialization fails, Wait throws an AggregateException that wraps the real
                // error, not the inner exception itself.
                result.Wait();
                // By this point the task has finished, so Result returns the list without blocking
                // again.
                return result.Result;
            }
            else
            {
                // The response object goes into the exception so that callers can inspect the
                // status and body of the failed request.
                throw new APIException("Error in fetching Family group Master Help", response);
            }
        }

        /// <summary>
        /// This is the NSDL form of the family group lookup. The route and model differ, but the
        /// query keys, encoding and failure message are the same as in the CDSL form above.
        /// </summary>
        public static List<NSDLFamilyGroupMaster> GetNSDLFamilygroupHelp(string SearchKey, string FamilyID)
        {
            ApiService api = new ApiService();
            HttpResponseMessage response = api.GetResponse("Help/NSDLFamilygroupHelp/Get?SearchKey=" + SearchKey.OrionUrlEncode() + "&FamilyID=" + FamilyID.OrionUrlEncode());
            if (response.StatusCode == HttpStatusCode.OK)
            {
                Task<List<NSDLFamilyGroupMaster>> result = response.Content.ReadAsAsync<List<NSDLFamilyGroupMaster>>();
                result.Wait();
                return result.Result;
            }
            else
            {
                throw new APIException("Error in fetching Family group Master Help", response);
            }
        }

        /// <summary>
        /// Filters sub-branches under a main branch code. All three values are encoded and sent
        /// under keys named exactly like the parameters: MainCode, SearchKey and SubBranchCode.
        /// </summary>
        public static List<BranchMaster> GetSubBranchHelp(string MainCode, string SearchKey, string SubBranchCode)
        {
            ApiService api = new ApiService();
            HttpResponseMessage response = api.GetResponse("Help/SubBranchHelp/Get?MainCode=" + MainCode.OrionUrlEncode() + "&SearchKey=" + SearchKey.OrionUrlEncode() + "&SubBranchCode=" + SubBranchCode.OrionUrlEncode());
            if (response.StatusCode == HttpStatusCode.OK)
            {
                Task<List<BranchMaster>> result = response.Content.ReadAsAsync<List<BranchMaster>>();
                result.Wait();
                return result.Result;
            }
            else
            {
                throw new APIException("Error in fetching Sub Branch Master Help", response);
            }
        }
        /// <summary>
        /// CDSLBranchMaster resolves through the file's using alias to the Dravonix.Models.Masters
        /// type. The query has the same three keys as GetSubBranchHelp, sent to the CDSL route.
        /// </summary>
        public static List<CDSLBranchMaster> GetCDSLSubBranchHelp(string MainCode, string SearchKey, string SubBranchCode)
        {
            ApiService api = new ApiService();
            HttpResponseMessage response = api.GetResponse("Help/CDSLSubBranchHelp/Get?MainCode=" + MainCode.OrionUrlEncode() + "&SearchKey=" + SearchKey.OrionUrlEncode() + "&SubBranchCode=" + SubBranchCode.OrionUrlEncode());
            if (response.StatusCode == HttpStatusCode.OK)
            {
                Task<List<CDSLBranchMaster>> result = response.Content.ReadAsAsync<List<CDSLBranchMaster>>();
                result.Wait();
                return result.Result;
            }
            else
            {
                throw new APIException("Error in fetching Sub Branch Master Help", response);
            }
        }
        /// <summary>
        /// This NSDL sub-branch lookup matches the CDSL one except for its route and result model.
        /// Its failure message is the same as the other sub-branch lookups.
        /// </summary>
        public static List<NSDLBranchMaster> GetNSDLSubBranchHelp(string MainCode, string SearchKey, string SubBranchCode)
        {
            ApiService api = new ApiService();
            HttpResponseMessage response = api.GetResponse("Help/NSDLSubBranchHelp/Get?MainCode=" + MainCode.OrionUrlEncode() + "&SearchKey=" + SearchKey.OrionUrlEncode() + "&SubBranchCode=" + SubBranchCode.OrionUrlEncode());
            if (response.StatusCode == HttpStatusCode.OK)
            {
                Task<List<NSDLBranchMaster>> result = response.Content.ReadAsAsync<List<NSDLBranchMaster>>();
                result.Wait();
                return result.Result;
            }
            else
            {
                throw new APIException("Error in fetching Sub Branch Master Help", response);
            }
        }

        /// <summary>
        /// The search text is sent under the key SearchString, not SearchKey. The account type is
        /// sent as its enum name from ToString, so the default AccountType.All ends the query with
        /// "&amp;ClientHelpAccountType=All".
        /// </summary>
        public static List<ClientMasterHelp> GetClientHelp(string SearchKey, string ClientCode, AccountType ClientAccountType = AccountType.All)
        {
            ApiService api = new ApiService();
            // The enum name is not passed through OrionUrlEncode, unlike the two string values.
            // This works as long as AccountType names use only characters that are valid in a
            // query.
            HttpResponseMessage response = api.GetResponse("Help/ClientHelp/Get?SearchString=" + SearchKey.OrionUrlEncode() + "&ClientCode=" + ClientCode.OrionUrlEncode() + "&ClientHelpAccountType=" + ClientAccountType.ToString());
            if (response.StatusCode == HttpStatusCode.OK)
            {
                Task<List<ClientMasterHelp>> result = response.Content.ReadAsAsync<List<ClientMasterHelp>>();
                result.Wait();
                return result.Result;
            }
            else
            {
                throw new APIException("Error in fetching Client Master Help", response);
            }
        }

        /// <summary>
        /// Uses the same query shape and ClientMasterHelp model as GetClientHelp and differs only
        /// in the route. Both can feed the same grid or picker code.
        /// </summary>
        public static List<ClientMasterHelp> GetCAOMCAOClientHelp(string SearchKey, string ClientCode, AccountType ClientAccountType = AccountType.All)
        {
            ApiService api = new ApiService();
            HttpResponseMessage response = api.GetResponse("Help/CAOMCAOClientHelp/Get?SearchString=" + SearchKey.OrionUrlEncode() + "&ClientCode=" + ClientCode.OrionUrlEncode() + "&ClientHelpAccountType=" + ClientAccountType.ToString());
            if (response.StatusCode == HttpStatusCode.OK)
            {
                Task<List<ClientMasterHelp>> result = response.Content.ReadAsAsync<List<ClientMasterHelp>>();
                result.Wait();
                return result.Result;
            }
            else
            {
                throw new APIException("Error in fetching Client Master Help", response);
            }
        }

        /// <summary>
        /// The background-client variant uses the same three query keys and model as GetClientHelp
        /// but its own route and failure message.
        /// </summary>
        public static List<ClientMasterHelp> GetClientHelpBG(string SearchKey, string ClientCode, AccountType ClientAccountType = AccountType.All)
        {
            ApiService api = new ApiService();
            HttpResponseMessage response = api.GetResponse("Help/ClientBGHelp/Get?SearchString=" + SearchKey.OrionUrlEncode() + "&ClientCode=" + ClientCode.OrionUrlEncode() + "&ClientHelpAccountType=" + ClientAccountType.ToString());
            if (response.StatusCode == HttpStatusCode.OK)
            {
                Task<List<ClientMasterHelp>> result = response.Content.ReadAsAsync<List<ClientMasterHelp>>();
                result.Wait();
                return result.Result;
            }
            else
            {
                throw new APIException("Error in fetching Client BG Help", response);
            }
        }

        /// <summary>
        /// The ExpCode argument is sent under the query key ExpNo, so renaming either side alone
        /// would break the match with the server's parameter.
        /// </summary>
        public static List<ALShortSlabHelp> GetALShortSlabHelp(string SearchKey, string ExpCode)
        {
            ApiService api = new ApiService();
            HttpResponseMessage response = api.GetResponse("Help/ALShortSlabHelp/Get?SearchString=" + SearchKey.OrionUrlEncode() + "&ExpNo=" + ExpCode.OrionUrlEncode());
            if (response.StatusCode == HttpStatusCode.OK)
            {
                Task<List<ALShortSlabHelp>> result = response.Content.ReadAsAsync<List<ALShortSlabHelp>>();
                result.Wait();
                return result.Result;
            }
            else
            {
                throw new APIException("Error in fetching Client BG Help", response);
            }
        }

        /// <summary>
        /// This CDSL client lookup returns CDSLClientMasterHelp rows. Its query keys and enum
        /// handling match GetClientHelp.
        /// </summary>
        public static List<CDSLClientMasterHelp> GetCDSLClientHelp(string SearchKey, string ClientCode, AccountType ClientAccountType = AccountType.All)
        {
            ApiService api = new ApiService();
            HttpResponseMessage response = api.GetResponse("Help/CDSLClientHelp/Get?SearchString=" + SearchKey.OrionUrlEncode() + "&ClientCode=" + ClientCode.OrionUrlEncode() + "&ClientHelpAccountType=" + ClientAccountType.ToString());
            if (response.StatusCode == HttpStatusCode.OK)
            {
                Task<List<CDSLClientMasterHelp>> result = response.Content.ReadAsAsync<List<CDSLClientMasterHelp>>();
                result.Wait();
                return result.Result;
            }
            else
            {
                throw new APIException("Error in fetching Client Master Help", response);
            }
        }

        /// <summary>
        /// Returns a DataTable instead of a model list, so the columns follow whatever fields the
        /// server's JSON rows contain. HelpType goes through ToOrionString instead of
        /// OrionUrlEncode, unlike SearchKey.
        /// </summary>
        public static DataTable GetGlobalClientHelp(string SearchKey, string HelpType)
        {
            ApiService api = new ApiService();
            HttpResponseMessage response = api.GetResponse("Help/GlobalClientHelp/Get?SearchString=" + SearchKey.OrionUrlEncode() + "&HelpType=" + HelpType.ToOrionString());
            if (response.StatusCode == HttpStatusCode.OK)
            {
                // Newtonsoft.Json builds a DataTable from a JSON array of row objects and takes
                // the column set from their properties, so callers should look up columns by name.
                Task<DataTable> result = response.Content.ReadAsAsync<DataTable>();
                result.Wait();
                return result.Result;
            }
            else
            {
                throw new APIException("Error in fetching Client Master Help", response);
            }
        }
        /// <summary>
        /// The CDSL form of the global client lookup. Its arguments and DataTable result are
        /// handled the same way as in GetGlobalClientHelp.
        /// </summary>
        public static DataTable GetCDSLGlobalClientHelp(string SearchKey, string HelpType)
        {
            ApiService api = new ApiService();
            HttpResponseMessage response = api.GetResponse("Help/CDSLGlobalClientHelp/Get?SearchString=" + SearchKey.OrionUrlEncode() + "&HelpType=" + HelpType.ToOrionString());
            if (response.StatusCode == HttpStatusCode.OK)
            {
                Task<DataTable> result = response.Content.ReadAsAsync<DataTable>();
                result.Wait();
                return result.Result;
            }
            else
            {
                throw new APIException("Error in fetching Client Master Help", response);
            }
        }

        /// <summary>
        /// The NSDL form of the global client lookup, with the same query keys and DataTable result
        /// as the two methods above.
        /// </summary>
        public static DataTable GetNSDLGlobalClientHelp(string SearchKey, string HelpType)
        {
            ApiService api = new ApiService();
            HttpResponseMessage response = api.GetResponse("Help/NSDLGlobalClientHelp/Get?SearchString=" + SearchKey.OrionUrlEncode() + "&HelpType=" + HelpType.ToOrionString());
            if (response.StatusCode == HttpStatusCode.OK)
            {
                Task<DataTable> result = response.Content.ReadAsAsync<DataTable>();
                result.Wait();
                return result.Result;
            }
            else
            {
                throw new APIException("Error in fetching Client Master Help", response);
            }
        }

        /// <summary>
        /// Account-opening client lookup for CDSL. It uses the same SearchString, ClientCode and
        /// ClientHelpAccountType keys as GetClientHelp and returns CDSLClientAOMasterHelp rows.
        /// </summary>
        public static List<CDSLClientAOMasterHelp> GetCDSLClientAOHelp(string SearchKey, string ClientCode, AccountType ClientAccountType = AccountType.All)
        {
            ApiService api = new ApiService();
            HttpResponseMessage response = api.GetResponse("Help/CDSLClientAOHelp/Get?SearchString=" + SearchKey.OrionUrlEncode() + "&ClientCode=" + ClientCode.OrionUrlEncode() + "&ClientHelpAccountType=" + ClientAccountType.ToString());
            if (response.StatusCode == HttpStatusCode.OK)
            {
                Task<List<CDSLClientAOMasterHelp>> result = response.Content.ReadAsAsync<List<CDSLClientAOMasterHelp>>();
                result.Wait();
                return result.Result;
            }
            else
            {
                throw new APIException("Error in fetching Client Master Help", response);
            }
        }

        /// <summary>
        /// The NSDL client lookup, parallel to GetCDSLClientHelp, returning NSDLClientMasterHelp
        /// rows.
        /// </summary>
        public static List<NSDLClientMasterHelp> GetNSDLClientHelp(string SearchKey, string ClientCode, AccountType ClientAccountType = AccountType.All)
        {
            ApiService api = new ApiService();
            HttpResponseMessage response = api.GetResponse("Help/NSDLClientHelp/Get?SearchString=" + SearchKey.OrionUrlEncode() + "&ClientCode=" + ClientCode.OrionUrlEncode() + "&ClientHelpAccountType=" + ClientAccountType.ToString());
            if (response.StatusCode == HttpStatusCode.OK)
            {
                Task<List<NSDLClientMasterHelp>> result = response.Content.ReadAsAsync<List<NSDLClientMasterHelp>>();
                result.Wait();
                return result.Result;
            }
            else
            {
                throw new APIException("Error in fetching Client Master Help", response);
            }
        }

        /// <summary>
        /// The NSDL account-opening lookup, parallel to GetCDSLClientAOHelp, with the same query
        /// keys and enum-name handling.
        /// </summary>
        public static List<NSDLClientAOMasterHelp> GetNSDLClientAOHelp(string SearchKey, string ClientCode, AccountType ClientAccountType = AccountType.All)
        {
            ApiService api = new ApiService();
            HttpResponseMessage response = api.GetResponse("Help/NSDLClientAOHelp/Get?SearchString=" + SearchKey.OrionUrlEncode() + "&ClientCode=" + ClientCode.OrionUrlEncode() + "&ClientHelpAccountType=" + ClientAccountType.ToString());
            if (response.StatusCode == HttpStatusCode.OK)
            {
                Task<List<NSDLClientAOMasterHelp>> result = response.Content.ReadAsAsync<List<NSDLClientAOMasterHelp>>();
                result.Wait();
                return result.Result;
            }
            else
            {
                throw new APIException("Error in fetching Client Master Help", response);
            }
        }

        /// <summary>
        /// Uses the ClientMasterHelp model and the query keys of GetClientHelp, sent to the UCC
        /// modification route. Only the route and failure message differ.
        /// </summary>
        public static List<ClientMasterHelp> GetClientUCCModificationHelp(string SearchKey, string ClientCode, AccountType ClientAccountType = AccountType.All)
        {
            ApiService api = new ApiService();
            HttpResponseMessage response = api.GetResponse("Help/ClientUCCModificationHelp/Get?SearchString=" + SearchKey.OrionUrlEncode() + "&ClientCode=" + ClientCode.OrionUrlEncode() + "&ClientHelpAccountType=" + ClientAccountType.ToString());
            if (response.StatusCode == HttpStatusCode.OK)
            {
                Task<List<ClientMasterHelp>> result = response.Content.ReadAsAsync<List<ClientMasterHelp>>();
                result.Wait();
                return result.Result;
            }
            else
            {
                throw new APIException("Error in fetching Client UCC Modification Master Help", response);
            }
        }

        /// <summary>
        /// Unlike the client lookups, the string arguments here are joined into the query without
        /// OrionUrlEncode. TradeDate is formatted by ToISODateString, which also receives the
        /// nullable value.
        /// </summary>
        public static List<SettlementMaster> GetSettlementHelp(string SearchKey, string SettlementNo, string Exchange, string SettlementType, DateTime? TradeDate)
        {
            ApiService api = new ApiService();
            // A null string adds nothing in C# concatenation. For example, SearchKey "A" with a
            // null SettlementNo gives "SearchString=A&SettlementNo=&Exchange=…", so the key is
            // still sent but with an empty value.
            HttpResponseMessage response = api.GetResponse("Help/SettlementHelp/Get?SearchString=" + SearchKey + "&SettlementNo=" + SettlementNo + "&Exchange=" + Exchange + "&SettlementType=" + SettlementType + "&TradeDate=" + TradeDate.ToISODateString());
            if (response.StatusCode == HttpStatusCode.OK)
            {
                Task<List<SettlementMaster>> result = response.Content.ReadAsAsync<List<SettlementMaster>>();
                result.Wait();
                return result.Result;
            }
            else
            {
                throw new APIException("Error in fetching Settlement Master Help", response);
            }
        }

        /// <summary>
        /// This is the only method here whose path is under Masters/ instead of Help/. It returns
        /// SettlementMaster rows like GetSettlementHelp but takes exchange id, date, settlement
        /// type and Type instead of a search text.
        /// </summary>
        public static List<SettlementMaster> GetAucSettlementHelp(string ExID, DateTime? TradeDate, string SettType, string Type)
        {
            ApiService api = new ApiService();
            // ExID, SettType and Type are appended without encoding, while the date goes through
            // ToISODateString, the same as in GetSettlementHelp.
            HttpResponseMessage response = api.GetResponse("Masters/AuctionSettType/Get?ExID=" + ExID + "&TradeDate=" + TradeDate.ToISODateString() + "&SettType=" + SettType + "&Type=" + Type);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                Task<List<SettlementMaster>> result = response.Content.ReadAsAsync<List<SettlementMaster>>();
                result.Wait();
                return result.Result;
            }
            else
            {
                throw new APIException("Error in fetching Settlement Master Help", response);
            }
        }

        /// <summary>
        /// Has no Get prefix, unlike most methods here. It queries the SlabMSMHelp route by search
        /// text and slab id, and returns MonthSchemeMaster rows.
        /// </summary>
        public static List<MonthSchemeMaster> MSMSlabHelp(string SearchString, string SlabID)
        {
            ApiService api = new ApiService();
            HttpResponseMessage response = api.GetResponse("Help/SlabMSMHelp/Get?SearchString=" + SearchString + "&SlabID=" + SlabID);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                Task<List<MonthSchemeMaster>> result = response.Content.ReadAsAsync<List<MonthSchemeMaster>>();
                result.Wait();
                return result.Result;
            }
            else
            {
                throw new APIException("Error in fetching Settlement Master Help", response);
            }
        }

        /// <summary>
        /// Looks up IPO master rows by search text and ISIN. Both values are appended to the query
        /// unencoded.
        /// </summary>
        public static List<IPOMaster> IPOHelp(string SearchString, string ISIN)
        {
            ApiService api = new ApiService();
            HttpResponseMessage response = api.GetResponse("Help/IPOMasterHelp/Get?SearchString=" + SearchString + "&ISIN=" + ISIN);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                Task<List<IPOMaster>> result = response.Content.ReadAsAsync<List<IPOMaster>>();
                result.Wait();
                return result.Result;
            }
            else
            {
                throw new APIException("Error in fetching IPO Master Help", response);
            }
        }

        /// <summary>
        /// Filters scheme slab id entries by scrip code. The return type is SchemeSlabIDMasterHelp,
        /// a model named for this lookup.
        /// </summary>
        public static List<SchemeSlabIDMasterHelp> SchemeSlabMasterHelp(string SearchString, string ScripCode)
        {
            ApiService api = new ApiService();
            HttpResponseMessage response = api.GetResponse("Help/SchemeSlabIDMasterHelp/Get?SearchString=" + SearchString + "&ScripCode=" + ScripCode);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                Task<List<SchemeSlabIDMasterHelp>> result = response.Content.ReadAsAsync<List<SchemeSlabIDMasterHelp>>();
                result.Wait();
                return result.Result;
            }
            else
            {
                throw new APIException("Error in fetching IPO Master Help", response);
            }
        }

        /// <summary>
        /// Referral slab master lookup keyed by SlabID. Its query shape matches MSMSlabHelp, but
        /// the route and model differ.
        /// </summary>
        public static List<ReferralSlabidMasterHelp> ReferralSlabidMasterHelp(string SearchString, string SlabID)
        {
            ApiService api = new ApiService();
            HttpResponseMessage response = api.GetResponse("Help/ReferralSlabidMasterHelp/Get?SearchString=" + SearchString + "&SlabID=" + SlabID);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                Task<List<ReferralSlabidMasterHelp>> result = response.Content.ReadAsAsync<List<ReferralSlabidMasterHelp>>();
                result.Wait();
                return result.Result;
            }
            else
            {
                throw new APIException("Error in fetching IPO Master Help", response);
            }
        }

        /// <summary>
        /// Returns referral slab detail rows, not master rows, for the given slab id. It uses the
        /// same two query keys as ReferralSlabidMasterHelp.
        /// </summary>
        public static List<ReferralSlabidDetailsHelp> ReferralSlabidDetailsHelp(string SearchString, string SlabID)
        {
            ApiService api = new ApiService();
            HttpResponseMessage response = api.GetResponse("Help/ReferralSlabidDetailsHelp/Get?SearchString=" + SearchString + "&SlabID=" + SlabID);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                Task<List<ReferralSlabidDetailsHelp>> result = response.Content.ReadAsAsync<List<ReferralSlabidDetailsHelp>>();
                result.Wait();
                return result.Result;
            }
            else
            {
                throw new APIException("Error in fetching IPO Master Help", response);
            }
        }

        /// <summary>
        /// Searches AP master entries by search text and PAN number. Both values are joined into
        /// the query as given.
        /// </summary>
        public static List<APMasterHelp> APMasterHelp(string SearchString, string PanNo)
        {
            ApiService api = new ApiService();
            HttpResponseMessage response = api.GetResponse("Help/APMasterHelp/Get?SearchString=" + SearchString + "&PanNo=" + PanNo);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                Task<List<APMasterHelp>> result = response.Content.ReadAsAsync<List<APMasterHelp>>();
                result.Wait();
                return result.Result;
            }
            else
            {
                throw new APIException("Error in fetching AP Master Help", response);
            }
        }

        /// <summary>
        /// Looks up product master rows by ProductID on the PMProductIDHelp route.
        /// </summary>
        public static List<PMProductMaster> ProductIDHelp(string SearchString, string ProductID)
        {
            ApiService api = new ApiService();
            HttpResponseMessage response = api.GetResponse("Help/PMProductIDHelp/Get?SearchString=" + SearchString + "&ProductID=" + ProductID);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                Task<List<PMProductMaster>> result = response.Content.ReadAsAsync<List<PMProductMaster>>();
                result.Wait();
                return result.Result;
            }
            else
            {
                throw new APIException("Error in fetching AP Master Help", response);
            }
        }

        /// <summary>
        /// The BOScrip argument is sent under the key MainCode. The parameter named
        /// ProductScripHelp is sent under a key of the same name, so the key names here do not
        /// follow the parameter names one to one.
        /// </summary>
        public static List<PMProductScrip> ProductScripHelp(string BOScrip, string SearchString, string ProductScripHelp)
        {
            ApiService api = new ApiService();
            // All three values are appended without encoding, the same as in the other product and
            // slab lookups.
            HttpResponseMessage response = api.GetResponse("Help/PMProductScripHelp/Get?MainCode=" + BOScrip + "&SearchString=" + SearchString + "&ProductScripHelp=" + ProductScripHelp);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                Task<List<PMProductScrip>> result = response.Content.ReadAsAsync<List<PMProductScrip>>();
                result.Wait();
                return result.Result;
            }
            else
            {
                throw new APIException("Error in fetching AP Master Help", response);
            }
        }

        /// <summary>
        /// Returns scheme slab detail rows for a scrip code. It is the detail counterpart of
        /// SchemeSlabMasterHelp and uses the same two query keys.
        /// </summary>
        public static List<SchemeSlabidDetailsHelp> SchemeSlabDetailHelp(string SearchString, string ScripCode)
        {
            ApiService api = new ApiService();
            HttpResponseMessage response = api.GetResponse("Help/SchemeSlabidDetailsHelp/Get?SearchString=" + SearchString + "&ScripCode=" + ScripCode);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                Task<List<SchemeSlabidDetailsHelp>> result = response.Content.ReadAsAsync<List<SchemeSlabidDetailsHelp>>();
                result.Wait();
                return result.Result;
            }
            else
            {
                throw new APIException("Error in fetching IPO Master Help", response);
            }
        }

        /// <summary>
        /// The region lookup goes back to encoding both values with OrionUrlEncode, as the client
        /// and branch lookups do.
        /// </summary>
        public static List<RegionMaster> GetRegionMasterHelp(string SearchKey, string RegionID)
        {
            ApiService api = new ApiService();
            HttpResponseMessage response = api.GetResponse("Help/RegionHelp/Get?SearchString=" + SearchKey.OrionUrlEncode() + "&RegionID=" + RegionID.OrionUrlEncode());
            if (response.StatusCode == HttpStatusCode.OK)
            {
                Task<List<RegionMaster>> result = response.Content.ReadAsAsync<List<RegionMaster>>();
                result.Wait();
                return result.Result;
            }
            else
            {
                throw new APIException("Error in fetching Region Master Help", response);
            }
        }

        /// <summary>
        /// Zone lookup by search text and zone id, with both values encoded before they are sent.
        /// </summary>
        public static List<ZoneMaster> GetZoneMasterHelp(string SearchKey, string ZoneID)
        {
            ApiService api = new ApiService();
            HttpResponseMessage response = api.GetResponse("Help/ZoneHelp/Get?SearchString=" + SearchKey.OrionUrlEncode() + "&ZoneID=" + ZoneID.OrionUrlEncode());
            if (response.StatusCode == HttpStatusCode.OK)
            {
                Task<List<ZoneMaster>> result = response.Content.ReadAsAsync<List<ZoneMaster>>();
                result.Wait();
                return result.Result;
            }
            else
            {
                throw new APIException("Error in fetching Zone Master Help", response);
            }
        }

        /// <summary>
        /// Returns the same ZoneMaster model as GetZoneMasterHelp, only from the CDSL route, so
        /// code that handles one result can handle the other.
        /// </summary>
        public static List<ZoneMaster> GetCDSLZoneMasterHelp(string SearchKey, string ZoneID)
        {
            ApiService api = new ApiService();
            HttpResponseMessage response = api.GetResponse("Help/CDSLZoneHelp/Get?SearchString=" + SearchKey.OrionUrlEncode() + "&ZoneID=" + ZoneID.OrionUrlEncode());
            if (response.StatusCode == HttpStatusCode.OK)
            {
                Task<List<ZoneMaster>> result = response.Content.ReadAsAsync<List<ZoneMaster>>();
                result.Wait();
                return result.Result;
            }
            else
            {
                throw new APIException("Error in fetching Zone Master Help", response);
            }
        }
    }
}
