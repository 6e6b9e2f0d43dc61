/*
 * Static methods that read and write master, verification, pledge and policy records through a web
 * API, using ApiService for the HTTP calls. Each read method builds a relative GET path from its
 * arguments and blocks until the body is deserialized into the model type. On any status other
 * than 200 OK, a read throws APIException carrying the response. Each write method adds an action
 * header and posts the model. On failure it shows the server's error and throws; on success it
 * reads back a decimal count, shows a confirmation and returns the raw response. Every call is
 * synchronous, and each method creates its own ApiService, so these methods keep no fields of
 * their own between calls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Net;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.Xml.Serialization;
using Dravonix.Models;
using Dravonix.Models.Masters;
using Dravonix.Models.Reports;
using Dravonix.Models.Securities;
using Dravonix.Utility;
using Dravonix.Desktop.API;
using System.Configuration;
using static System.Windows.Forms.AxHost;

namespace Dravonix.Desktop.Repository
{
    public partial class DB
    {
        #region Masters Month Scheme Master
        /// <summary>
        /// Returns the month scheme rows for one slab. SlabID goes through Util.OrionUrlEncode
        /// before it is added to the path, whereas most other query values in this class are
        /// concatenated as given.
        /// </summary>
        public static List<MonthSchemeMaster> GetMonthSchemeMaster(string SlabID)
        {
            // A new service object is built for each call, so nothing set on it here carries into
            // other methods of this class.
            ApiService apiservice = new ApiService();
            var ApiData = apiservice.GetResponse("Masters/MonthSchemeMaster/Get?SlabID=" + Util.OrionUrlEncode(SlabID));
            if (ApiData.StatusCode == HttpStatusCode.OK)
            {
                var res = ApiData.Content.ReadAsAsync<List<MonthSchemeMaster>>();
                // Wait blocks the calling thread until deserialization ends. If the body cannot be
                // read as the model, the task faults and Wait throws an AggregateException rather
                // than an APIException.
                res.Wait();
                return res.Result;
            }
            // Reached for every status other than 200, including other success codes such as 201
            // or 204. The whole response is passed along with the exception.
            throw new APIException("Error Getting Month Scheme Master Detail", ApiData);
        }
        /// <summary>
        /// Inserts, updates or deletes a client share mapping. ActionType travels in the action
        /// header and also decides which confirmation text is shown afterwards.
        /// </summary>
        public static HttpResponseMessage ClientShareMappingIUD(string ActionType, ClientShareMapping data)
        {
            ApiService clientservice = new ApiService();
            // The header is set on the client before PostResponse so that it is sent with this
            // post.
            clientservice.Client.DefaultRequestHeaders.Add("ORION_ACTION", ActionType);
            var response = clientservice.PostResponse("Masters/ClientShareMapping/Post", data);

            // Any status other than 200 counts as failure, and the body is then read as an
            // ExceptionModel.
            if (response.StatusCode != HttpStatusCode.OK)
            {
                var m = response.Content.ReadAsAsync<ExceptionModel>();
                // The error goes to G.ShowError first, and the method still throws afterwards, so
                // the caller must handle the exception as well.
                G.ShowError(m.Result);
                throw new Exception("Request Not Successfull With Error " + m.Result.ExceptionMessage);
            }
            // On success the body holds a decimal, which is shown as the number of affected
            // records.
            var result = response.Content.ReadAsAsync<decimal>();
            result.Wait();
            // This comparison is ordinal and case-sensitive. Only exactly "IU" gets the
            // insert-or-update text; any other value, such as "iu" or "D", gets the delete text.
            if (ActionType.Equals("IU"))
                OrionMessageBox.Show(Convert.ToInt32(result.Result) + " Record Inserted Or Updated Successfully.");
            else
                OrionMessageBox.Show(Convert.ToInt32(result.Result) + " Record Deleted Successfully.");
            // The response is returned after its content has already been read once for the count.
            return response;
        }

        /// <summary>
        /// Follows the same header, post, check and confirmation steps as ClientShareMappingIUD,
        /// against the month scheme endpoint.
        /// </summary>
        public static HttpResponseMessage MonthSchemeMasterIUD(string ActionType, MonthSchemeMaster data)
        {
            ApiService clientservice = new ApiService();
            clientservice.Client.DefaultRequestHeaders.Add("ORION_ACTION", ActionType);
            var response = clientservice.PostResponse("Masters/MonthSchemeMaster/Post", data);

            // A non-OK status is handled exactly as in the other writes: the error is shown and
            // then thrown with the server's message.
            if (response.StatusCode != HttpStatusCode.OK)
            {
                var m = response.Content.ReadAsAsync<ExceptionModel>();
                G.ShowError(m.Result);
                throw new Exception("Request Not Successfull With Error " + m.Result.ExceptionMessage);
            }
            var result = response.Content.ReadAsAsync<decimal>();
            result.Wait();
            // Only the exact string "IU" selects the insert-or-update message.
            if (ActionType.Equals("IU"))
                OrionMessageBox.Show(Convert.ToInt32(result.Result) + " Record Inserted Or Updated Successfully.");
            else
                OrionMessageBox.Show(Convert.ToInt32(result.Result) + " Record Deleted Successfully.");
            return response;
        }

        #endregion

        #region Masters CRR Temp

        /// <summary>
        /// Sends a whole list of CRR template rows in one post rather than one row per request.
        /// </summary>
        public static HttpResponseMessage CRRTemplateiu(string ActionType, List<CRRTemplate> data)
        {
            ApiService clientservice = new ApiService();
            clientservice.Client.DefaultRequestHeaders.Add("ORION_ACTION", ActionType);
            var response = clientservice.PostResponse("Masters/CRRTemplate/Post", data);

            if (response.StatusCode != HttpStatusCode.OK)
            {
                var m = response.Content.ReadAsAsync<ExceptionModel>();
                G.ShowError(m.Result);
                throw new Exception("Request Not Successfull With Error " + m.Result.ExceptionMessage);
            }
            var result = response.Content.ReadAsAsync<decimal>();
            result.Wait();
            // Unlike the other write methods here, this comparison ignores case, so "iu" and "Iu"
            // also count as insert or update.
            if (ActionType.Equals("IU", StringComparison.InvariantCultureIgnoreCase))
                OrionMessageBox.Show(Convert.ToInt32(result.Result) + " Record Inserted Or Updated Successfully.");
            else
                OrionMessageBox.Show(Convert.ToInt32(result.Result) + " Record Deleted Successfully.");
            return response;
        }

        /// <summary>
        /// Returns a single CRRTemplateAndFields object for the named template rather than a list.
        /// TempName is appended without encoding.
        /// </summary>
        public static CRRTemplateAndFields GetCRRTempDetail(string TempName)
        {
            ApiService apiservice = new ApiService();
            var ApiData = apiservice.GetResponse("Masters/CRRTemplate/Get?TempName=" + TempName);
            if (ApiData.StatusCode == HttpStatusCode.OK)
            {
                var res = ApiData.Content.ReadAsAsync<CRRTemplateAndFields>();
                res.Wait();
                return res.Result;
            }
            throw new APIException("Error Getting CRR Template And Fields Detail", ApiData);
        }

        #endregion

        #region GST Exclude Client Master

        /// <summary>
        /// Reads every GST-exclude client row; the path carries no filter values.
        /// </summary>
        public static List<GstExcludeClient> GetGSTExcludeClientMaster()
        {
            ApiService apiservice = new ApiService();
            var ApiData = apiservice.GetResponse("Masters/GstExcludeClient/Get");
            if (ApiData.StatusCode == HttpStatusCode.OK)
            {
                var res = ApiData.Content.ReadAsAsync<List<GstExcludeClient>>();
                res.Wait();
                return res.Result;
            }
            throw new APIException("Error Getting Gst Exclude Client Detail", ApiData);
        }

        /// <summary>
        /// Uses the same post flow as the other writes. For "IU" the confirmation mentions
        /// insertion only.
        /// </summary>
        public static HttpResponseMessage GSTExcludeClientMasterIUD(string ActionType, GstExcludeClient data)
        {
            ApiService clientservice = new ApiService();
            clientservice.Client.DefaultRequestHeaders.Add("ORION_ACTION", ActionType);
            var response = clientservice.PostResponse("Masters/GstExcludeClient/Post", data);

            if (response.StatusCode != HttpStatusCode.OK)
            {
                var m = response.Content.ReadAsAsync<ExceptionModel>();
                G.ShowError(m.Result);
                throw new Exception("Request Not Successfull With Error " + m.Result.ExceptionMessage);
            }
            var result = response.Content.ReadAsAsync<decimal>();
            result.Wait();
            if (ActionType.Equals("IU"))
                OrionMessageBox.Show(Convert.ToInt32(result.Result) + " Record Inserted Successfully.");
            else
                OrionMessageBox.Show(Convert.ToInt32(result.Result) + " Record Deleted Successfully.");
            return response;
        }
        #endregion

        #region UCC Verification master

        /// <summary>
        /// The dates pass through Util.ToISODateString and Checker through Util.ToOrionString,
        /// while VerifyType is appended as given.
        /// </summary>
        public static List<UCCVerification> GetUCCVerification(DateTime? FromDate, DateTime? ToDate, string Checker, string VerifyType)
        {
            ApiService apiservice = new ApiService();
            // The path always contains all four keys, in the order FromDate, ToDate, Checker,
            // VerifyType.
            var ApiData = apiservice.GetResponse("Masters/UCCVerification/Get?FromDate=" + Util.ToISODateString(FromDate) + "&ToDate=" + Util.ToISODateString(ToDate) + "&Checker=" + Util.ToOrionString(Checker) + "&VerifyType=" + VerifyType);
            if (ApiData.StatusCode == HttpStatusCode.OK)
            {
                var res = ApiData.Content.ReadAsAsync<List<UCCVerification>>();
                res.Wait();
                return res.Result;
            }
            throw new APIException("Error Getting UCC Verification Detail", ApiData);
        }

        #endregion

        #region UN List Import Master

        /// <summary>
        /// RequestType and DataID are appended raw. A null string concatenates as empty, giving a
        /// path ending in "?RequestType=&amp;DataID=".
        /// </summary>
        public static List<UNListMaster> GetUNListMaster(string RequestType, string DataID)
        {
            ApiService apiservice = new ApiService();
            var ApiData = apiservice.GetResponse("Masters/UNListMaster/Get?RequestType=" + RequestType + "&DataID=" + DataID);
            if (ApiData.StatusCode == HttpStatusCode.OK)
            {
                var res = ApiData.Content.ReadAsAsync<List<UNListMaster>>();
                res.Wait();
                return res.Result;
            }
            throw new APIException("Error Getting UN List Master", ApiData);
        }

        #endregion

        #region NSDL Client Verification

        /// <summary>
        /// ExportType is sent in the action header rather than in the query, so the GET path holds
        /// only the date range and the checker.
        /// </summary>
        public static List<NSDLClientVerification> GetNSDLClientVerification(DateTime? FromDate, DateTime? ToDate, string Checker, string ExportType)
        {
            ApiService apiservice = new ApiService();
            // The header must be added before GetResponse runs for it to go out with this request.
            apiservice.Client.DefaultRequestHeaders.Add("ORION_ACTION", ExportType);
            var ApiData = apiservice.GetResponse("Masters/NSDLClientVerification/Get?FromDate=" + Util.ToISODateString(FromDate) + "&ToDate=" + Util.ToISODateString(ToDate) + "&Checker=" + Util.ToOrionString(Checker));
            if (ApiData.StatusCode == HttpStatusCode.OK)
            {
                var res = ApiData.Content.ReadAsAsync<List<NSDLClientVerification>>();
                res.Wait();
                return res.Result;
            }
            throw new APIException("Error Getting NSDL Client Verification Detail", ApiData);
        }

        #endregion

        #region CDSL Client Verification

        /// <summary>
        /// As in the NSDL read, ActionType goes in the header and the path holds only the dates and
        /// the checker.
        /// </summary>
        public static List<CDSLVerification> GetCDSLClientVerification(DateTime? FromDate, DateTime? ToDate, string Checker, string ActionType)
        {
            ApiService apiservice = new ApiService();
            apiservice.Client.DefaultRequestHeaders.Add("ORION_ACTION", ActionType);
            var ApiData = apiservice.GetResponse("Masters/CDSLVerification/Get?FromDate=" + Util.ToISODateString(FromDate) + "&ToDate=" + Util.ToISODateString(ToDate) + "&Checker=" + Util.ToOrionString(Checker));
            if (ApiData.StatusCode == HttpStatusCode.OK)
            {
                var res = ApiData.Content.ReadAsAsync<List<CDSLVerification>>();
                res.Wait();
                return res.Result;
            }
            throw new APIException("Error Getting CDSL Client Verification Detail", ApiData);
        }

        #endregion

        #region UCC Modification Verification

        /// <summary>
        /// Takes the same parameters and returns the same model as GetUCCVerification, but calls
        /// the modification verification endpoint.
        /// </summary>
        public static List<UCCVerification> GetUCCModifVerification(DateTime? FromDate, DateTime? ToDate, string Checker, string VerifyType)
        {
            ApiService apiservice = new ApiService();
            var ApiData = apiservice.GetResponse("Masters/UCCModifVerification/Get?FromDate=" + Util.ToISODateString(FromDate) + "&ToDate=" + Util.ToISODateString(ToDate) + "&Checker=" + Util.ToOrionString(Checker) + "&VerifyType=" + VerifyType);
            if (ApiData.StatusCode == HttpStatusCode.OK)
            {
                var res = ApiData.Content.ReadAsAsync<List<UCCVerification>>();
                res.Wait();
                return res.Result;
            }
            throw new APIException("Error Getting UCC Verification Detail", ApiData);
        }

        #endregion

        #region Client Account Closure

        /// <summary>
        /// Sends only the dates and the checker. The error text on failure is the same as the one
        /// used for the UCC verification reads.
        /// </summary>
        public static List<ClientAccountDetailVerif> GetClientAccountClosureVerif(DateTime? FromDate, DateTime? ToDate, string Checker)
        {
            ApiService apiservice = new ApiService();
            var ApiData = apiservice.GetResponse("Masters/ClientAccountClosureVerif/Get?FromDate=" + Util.ToISODateString(FromDate) + "&ToDate=" + Util.ToISODateString(ToDate) +"&Checker=" + Util.ToOrionString(Checker));
            if (ApiData.StatusCode == HttpStatusCode.OK)
            {
                var res = ApiData.Content.ReadAsAsync<List<ClientAccountDetailVerif>>();
                res.Wait();
                return res.Result;
            }

            throw new APIException("Error Getting UCC Verification Detail", ApiData);
        }

        #endregion

        #region Bank Data
        /// <summary>
        /// Posts one bank IFSC record with the action header. The success path mirrors the other
        /// write methods, and "IU" reports insertion only.
        /// </summary>
        public static HttpResponseMessage BankDataIUD(string ActionType, BankIFSCHelp data)
        {
            ApiService clientservice = new ApiService();
            clientservice.Client.DefaultRequestHeaders.Add("ORION_ACTION", ActionType);
            var response = clientservice.PostResponse("Masters/BankData/Post", data);

            if (response.StatusCode != HttpStatusCode.OK)
            {
                var m = response.Content.ReadAsAsync<ExceptionModel>();
                G.ShowError(m.Result);
                throw new Exception("Request Not Successfull With Error " + m.Result.ExceptionMessage);
            }
            var result = response.Content.ReadAsAsync<decimal>();
            result.Wait();
            if (ActionType.Equals("IU"))
                OrionMessageBox.Show(Convert.ToInt32(result.Result) + " Record Inserted Successfully.");
            else
                OrionMessageBox.Show(Convert.ToInt32(result.Result) + " Record Deleted Successfully.");
            return response;
        }

        /// <summary>
        /// IFSCCode goes into the query as given. A failure throws with the UCC verification error
        /// text.
        /// </summary>
        public static List<BankIFSCHelp> GetBankData(string IFSCCode)
        {
            ApiService apiservice = new ApiService();
            var ApiData = apiservice.GetResponse("Masters/BankData/Get?IFSCCode=" + IFSCCode);
            if (ApiData.StatusCode == HttpStatusCode.OK)
            {
                var res = ApiData.Content.ReadAsAsync<List<BankIFSCHelp>>();
                res.Wait();
                return res.Result;
            }
            throw new APIException("Error Getting UCC Verification Detail", ApiData);
        }

        #endregion

        #region CTCL Rules Master
        /// <summary>
        /// Filters by rule type and rule id, both appended raw in that order.
        /// </summary>
        public static List<CTCLRuleMaster> GetCTCLRuleMaster(string RuleType, string RuleID)
        {
            ApiService apiservice = new ApiService();
            var ApiData = apiservice.GetResponse("Masters/CTCLRules/Get?RuleType=" + RuleType + "&RuleID=" + RuleID);
            if (ApiData.StatusCode == HttpStatusCode.OK)
            {
                var res = ApiData.Content.ReadAsAsync<List<CTCLRuleMaster>>();
                res.Wait();
                return res.Result;
            }
            throw new APIException("Error Getting CTCL Rule Master", ApiData);
        }
        #endregion

        #region TDS Master
        /// <summary>
        /// Writes a TDS master record, using the same status check and the same choice of message
        /// as the other writes.
        /// </summary>
        public static HttpResponseMessage TDSIUD(string ActionType, TDSMaster data)
        {
            ApiService clientservice = new ApiService();
            clientservice.Client.DefaultRequestHeaders.Add("ORION_ACTION", ActionType);
            var response = clientservice.PostResponse("Masters/TDSMaster/Post", data);

            if (response.StatusCode != HttpStatusCode.OK)
            {
                var m = response.Content.ReadAsAsync<ExceptionModel>();
                G.ShowError(m.Result);
                throw new Exception("Request Not Successfull With Error " + m.Result.ExceptionMessage);
            }
            var result = response.Content.ReadAsAsync<decimal>();
            result.Wait();
            if (ActionType.Equals("IU"))
                OrionMessageBox.Show(Convert.ToInt32(result.Result) + " Record Inserted Successfully.");
            else
                OrionMessageBox.Show(Convert.ToInt32(result.Result) + " Record Deleted Successfully.");
            return response;
        }

        /// <summary>
        /// Type is the only filter sent to the TDS read.
        /// </summary>
        public static List<TDSMaster> GetTDSMaster(string Type)
        {
            ApiService apiservice = new ApiService();
            var ApiData = apiservice.GetResponse("Masters/TDSMaster/Get?Type=" + Type);
            if (ApiData.StatusCode == HttpStatusCode.OK)
            {
                var res = ApiData.Content.ReadAsAsync<List<TDSMaster>>();
                res.Wait();
                return res.Result;
            }
            throw new APIException("Error Getting TDS Master Detail", ApiData);
        }

        #endregion

        #region CTCL Branch Setting Master
        /// <summary>
        /// Writes a CTCL branch setting. For "IU" the confirmation reports insert or update.
        /// </summary>
        public static HttpResponseMessage CTCLBranchSettingIUD(string ActionType, CTCLBranchSetting data)
        {
            ApiService clientservice = new ApiService();
            clientservice.Client.DefaultRequestHeaders.Add("ORION_ACTION", ActionType);
            var response = clientservice.PostResponse("Masters/CTCLBranchSetting/Post", data);

            if (response.StatusCode != HttpStatusCode.OK)
            {
                var m = response.Content.ReadAsAsync<ExceptionModel>();
                G.ShowError(m.Result);
                throw new Exception("Request Not Successfull With Error " + m.Result.ExceptionMessage);
            }
            var result = response.Content.ReadAsAsync<decimal>();
            result.Wait();
            if (ActionType.Equals("IU"))
                OrionMessageBox.Show(Convert.ToInt32(result.Result) + " Record Inserted or Updated Successfully.");
            else
                OrionMessageBox.Show(Convert.ToInt32(result.Result) + " Record Deleted Successfully.");
            return response;
        }

        /// <summary>
        /// Branch settings are fetched for one ProductID at a time.
        /// </summary>
        public static List<CTCLBranchSetting> GetCTCLBranchSetting(string ProductID)
        {
            ApiService apiservice = new ApiService();
            var ApiData = apiservice.GetResponse("Masters/CTCLBranchSetting/Get?ProductID=" + ProductID);
            if (ApiData.StatusCode == HttpStatusCode.OK)
            {
                var res = ApiData.Content.ReadAsAsync<List<CTCLBranchSetting>>();
                res.Wait();
                return res.Result;
            }
            throw new APIException("Error Getting CTCL Branch Setting Detail", ApiData);
        }

        #endregion

        #region Securities Pladge Entry

        /// <summary>
        /// Reads holdings from the Securities area of the API instead of Masters, filtered by
        /// client, DP account and security type.
        /// </summary>
        public static List<PledgeEntry> GetHoldingDetailForPledge(string ClientCode, string DPCLID, string SecType)
        {
            ApiService apiservice = new ApiService();
            var ApiData = apiservice.GetResponse("Securities/PledgeEntry/Get?ClientCode=" + ClientCode + "&DPCLID=" + DPCLID + "&SecType=" + SecType);
            if (ApiData.StatusCode == HttpStatusCode.OK)
            {
                var res = ApiData.Content.ReadAsAsync<List<PledgeEntry>>();
                res.Wait();
                return res.Result;
            }
            throw new APIException("Error Getting Holding Detail", ApiData);
        }

        /// <summary>
        /// The query lists AccountID, ScripCode and SecurityType in that order, which differs from
        /// the parameter order; each value is matched to its own key.
        /// </summary>
        public static List<UnpledgeEntry> GetUnpledgeHolding(string AccountID, string SecurityType, string ScripCode)
        {
            ApiService apiservice = new ApiService();
            var ApiData = apiservice.GetResponse("Securities/UnpledgeEntry/Get?AccountID=" + AccountID + "&ScripCode=" + ScripCode + "&SecurityType=" + SecurityType);
            if (ApiData.StatusCode == HttpStatusCode.OK)
            {
                var res = ApiData.Content.ReadAsAsync<List<UnpledgeEntry>>();
                res.Wait();
                return res.Result;
            }
            throw new APIException("Error Getting Holding Detail", ApiData);
        }

        #endregion

        #region Margin Deposite Policy

        /// <summary>
        /// Writes a margin deposit policy using the shared post-and-confirm steps. "IU" reports
        /// insertion only.
        /// </summary>
        public static HttpResponseMessage MarginDepositPolicyIUD(string ActionType, MarginDepositPolicy data)
        {
            ApiService clientservice = new ApiService();
            clientservice.Client.DefaultRequestHeaders.Add("ORION_ACTION", ActionType);
            var response = clientservice.PostResponse("Masters/MarginDepositPolicy/Post", data);

            if (response.StatusCode != HttpStatusCode.OK)
            {
                var m = response.Content.ReadAsAsync<ExceptionModel>();
                G.ShowError(m.Result);
                throw new Exception("Request Not Successfull With Error " + m.Result.ExceptionMessage);
            }
            var result = response.Content.ReadAsAsync<decimal>();
            result.Wait();
            if (ActionType.Equals("IU"))
                OrionMessageBox.Show(Convert.ToInt32(result.Result) + " Record Inserted Successfully.");
            else
                OrionMessageBox.Show(Convert.ToInt32(result.Result) + " Record Deleted Successfully.");
            return response;
        }

        /// <summary>
        /// Returns every margin deposit policy, with no filter.
        /// </summary>
        public static List<MarginDepositPolicy> GetMarginDepositPolicy()
        {
            ApiService apiservice = new ApiService();
            var ApiData = apiservice.GetResponse("Masters/MarginDepositPolicy/Get");
            if (ApiData.StatusCode == HttpStatusCode.OK)
            {
                var res = ApiData.Content.ReadAsAsync<List<MarginDepositPolicy>>();
                res.Wait();
                return res.Result;
            }
            throw new APIException("Error Getting Margin Deposit Policy Detail", ApiData);
        }

        #endregion

        #region Code Allocation
        /// <summary>
        /// Returns the code allocation data as an untyped DataTable, built by the formatter from
        /// the response body.
        /// </summary>
        public static DataTable Getcodeallocation(string BranchID, double? BuyPass, string Prefix)
        {
            ApiService apiservice = new ApiService();
            // BuyPass is a nullable double concatenated directly. Null yields an empty value, as
            // in "&BuyPass=&Prefix=", and 5 yields "&BuyPass=5". The text follows the current
            // culture, so 1.5 becomes "1,5" where the decimal separator is a comma.
            var ApiData = apiservice.GetResponse("Masters/CodeAllocation/Get?BranchID=" + BranchID + "&BuyPass=" + BuyPass + "&Prefix=" + Prefix);

            if (ApiData.StatusCode == HttpStatusCode.OK)
            {
                var res = ApiData.Content.ReadAsAsync<DataTable>();
                res.Wait();
                return res.Result;
            }
            throw new APIException("Error Getting Code Allocation Detail", ApiData);
        }

        /// <summary>
        /// Unlike the other reads, this one does not pass failures to the caller. Any exception is
        /// logged and shown, and null is returned, so callers must test the result for null.
        /// </summary>
        public static DataTable GetCombineEquityStampState()
        {
            try
            {
                ApiService apiservice = new ApiService();
                var ApiData = apiservice.GetResponse("Masters/CombineEquityStampState/Get");

                if (ApiData.StatusCode == HttpStatusCode.OK)
                {
                    var res = ApiData.Content.ReadAsAsync<DataTable>();
                    res.Wait();
                    return res.Result;
                }
                // This throw is caught by the catch below. A non-OK status therefore also ends in
                // a logged message and a null result.
                throw new APIException("Error Getting Code Allocation Detail", ApiData);
            }
            catch (Exception ex)
            {
                // The exception is logged before its message is shown to the user.
                Logger.Log(ex);
                OrionMessageBox.Show(ex.Message);
            }
            // Reached only through the catch block, because the success path returns from inside
            // the try.
            return null;
        }

        /// <summary>
        /// Calls the same path as Getcodeallocation, but with no query values, and returns a typed
        /// list instead of a DataTable.
        /// </summary>
        public static List<CodeAllocation> GetcodeallocationDetail()
        {
            ApiService apiservice = new ApiService();
            var ApiData = apiservice.GetResponse("Masters/CodeAllocation/Get");
            if (ApiData.StatusCode == HttpStatusCode.OK)
            {
                var res = ApiData.Content.ReadAsAsync<List<CodeAllocation>>();
                res.Wait();
                return res.Result;
            }
            throw new APIException("Error Getting Code Allocation Detail", ApiData);
        }

        /// <summary>
        /// The path segment here is CodeAllocate, not CodeAllocation. BranchID and Alpha are
        /// appended raw.
        /// </summary>
        public static List<CodeAllocation> GetCodeAllocation(string BranchID, string Alpha)
        {
            ApiService apiservice = new ApiService();
            var ApiData = apiservice.GetResponse("Masters/CodeAllocate/Get?BranchID=" + BranchID + "&Alpha=" + Alpha);
            if (ApiData.StatusCode == HttpStatusCode.OK)
            {
                var res = ApiData.Content.ReadAsAsync<List<CodeAllocation>>();
                res.Wait();
                return res.Result;
            }
            throw new APIException("Error Getting Code Allocation Detail", ApiData);
        }
        #endregion
        #region Repositor Pan Debarred

        /// <summary>
        /// Reads every debarred PAN row; no filter is sent.
        /// </summary>
        public static List<PanDebarred> GetPanDebarred()
        {
            ApiService apiservice = new ApiService();
            var ApiData = apiservice.GetResponse("Masters/PanDebarred/Get");
            if (ApiData.StatusCode == HttpStatusCode.OK)
            {
                var res = ApiData.Content.ReadAsAsync<List<PanDebarred>>();
                res.Wait();
                return res.Result;
            }
            throw new APIException("Error Getting Pan Debarred Detail", ApiData);
        }

        /// <summary>
        /// Posts a list of debarred PAN rows. No action header is added here, and the method always
        /// reports insertion.
        /// </summary>
        public static HttpResponseMessage PanDebarredIUD(List<PanDebarred> data)
        {
            ApiService clientservice = new ApiService();
            // With no action header added, the server receives only the list body from this
            // method.
            var response = clientservice.PostResponse("Masters/PanDebarred/Post", data);

            if (response.StatusCode != HttpStatusCode.OK)
            {
                var m = response.Content.ReadAsAsync<ExceptionModel>();
                G.ShowError(m.Result);
                throw new Exception("Request Not Successfull With Error " + m.Result.ExceptionMessage);
            }
            var result = response.Content.ReadAsAsync<decimal>();
            result.Wait();
            // The count is rounded by Convert.ToInt32 in the same way as in the other writes, then
            // shown as the number of inserted records.
            OrionMessageBox.Show(Convert.ToInt32(result.Result) + " Record Inserted Successfully.");
            return response;
        }

        #endregion
    }
}
