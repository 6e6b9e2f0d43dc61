/*
 * Fetches master and lookup records for the desktop client from a web API, with one static method
 * per route, all following the same sequence. Each method builds a fresh API.ApiService, asks it
 * for a relative route with the filter values appended as a query string, and checks the reply's
 * status. Only HTTP 200 counts as success. The body is then read through ReadAsAsync into a typed
 * list, the calling thread blocks until that read finishes, and the list, its first item or a
 * plain string is returned. Any other status, including other 2xx codes, raises APIException with
 * the whole response attached. These methods keep no state of their own between calls, so they can
 * be called in any order.
 */
using Newtonsoft.Json;
using Dravonix.Models.Masters;
using Dravonix.Utility;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;

namespace Dravonix.Desktop.Repository
{
    public partial class DB
    {

        #region Family Group Master 

        /// <summary>
        /// Looks up a single family group by code. The server answers with an array, and only its
        /// first element is returned, or the element type's default (null for a class) when the
        /// array is empty, so callers must check the result before use.
        /// </summary>
        public static FamilyGroupMaster GetFamilyGroupMaster(string Code)
        {
            // A new service object is created for every call; nothing from an earlier request is
            // reused by this method.
            API.ApiService api = new API.ApiService();
            var resp = api.GetResponse("Masters/FamilyGroup/Get?Code=" + Code.OrionUrlEncode());

            // Success is tested by exact equality with 200, so 204 No Content or a redirect status
            // falls into the else branch and throws rather than returning an empty result.
            if (resp.StatusCode == HttpStatusCode.OK)
            {
                // ReadAsAsync picks a media type formatter from the response's content type and
                // deserializes into the requested list type; it returns a task, not the data
                // itself.
                var result = resp.Content.ReadAsAsync<List<FamilyGroupMaster>>();
                // Wait blocks the calling thread until deserialization ends. If reading or parsing
                // fails, the error comes out wrapped in an AggregateException rather than as
                // APIException.
                result.Wait();
                // With a reply of two records, the first is returned and the second is discarded
                // without notice; with an empty array the result is the default value.
                return result.Result.FirstOrDefault();
            }
            else
            {
                // The response object travels inside the exception, so its status and body remain
                // available to whoever catches it.
                throw new APIException("Error in fetching Family Group Master", resp);
            }
        }

        /// <summary>
        /// Same single-record lookup as GetFamilyGroupMaster, but against the CDSL family group
        /// route and deserialized as CDSLFamilyGroupMaster. It throws the same message text as the
        /// other two family group lookups.
        /// </summary>
        public static CDSLFamilyGroupMaster GetCDSLFamilyGroupMaster(string Code)
        {
            API.ApiService api = new API.ApiService();
            var resp = api.GetResponse("Masters/CDSLFamilyGroup/Get?Code=" + Code.OrionUrlEncode());

            if (resp.StatusCode == HttpStatusCode.OK)
            {
                var result = resp.Content.ReadAsAsync<List<CDSLFamilyGroupMaster>>();
                result.Wait();
                return result.Result.FirstOrDefault();
            }
            else
            {
                throw new APIException("Error in fetching Family Group Master", resp);
            }
        }

        /// <summary>
        /// NSDL counterpart of the two lookups above. The type argument to ReadAsAsync must match
        /// what this route returns, since the body is deserialized straight into
        /// NSDLFamilyGroupMaster.
        /// </summary>
        public static NSDLFamilyGroupMaster GetNSDLFamilyGroupMaster(string Code)
        {
            API.ApiService api = new API.ApiService();
            var resp = api.GetResponse("Masters/NSDLFamilyGroup/Get?Code=" + Code.OrionUrlEncode());

            if (resp.StatusCode == HttpStatusCode.OK)
            {
                var result = resp.Content.ReadAsAsync<List<NSDLFamilyGroupMaster>>();
                result.Wait();
                return result.Result.FirstOrDefault();
            }
            else
            {
                throw new APIException("Error in fetching Family Group Master", resp);
            }
        }

        #endregion

        #region Region Master
        /// <summary>
        /// Returns the whole list the server sends for RegionID rather than a single item, so one
        /// filter value can yield zero, one or many regions. An empty JSON array gives an empty
        /// list.
        /// </summary>
        public static List<RegionMaster> GetRegion(string RegionID)
        {
            API.ApiService api = new API.ApiService();
            var resp = api.GetResponse("Masters/Region/Get?RegionID=" + RegionID.OrionUrlEncode());

            if (resp.StatusCode == HttpStatusCode.OK)
            {
                var result = resp.Content.ReadAsAsync<List<RegionMaster>>();
                result.Wait();
                return result.Result;
            }
            else
            {
                throw new APIException("Error in fetching region Master", resp);
            }
        }
        #endregion

        #region Zone Master
        /// <summary>
        /// Zone list for the given ZoneID. Unlike the branch lookups nothing is trimmed here, so
        /// callers receive every row.
        /// </summary>
        public static List<ZoneMaster> GetZone(string ZoneID)
        {
            API.ApiService api = new API.ApiService();
            var resp = api.GetResponse("Masters/Zone/Get?ZoneID=" + ZoneID.OrionUrlEncode());

            if (resp.StatusCode == HttpStatusCode.OK)
            {
                var result = resp.Content.ReadAsAsync<List<ZoneMaster>>();
                result.Wait();
                // The list is returned as received: no sorting or deduplication happens here, so
                // row order is whatever the server sent.
                return result.Result;
            }
            else
            {
                throw new APIException("Error in fetching Zone Master", resp);
            }
        }

        /// <summary>
        /// The CDSL zone route is deserialized into the same ZoneMaster type as the general zone
        /// call, so both replies must share that shape.
        /// </summary>
        public static List<ZoneMaster> GetCDSLZone(string ZoneID)
        {
            API.ApiService api = new API.ApiService();
            var resp = api.GetResponse("Masters/CDSLZone/Get?ZoneID=" + ZoneID.OrionUrlEncode());

            if (resp.StatusCode == HttpStatusCode.OK)
            {
                var result = resp.Content.ReadAsAsync<List<ZoneMaster>>();
                result.Wait();
                return result.Result;
            }
            else
            {
                throw new APIException("Error in fetching Zone Master", resp);
            }
        }

        /// <summary>
        /// Third zone variant, again typed as ZoneMaster; a change to ZoneMaster affects all three
        /// zone routes at once.
        /// </summary>
        public static List<ZoneMaster> GetNSDLZone(string ZoneID)
        {
            API.ApiService api = new API.ApiService();
            var resp = api.GetResponse("Masters/NSDLZone/Get?ZoneID=" + ZoneID.OrionUrlEncode());

            if (resp.StatusCode == HttpStatusCode.OK)
            {
                var result = resp.Content.ReadAsAsync<List<ZoneMaster>>();
                result.Wait();
                return result.Result;
            }
            else
            {
                throw new APIException("Error in fetching Zone Master", resp);
            }
        }

        /// <summary>
        /// CDSL region lookup. Unlike the CDSL zone call, it has its own row type,
        /// CDSLRegionMaster.
        /// </summary>
        public static List<CDSLRegionMaster> GetCDSLRegion(string RegionID)
        {
            API.ApiService api = new API.ApiService();
            var resp = api.GetResponse("Masters/CDSLRegion/Get?RegionID=" + RegionID.OrionUrlEncode());

            if (resp.StatusCode == HttpStatusCode.OK)
            {
                var result = resp.Content.ReadAsAsync<List<CDSLRegionMaster>>();
                result.Wait();
                return result.Result;
            }
            else
            {
                throw new APIException("Error in fetching region Master", resp);
            }
        }

        /// <summary>
        /// NSDL region lookup returning NSDLRegionMaster rows; its error text is the same as that
        /// of the other region calls.
        /// </summary>
        public static List<NSDLRegionMaster> GetNSDLRegion(string RegionID)
        {
            API.ApiService api = new API.ApiService();
            var resp = api.GetResponse("Masters/NSDLRegion/Get?RegionID=" + RegionID.OrionUrlEncode());

            if (resp.StatusCode == HttpStatusCode.OK)
            {
                var result = resp.Content.ReadAsAsync<List<NSDLRegionMaster>>();
                result.Wait();
                return result.Result;
            }
            else
            {
                throw new APIException("Error in fetching region Master", resp);
            }
        }

        #endregion

        #region Financial Group Master
        /// <summary>
        /// Takes no filter, so the route carries no query string and the server returns its full
        /// financial group list.
        /// </summary>
        public static List<FinancialGroupMaster> GetFinancialGroup()
        {
            API.ApiService api = new API.ApiService();
            var resp = api.GetResponse("Masters/FinancialGroup/Get");

            if (resp.StatusCode == HttpStatusCode.OK)
            {
                var result = resp.Content.ReadAsAsync<List<FinancialGroupMaster>>();
                result.Wait();
                return result.Result;
            }
            else
            {
                throw new APIException("Error in fetching Financial Group Master", resp);
            }
        }
        #endregion

        #region Tree Group Master 

        /// <summary>
        /// Tree group data is read from the "Reports/PMSMainView/Get" route rather than a Masters
        /// route and is deserialized into TreeGroupMaster; no filter is sent.
        /// </summary>
        public static List<TreeGroupMaster> GetTreeGroup()
        {
            API.ApiService api = new API.ApiService();
            var resp = api.GetResponse("Reports/PMSMainView/Get");

            if (resp.StatusCode == HttpStatusCode.OK)
            {
                var result = resp.Content.ReadAsAsync<List<TreeGroupMaster>>();
                result.Wait();
                return result.Result;
            }
            else
            {
                throw new APIException("Error in fetching family group Master", resp);
            }
        }

        #endregion

        #region Trade User Mapping
        /// <summary>
        /// Example: ExchangeID "NSE" and SegmentID "CM" produce
        /// "Masters/TradeUserMapping/Get?ExchangeID=NSE&amp;SegmentID=CM"; both values are joined
        /// into the query as given.
        /// </summary>
        public static List<TradeUserMaster> GetTradeUser(string ExchangeID, string SegmentID)
        {
            API.ApiService api = new API.ApiService();
            var resp = api.GetResponse("Masters/TradeUserMapping/Get?ExchangeID=" + ExchangeID + "&SegmentID=" + SegmentID);

            if (resp.StatusCode == HttpStatusCode.OK)
            {
                var result = resp.Content.ReadAsAsync<List<TradeUserMaster>>();
                result.Wait();
                return result.Result;
            }
            else
            {
                throw new APIException("Error in fetching Trade User Master", resp);
            }
        }
        #endregion

        #region Trade Contra Position
        /// <summary>
        /// Builds the same ExchangeID and SegmentID query as GetTradeUser, but for the contra
        /// mapping route and TradeContraMapping rows.
        /// </summary>
        public static List<TradeContraMapping> GetTradeContraMapping(string ExchangeID, string SegmentID)
        {
            API.ApiService api = new API.ApiService();
            var resp = api.GetResponse("Masters/TradeContraMapping/Get?ExchangeID=" + ExchangeID + "&SegmentID=" + SegmentID);

            if (resp.StatusCode == HttpStatusCode.OK)
            {
                var result = resp.Content.ReadAsAsync<List<TradeContraMapping>>();
                result.Wait();
                return result.Result;
            }
            else
            {
                throw new APIException("Error in fetching Trade Contra Mapping", resp);
            }
        }
        #endregion

        #region GST State 
        /// <summary>
        /// Unfiltered fetch of GST state rows; whatever list the server holds comes back whole.
        /// </summary>
        public static List<GSTStateMaster> GetGSTStateMaster()
        {
            API.ApiService api = new API.ApiService();
            var resp = api.GetResponse("Masters/GSTStateMaster/Get");

            if (resp.StatusCode == HttpStatusCode.OK)
            {
                var result = resp.Content.ReadAsAsync<List<GSTStateMaster>>();
                result.Wait();
                return result.Result;
            }
            else
            {
                throw new APIException("Error in fetching GST State Master", resp);
            }
        }

        #endregion

        #region Holiday Master

        /// <summary>
        /// Four filters are joined in the order Exchange, Segment, HType, HDate. HDate is formatted
        /// by ToISODateString before concatenation, so callers pass a DateTime? and never build
        /// date text themselves. The model type is written with its full namespace to select the
        /// Reports.Masters HolidayMaster.
        /// </summary>
        public static List<Dravonix.Models.Reports.Masters.HolidayMaster> GetHolidayMaster(string Exchange, string Segment, string HType, DateTime? HDate)
        {
            API.ApiService api = new API.ApiService();
            var resp = api.GetResponse("Masters/HolidayMaster/Get?Exchange=" + Exchange + "&Segment=" + Segment + "&HType=" + HType + "&HDate=" + HDate.ToISODateString());

            if (resp.StatusCode == HttpStatusCode.OK)
            {
                var result = resp.Content.ReadAsAsync<List<Dravonix.Models.Reports.Masters.HolidayMaster>>();
                result.Wait();
                return result.Result;
            }
            else
            {
                throw new APIException("Error in fetching Holiday Master", resp);
            }
        }

        #endregion

        #region RBI Reference Rate

        /// <summary>
        /// Same date handling as GetHolidayMaster: RateDate goes through ToISODateString and is the
        /// only query value.
        /// </summary>
        public static List<RBIReferenceRate> GetRBIReferenceRate(DateTime? RateDate)
        {
            API.ApiService api = new API.ApiService();
            var resp = api.GetResponse("Masters/RBIReferenceRate/Get?RateDate=" + RateDate.ToISODateString());

            if (resp.StatusCode == HttpStatusCode.OK)
            {
                var result = resp.Content.ReadAsAsync<List<RBIReferenceRate>>();
                result.Wait();
                return result.Result;
            }
            else
            {
                throw new APIException("Error in fetching RBI Reference Rate", resp);
            }
        }


        #endregion

        #region Branch 

        /// <summary>
        /// Single branch by code. As with the family group lookups, extra rows are dropped and an
        /// empty reply returns the default (null for a class type).
        /// </summary>
        public static BranchMaster GetBranchData(string Code)
        {
            API.ApiService api = new API.ApiService();
            var resp = api.GetResponse("Masters/Branch/Get?Code=" + Code.OrionUrlEncode());

            if (resp.StatusCode == HttpStatusCode.OK)
            {
                var result = resp.Content.ReadAsAsync<List<BranchMaster>>();
                result.Wait();
                return result.Result.FirstOrDefault();
            }
            else
            {
                throw new APIException("Error in fetching Branch Master", resp);
            }
        }
        /// <summary>
        /// Unlike the other methods, this reads the body as one string, not a list, and returns it
        /// without parsing; any structure inside that text is left to the caller.
        /// </summary>
        public static string GetKYCPageArray()
        {
            API.ApiService api = new API.ApiService();
            var resp = api.GetResponse("Common/KYCPageArray/Get");

            if (resp.StatusCode == HttpStatusCode.OK)
            {
                // With a JSON formatter, ReadAsAsync<string> expects the body to be a serialized
                // string value, so a body of "\"abc\"" yields abc.
                var result = resp.Content.ReadAsAsync<string>();
                result.Wait();
                return result.Result;
            }
            else
            {
                throw new APIException("Error in fetching KYC Page Array", resp);
            }
        }
        /// <summary>
        /// CDSL branch by code, with the same first-row rule and the same "Branch Master" error
        /// text as GetBranchData.
        /// </summary>
        public static CDSLBranchMaster GetCDSLBranchData(string Code)
        {
            API.ApiService api = new API.ApiService();
            var resp = api.GetResponse("Masters/CDSLBranch/Get?Code=" + Code.OrionUrlEncode());

            if (resp.StatusCode == HttpStatusCode.OK)
            {
                var result = resp.Content.ReadAsAsync<List<CDSLBranchMaster>>();
                result.Wait();
                return result.Result.FirstOrDefault();
            }
            else
            {
                throw new APIException("Error in fetching Branch Master", resp);
            }
        }
        /// <summary>
        /// NSDL branch by code; identical flow, with NSDLBranchMaster as the row type.
        /// </summary>
        public static NSDLBranchMaster GetNSDLBranchData(string Code)
        {
            API.ApiService api = new API.ApiService();
            var resp = api.GetResponse("Masters/NSDLBranch/Get?Code=" + Code.OrionUrlEncode());

            if (resp.StatusCode == HttpStatusCode.OK)
            {
                var result = resp.Content.ReadAsAsync<List<NSDLBranchMaster>>();
                result.Wait();
                return result.Result.FirstOrDefault();
            }
            else
            {
                throw new APIException("Error in fetching Branch Master", resp);
            }
        }

        #endregion

        #region NSDL Service Master

        /// <summary>
        /// The route sits under "NSDL/" instead of "Masters/". ClientID passes through
        /// OrionUrlEncode and BillDate through ToISODateString, joined as ClientID first and
        /// BillDate second.
        /// </summary>
        public static List<Dravonix.Models.Process.NSDLServiceMaster> GetNSDLServiceMaster(string ClientID, DateTime? BillDate)
        {
            API.ApiService api = new API.ApiService();
            var resp = api.GetResponse("NSDL/NSDLServiceMaster/Get?ClientID=" + ClientID.OrionUrlEncode() + "&BillDate=" + BillDate.ToISODateString());

            if (resp.StatusCode == HttpStatusCode.OK)
            {
                var result = resp.Content.ReadAsAsync<List<Dravonix.Models.Process.NSDLServiceMaster>>();
                result.Wait();
                return result.Result;
            }
            else
            {
                throw new APIException("Error in fetching NSDL Service Master", resp);
            }
        }

        #endregion

        #region CDSL Service Master

        /// <summary>
        /// Mirror of GetNSDLServiceMaster for the "CDSL/" route, returning CDSLServiceMaster rows
        /// from Dravonix.Models.Process.
        /// </summary>
        public static List<Dravonix.Models.Process.CDSLServiceMaster> GetCDSLServiceMaster(string ClientID, DateTime? BillDate)
        {
            API.ApiService api = new API.ApiService();
            var resp = api.GetResponse("CDSL/CDSLServiceMaster/Get?ClientID=" + ClientID.OrionUrlEncode() + "&BillDate=" + BillDate.ToISODateString());

            if (resp.StatusCode == HttpStatusCode.OK)
            {
                var result = resp.Content.ReadAsAsync<List<Dravonix.Models.Process.CDSLServiceMaster>>();
                result.Wait();
                return result.Result;
            }
            else
            {
                throw new APIException("Error in fetching CDSL Service Master", resp);
            }
        }

        #endregion

        #region Sub Branch 

        /// <summary>
        /// Single sub-branch by code under the first-row rule; on failure it throws the branch
        /// error text.
        /// </summary>
        public static SubBranchMaster GetSubBranchData(string Code)
        {
            API.ApiService api = new API.ApiService();
            var resp = api.GetResponse("Masters/SubBranch/Get?Code=" + Code.OrionUrlEncode());

            if (resp.StatusCode == HttpStatusCode.OK)
            {
                var result = resp.Content.ReadAsAsync<List<SubBranchMaster>>();
                result.Wait();
                return result.Result.FirstOrDefault();
            }
            else
            {
                throw new APIException("Error in fetching Branch Master", resp);
            }
        }

        #endregion

        #region Custom Mapping Report
        /// <summary>
        /// All four filters pass through OrionUrlEncode and are joined in the fixed order SlabID,
        /// AccountType, AccountID, Charges, with each value placed after its own key.
        /// </summary>
        public static List<CustomMappingReport> GetCustomMappingReport(string SlabID, string AccountType, string AccountID, string Charges)
        {
            API.ApiService api = new API.ApiService();
            var resp = api.GetResponse("Masters/CustomChargesMapping/Get?SlabID=" + SlabID.OrionUrlEncode()+ "&AccountType=" + AccountType.OrionUrlEncode() + "&AccountID=" + AccountID.OrionUrlEncode() + "&Charges=" + Charges.OrionUrlEncode());

            if (resp.StatusCode == HttpStatusCode.OK)
            {
                var result = resp.Content.ReadAsAsync<List<CustomMappingReport>>();
                result.Wait();
                return result.Result;
            }
            else
            {
                throw new APIException("Error in fetching Scrip Master Help", resp);
            }
        }
        #endregion

        #region Help

        #region Scrip Help 

        /// <summary>
        /// Every help lookup from here to the end has one shape: SearchKey goes out under the
        /// SearchString query key, plus one code key, both run through OrionUrlEncode, and the full
        /// matching list comes back.
        /// </summary>
        public static List<ScripMaster> GetScripHelp(string SearchKey, string ScripCode)
        {
            API.ApiService api = new API.ApiService();
            var resp = api.GetResponse("Help/ScripHelp/Get?SearchString=" + SearchKey.OrionUrlEncode() + "&ScripCode=" + ScripCode.OrionUrlEncode());

            if (resp.StatusCode == HttpStatusCode.OK)
            {
                var result = resp.Content.ReadAsAsync<List<ScripMaster>>();
                result.Wait();
                return result.Result;
            }
            else
            {
                throw new APIException("Error in fetching Scrip Master Help", resp);
            }
        }

        #endregion

        #region Bank Master Help 

        /// <summary>
        /// Bank help: BankCode is the second key, and the results are BankMaster rows.
        /// </summary>
        public static List<BankMaster> GetBankMasterHelp(string SearchKey, string BankCode)
        {
            API.ApiService api = new API.ApiService();
            var resp = api.GetResponse("Help/BankMasterHelp/Get?SearchString=" + SearchKey.OrionUrlEncode() + "&BankCode=" + BankCode.OrionUrlEncode());

            if (resp.StatusCode == HttpStatusCode.OK)
            {
                var result = resp.Content.ReadAsAsync<List<BankMaster>>();
                result.Wait();
                return result.Result;
            }
            else
            {
                throw new APIException("Error in fetching Bank Master Help", resp);
            }
        }

        #endregion

        #region NSDL Bank Master Help

        /// <summary>
        /// NSDL bank help uses the same BankCode key name as the plain bank help, but a separate
        /// route and the NSDLBankMaster type.
        /// </summary>
        public static List<NSDLBankMaster> GetNSDLBankMasterHelp(string SearchKey, string BankCode)
        {
            API.ApiService api = new API.ApiService();
            var resp = api.GetResponse("Help/NSDLBankMasterHelp/Get?SearchString=" + SearchKey.OrionUrlEncode() + "&BankCode=" + BankCode.OrionUrlEncode());

            if (resp.StatusCode == HttpStatusCode.OK)
            {
                var result = resp.Content.ReadAsAsync<List<NSDLBankMaster>>();
                result.Wait();
                return result.Result;
            }
            else
            {
                throw new APIException("Error in fetching NSDL Bank Master Help", resp);
            }
        }

        #endregion

        #region NSDL Bill Cycle Help

        /// <summary>
        /// CycleCode is the code key here, and rows come back as NSDLBillingCycleHelp.
        /// </summary>
        public static List<NSDLBillingCycleHelp> GetNSDLBillCycleHelp(string SearchKey, string CycleCode)
        {
            API.ApiService api = new API.ApiService();
            var resp = api.GetResponse("Help/NSDLBillCycleHelp/Get?SearchString=" + SearchKey.OrionUrlEncode() + "&CycleCode=" + CycleCode.OrionUrlEncode());

            if (resp.StatusCode == HttpStatusCode.OK)
            {
                var result = resp.Content.ReadAsAsync<List<NSDLBillingCycleHelp>>();
                result.Wait();
                return result.Result;
            }
            else
            {
                throw new APIException("Error in fetching Bill Cycle Help", resp);
            }
        }

        #endregion

        #region CDSL Bill Cycle Help
        /// <summary>
        /// CDSL bill cycle help. Its row type, CDSLBillingCycleHelp, is also used by the CDSL
        /// introducer cycle help below.
        /// </summary>
        public static List<CDSLBillingCycleHelp> GetCDSLBillCycleHelp(string SearchKey, string CycleCode)
        {
            API.ApiService api = new API.ApiService();
            var resp = api.GetResponse("Help/CDSLBillCycleHelp/Get?SearchString=" + SearchKey.OrionUrlEncode() + "&CycleCode=" + CycleCode.OrionUrlEncode());

            if (resp.StatusCode == HttpStatusCode.OK)
            {
                var result = resp.Content.ReadAsAsync<List<CDSLBillingCycleHelp>>();
                result.Wait();
                return result.Result;
            }
            else
            {
                throw new APIException("Error in fetching CDSL Billing Cycle Help", resp);
            }
        }

        #endregion

        #region CDSL Introducer Cycle Help

        /// <summary>
        /// Introducer cycles come from their own route but deserialize into CDSLBillingCycleHelp,
        /// so that type must fit both replies.
        /// </summary>
        public static List<CDSLBillingCycleHelp> GetCDSLIntroCycleHelp(string SearchKey, string CycleCode)
        {
            API.ApiService api = new API.ApiService();
            var resp = api.GetResponse("Help/CDSLIntroCycleHelp/Get?SearchString=" + SearchKey.OrionUrlEncode() + "&CycleCode=" + CycleCode.OrionUrlEncode());

            if (resp.StatusCode == HttpStatusCode.OK)
            {
                var result = resp.Content.ReadAsAsync<List<CDSLBillingCycleHelp>>();
                result.Wait();
                return result.Result;
            }
            else
            {
                throw new APIException("Error in fetching CDSL Intro Cycle Help", resp);
            }
        }

        #endregion

        #region NSDL Introducer Cycle Help

        /// <summary>
        /// NSDL introducer cycle help likewise deserializes into NSDLBillingCycleHelp, shared with
        /// the NSDL bill cycle help.
        /// </summary>
        public static List<NSDLBillingCycleHelp> GetNSDLIntroCycleHelp(string SearchKey, string CycleCode)
        {
            API.ApiService api = new API.ApiService();
            var resp = api.GetResponse("Help/NSDLIntroCycleHelp/Get?SearchString=" + SearchKey.OrionUrlEncode() + "&CycleCode=" + CycleCode.OrionUrlEncode());

            if (resp.StatusCode == HttpStatusCode.OK)
            {
                var result = resp.Content.ReadAsAsync<List<NSDLBillingCycleHelp>>();
                result.Wait();
                return result.Result;
            }
            else
            {
                throw new APIException("Error in fetching NSDL Intro Cycle Help", resp);
            }
        }

        #endregion

        #region Depository Help

        /// <summary>
        /// The ScripCode argument is sent under the DPCode query key. For example, SearchKey "HDF"
        /// and ScripCode "12" give "Help/DepositoryHelp/Get?SearchString=HDF&amp;DPCode=12" when
        /// encoding leaves them unchanged.
        /// </summary>
        public static List<DepositoryMaster> GetDepositoryHelp(string SearchKey, string ScripCode)
        {
            API.ApiService api = new API.ApiService();
            var resp = api.GetResponse("Help/DepositoryHelp/Get?SearchString=" + SearchKey.OrionUrlEncode() + "&DPCode=" + ScripCode.OrionUrlEncode());

            if (resp.StatusCode == HttpStatusCode.OK)
            {
                var result = resp.Content.ReadAsAsync<List<DepositoryMaster>>();
                result.Wait();
                return result.Result;
            }
            else
            {
                throw new APIException("Error in fetching Depository Master Help", resp);
            }
        }

        #endregion

        #region Financial Group Help 

        /// <summary>
        /// GroupCode is the code key. This returns FinancialGroupHelp rows, a different type from
        /// the FinancialGroupMaster list that GetFinancialGroup fetches unfiltered.
        /// </summary>
        public static List<FinancialGroupHelp> GetFinancialGroupHelp(string SearchKey, string GroupCode)
        {
            API.ApiService api = new API.ApiService();
            var resp = api.GetResponse("Help/FinancialGroupHelp/Get?SearchString=" + SearchKey.OrionUrlEncode() + "&GroupCode=" + GroupCode.OrionUrlEncode());

            if (resp.StatusCode == HttpStatusCode.OK)
            {
                var result = resp.Content.ReadAsAsync<List<FinancialGroupHelp>>();
                result.Wait();
                return result.Result;
            }
            else
            {
                throw new APIException("Error in fetching Financial Group Help", resp);
            }
        }

        #endregion 

        #endregion 
    }
}
