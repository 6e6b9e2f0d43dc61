/*
 * Fetches client, segment, brokerage, ledger, KYC and related master data from a web API, one
 * static method per resource. Each method creates its own ApiService and builds a relative route
 * with a query string by concatenation, or posts a request object. It then blocks until the
 * response body is deserialized into the declared return type. An HTTP 200 is the only success;
 * every other status becomes an APIException carrying the response, so callers get either the
 * parsed value or an exception. The methods here read and write no fields, so they can be called
 * in any order.
 */
using Newtonsoft.Json;
using Dravonix.Desktop.API;
using Dravonix.Models;
using Dravonix.Models.ClientMasterOnline;
using Dravonix.Models.Masters;
using Dravonix.Models.PMS;
using Dravonix.Models.Reports.Financial;
using Dravonix.Models.Security;
using Dravonix.Utility;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;

namespace Dravonix.Desktop.Repository
{
    public partial class DB
    {
        /// <summary>
        /// Returns the dashboard as an untyped DataSet rather than a model list, so callers read
        /// its tables and columns by name. Both dates go through Util.ToISODateString, while
        /// RequestType, TokenNo and UniqueTokenID are appended as given.
        /// </summary>
        public static DataSet WebOLEREKYCDashBoardTrf(DateTime? FromRequestDate, DateTime? ToRequestDate, String RequestType,
                                         String TokenNo, string UniqueTokenID)
        {
            // A new ApiService is created on every call, so no request state from an earlier call
            // is reused by this method.
            var svc = new ApiService();

            // String concatenation turns a null argument into an empty string, so the key is still
            // sent. For example, TokenNo null yields "...&TokenNo=&UniqueTokenID=..." rather than
            // dropping TokenNo.
            var response = svc.GetResponse("Masters/OLEREKYCDashBoardTrf/Get?FromDate=" + Util.ToISODateString(FromRequestDate) +
                                 "&ToDate=" + Util.ToISODateString(ToRequestDate) + "&RequestType=" + RequestType +
                                 "&TokenNo=" + TokenNo + "&UniqueTokenID=" + UniqueTokenID);
            // Only 200 is accepted. Any other status falls to the else branch and throws,
            // including other 2xx codes such as 204.
            if (response.StatusCode == HttpStatusCode.OK)
            {
                // ReadAsAsync chooses a media-type formatter from the response Content-Type and
                // deserializes the body. Wait blocks the calling thread until that finishes. If
                // deserialization fails, the error surfaces wrapped in an AggregateException, not
                // as an APIException.
                var result = response.Content.ReadAsAsync<DataSet>();
                result.Wait();

                // Result is read only after Wait, so it is already complete here and does not
                // block again.
                return result.Result;
            }
            else
                throw new APIException("Error Getting Online Dash Board Detail.", response);
        }

        /// <summary>
        /// Both filters are appended without encoding. The failure message is the same text
        /// WebOLEREKYCDashBoardTrf uses, so the response inside the APIException, not its message,
        /// shows which route failed.
        /// </summary>
        public static List<KYCREKYCLog> OnlineEKYCDetail(String OnlineRequestType, String RequestType)
        {
            var svc = new ApiService();

            var response = svc.GetResponse("Masters/KYCREKYCLog/Get?OnlineRequestType=" + OnlineRequestType +
                                 "&RequestType=" + RequestType);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var result = response.Content.ReadAsAsync<List<KYCREKYCLog>>();
                result.Wait();

                return result.Result;
            }
            else
                throw new APIException("Error Getting Online Dash Board Detail.", response);
        }

        /// <summary>
        /// Posts the whole request object to the welcome-letter route and reads back a single
        /// OLEEKYCDetail, not a list. OLEREKYCDashBoardDetail below differs only in route and error
        /// text, so a change to the request or response model affects both.
        /// </summary>
        public static Dravonix.Models.EKYC.OLEEKYCDetail OLEEKYCDashBoardDetail(Dravonix.Models.EKYC.OLEKYCWelcomeLetterRequest req)
        {
            var svc = new ApiService();

            var response = svc.PostResponse("Masters/OLEKYCWelcomeLetter/Post", req);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var result = response.Content.ReadAsAsync<Dravonix.Models.EKYC.OLEEKYCDetail>();
                result.Wait();

                return result.Result;
            }
            else
                throw new APIException("Error Getting Online EKYC Dash Board Detail.", response);
        }

        /// <summary>
        /// Same flow as OLEEKYCDashBoardDetail, aimed at the re-KYC welcome-letter route. The
        /// response is read into the same OLEEKYCDetail type.
        /// </summary>
        public static Dravonix.Models.EKYC.OLEEKYCDetail OLEREKYCDashBoardDetail(Dravonix.Models.EKYC.OLEKYCWelcomeLetterRequest req)
        {
            var svc = new ApiService();

            var response = svc.PostResponse("Masters/OLEREKYCWelcomeLetter/Post", req);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var result = response.Content.ReadAsAsync<Dravonix.Models.EKYC.OLEEKYCDetail>();
                result.Wait();

                return result.Result;
            }
            else
                throw new APIException("Error Getting Online REKYC Dash Board Detail.", response);
        }

        /// <summary>
        /// Takes no arguments, so the route is fixed and the whole task list comes back in one
        /// call.
        /// </summary>
        public static List<DailyTaskMaster> GetDailyTaskMaster()
        {
            var svc = new ApiService();

            var response = svc.GetResponse("Masters/DailyTaskMaster/Get");
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var result = response.Content.ReadAsAsync<List<DailyTaskMaster>>();
                result.Wait();

                return result.Result;
            }
            else
                throw new APIException("Error Getting Daily Task Detail.", response);
        }

        /// <summary>
        /// The ten parameters map one-to-one onto query keys in declaration order. Only FromDate
        /// and ToDate are transformed, through Util.ToISODateString; the other eight are
        /// concatenated raw. A null filter still emits its key with an empty value. For example,
        /// Zone null gives "&amp;Zone=&amp;Region=...", so the server receives all ten keys on
        /// every call.
        /// </summary>
        public static List<AccountMasterOnline> AccountMasterOnline(String RequestType, String AccTrfFlag, String BranchCode,
                                  String Zone, string Region, DateTime? FromDate, DateTime? ToDate, String ReqStatus, String ReqStatusSub, string ReqFrom)
        {
            var svc = new ApiService();

            var response = svc.GetResponse("Masters/AccountMasterOnline/Get?RequestType=" + RequestType + "&AccTrfFlag=" + AccTrfFlag +
                                 "&BranchCode=" + BranchCode + "&Zone=" + Zone + "&Region=" + Region +
                                 "&FromDate=" + Util.ToISODateString(FromDate) + "&ToDate=" + Util.ToISODateString(ToDate) +
                                 "&ReqStatus=" + ReqStatus + "&ReqStatusSub=" + ReqStatusSub + "&ReqFrom=" + ReqFrom);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var result = response.Content.ReadAsAsync<List<AccountMasterOnline>>();
                result.Wait();

                return result.Result;
            }
            else
                throw new APIException("Error Getting Client Detail", response);
        }

        /// <summary>
        /// ClientType is fixed to D in the query, so this method always asks for that type. The
        /// token is appended without Util.OrionUrlEncode, and a single object is read back rather
        /// than a list.
        /// </summary>
        public static ClientMasterDetailOnline GetClientMasterOnline(String ClientToken)
        {
            var svc = new ApiService();

            var response = svc.GetResponse("Masters/ClientMasterDetailOnline/Get?Token=" + ClientToken + "&ClientType=D");
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var result = response.Content.ReadAsAsync<ClientMasterDetailOnline>();
                result.Wait();

                return result.Result;
            }
            else
                throw new APIException("Error Getting Client Detail", response);
        }

        /// <summary>
        /// Only Symbol passes through Util.OrionUrlEncode; Exchange, Segment and Instrument go in
        /// as given. ExpiryDate is a non-nullable DateTime here, unlike the optional dates
        /// elsewhere in this class, so every call supplies a concrete expiry.
        /// </summary>
        public static List<ContractMaster> GetContractMaster(string Exchange, string Segment, string Instrument, string Symbol, DateTime ExpiryDate)
        {
            var svc = new ApiService();
            var response = svc.GetResponse("Reports/ContractMaster/Get?Exchange=" + Exchange + "&Segment=" + Segment +
                                           "&Instrument=" + Instrument + "&Symbol=" + Util.OrionUrlEncode(Symbol) + "&ExpiryDate=" + Util.ToISODateString(ExpiryDate));
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var result = response.Content.ReadAsAsync<List<ContractMaster>>();
                result.Wait();

                return result.Result;
            }
            else
                throw new APIException("Error in fetching Contract Master.", response);
        }

        /// <summary>
        /// Sends Code with an empty value instead of omitting the key. The rows come back as
        /// FinancialLedgerGrid, while GetFinancialLedgerControl below returns FinancialLedgerReport
        /// rows.
        /// </summary>
        public static List<FinancialLedgerGrid> GetFinancialLedger()
        {
            var svc = new ApiService();
            var response = svc.GetResponse("Masters/FinancialLedger/Get?Code=");
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var result = response.Content.ReadAsAsync<List<FinancialLedgerGrid>>();
                result.Wait();

                return result.Result;
            }
            else
                throw new APIException("Error Getting Client Address Detail", response);
        }

        /// <summary>
        /// Uses the same Code key as GetFinancialLedger, but encodes it with Util.OrionUrlEncode
        /// and calls the control route.
        /// </summary>
        public static List<FinancialLedgerReport> GetFinancialLedgerControl(string Code)
        {
            var svc = new ApiService();
            var response = svc.GetResponse("Masters/FinancialLedgerControl/Get?Code=" + Util.OrionUrlEncode(Code));
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var result = response.Content.ReadAsAsync<List<FinancialLedgerReport>>();
                result.Wait();

                return result.Result;
            }
            else
                throw new APIException("Error Getting Client Address Detail", response);
        }

        /// <summary>
        /// Returns the same ClientSegmentMaster shape as GetClientSegment, so callers can handle
        /// both lists alike. The two differ only in route, and they throw with identical message
        /// text.
        /// </summary>
        public static List<ClientSegmentMaster> GetClientOnlineSegment (string Code)
        {
            var svc = new ApiService();

            var response = svc.GetResponse("Masters/CAOMCAOSegment/Get?Code=" + Util.OrionUrlEncode(Code));
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var result = response.Content.ReadAsAsync<List<ClientSegmentMaster>>();
                result.Wait();

                return result.Result;
            }
            else
                throw new APIException("Error Getting Client Segment Detail", response);
        }
        /// <summary>
        /// The client code is the single filter and is encoded before being appended to the
        /// ClientSegment route.
        /// </summary>
        public static List<ClientSegmentMaster> GetClientSegment(string Code)
        {
            var svc = new ApiService();

            var response = svc.GetResponse("Masters/ClientSegment/Get?Code=" + Util.OrionUrlEncode(Code));
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var result = response.Content.ReadAsAsync<List<ClientSegmentMaster>>();
                result.Wait();

                return result.Result;
            }
            else
                throw new APIException("Error Getting Client Segment Detail", response);
        }

        /// <summary>
        /// Although the route is Masters/Exchange, the encoded Code ties the lookup to one client,
        /// and rows come back as ClientExchangeDetail.
        /// </summary>
        public static List<ClientExchangeDetail> GetClientExchange(string Code)
        {
            var svc = new ApiService();

            var response = svc.GetResponse("Masters/Exchange/Get?Code=" + Util.OrionUrlEncode(Code));
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var result = response.Content.ReadAsAsync<List<ClientExchangeDetail>>();
                result.Wait();

                return result.Result;
            }
            else
                throw new APIException("Error Getting Client Exchange Detail", response);
        }

        /// <summary>
        /// LastAppliedBrok defaults to N when omitted and is sent verbatim. ExchangeID and
        /// SegmentID are appended as given, and only AccountID is encoded. Example: E1, S1, A1 with
        /// the default flag gives
        /// "Masters/ClientBrokerageMapping/Get?Exchange=E1&amp;Segment=S1&amp;AccountID=" followed
        /// by the encoded A1, then "&amp;LastAppliedBrok=N".
        /// </summary>
        public static List<ClientBrokerageMapping> GetClientBrokMapping(string ExchangeID, string SegmentID, string AccountID, String LastAppliedBrok = "N")
        {
            var svc = new ApiService();

            var response = svc.GetResponse("Masters/ClientBrokerageMapping/Get?Exchange=" + ExchangeID + "&Segment=" + SegmentID + "&AccountID=" + Util.OrionUrlEncode(AccountID) + "&LastAppliedBrok=" + LastAppliedBrok);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var result = response.Content.ReadAsAsync<List<ClientBrokerageMapping>>();
                result.Wait();

                return result.Result;
            }
            else
                throw new APIException("Error Getting Client Brokerage Detail", response);
        }

        /// <summary>
        /// Unlike most client-code lookups in this class, ClientCode goes into the query without
        /// Util.OrionUrlEncode. A null code yields "Code=" with no value.
        /// </summary>
        public static List<SpecialClientBrokMapping> SpecialClientBrokMapping(string ClientCode)
        {
            var svc = new ApiService();

            var response = svc.GetResponse("Masters/SpecialClientBrokMapping/Get?Code=" + ClientCode);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var result = response.Content.ReadAsAsync<List<SpecialClientBrokMapping>>();
                result.Wait();

                return result.Result;
            }
            else
                throw new APIException("Error Getting Client Brokerage Detail", response);
        }

        /// <summary>
        /// Builds the same three-key query as GetClientBrokMapping, minus the LastAppliedBrok flag.
        /// GetIntroToBrokMapping further down sends an identical query to a different route.
        /// </summary>
        public static List<IntroBrokerageMapping> GetIntroBrokMapping(string ExchangeID, string SegmentID, string AccountID)
        {
            var svc = new ApiService();

            var response = svc.GetResponse("Masters/IntroBrokerageMapping/Get?Exchange=" + ExchangeID + "&Segment=" + SegmentID + "&AccountID=" + Util.OrionUrlEncode(AccountID));
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var result = response.Content.ReadAsAsync<List<IntroBrokerageMapping>>();
                result.Wait();

                return result.Result;
            }
            else
                throw new APIException("Error Getting Client Brokerage Detail", response);
        }

        /// <summary>
        /// IntroLevel is appended by string concatenation, which formats the double with the
        /// current culture and turns null into an empty value. For example, 2 gives
        /// "&amp;IntroLevel=2", null gives "&amp;IntroLevel=", and 1.5 gives "1.5" only under a
        /// culture whose decimal separator is a period.
        /// </summary>
        public static List<IntroBrokerageShareMapping> GetIntroBrokShareMapping(string ExchangeID, string SegmentID, string AccountID, double? IntroLevel)
        {
            var svc = new ApiService();

            var response = svc.GetResponse("Masters/IntroBrokerageShareMapping/Get?Exchange=" + ExchangeID + "&Segment=" + SegmentID + "&AccountID=" + Util.OrionUrlEncode(AccountID) + "&IntroLevel=" + IntroLevel);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var result = response.Content.ReadAsAsync<List<IntroBrokerageShareMapping>>();
                result.Wait();

                return result.Result;
            }
            else
                throw new APIException("Error Getting Client Brokerage Share Detail", response);
        }

        /// <summary>
        /// Takes no parameters and returns the full special brokerage list from a fixed route.
        /// </summary>
        public static List<SpecialBrokMapping> GeSpecialBrokMapping()
        {
            var svc = new ApiService();

            var response = svc.GetResponse("Masters/SpecialBrokMapping/Get");
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var result = response.Content.ReadAsAsync<List<SpecialBrokMapping>>();
                result.Wait();

                return result.Result;
            }
            else
                throw new APIException("Error GettingSpecial Brok Detail", response);
        }

        /// <summary>
        /// Both nullable dates go through Util.ToISODateString; RequestStatus follows them
        /// unencoded.
        /// </summary>
        public static List<ClientReactivationRequest> GetClientReactivation(DateTime? FromDate, DateTime? ToDate, string RequestStatus)
        {
            var svc = new ApiService();

            var response = svc.GetResponse("Masters/WebReactivationDetail/Get?FromDate=" + Util.ToISODateString(FromDate) + "&ToDate=" + Util.ToISODateString(ToDate) + "&RequestStatus=" + RequestStatus);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var result = response.Content.ReadAsAsync<List<ClientReactivationRequest>>();
                result.Wait();

                return result.Result;
            }
            else
                throw new APIException("Error Getting Client Reactivation", response);
        }

        /// <summary>
        /// BOScrip is appended unencoded. The failure text is shared with GeSpecialBrokMapping and
        /// GetIPODetail, so only the response held by the exception distinguishes which of the
        /// three calls failed.
        /// </summary>
        public static List<IPOMaster> GetIPOMaster(string BOScrip)
        {
            var svc = new ApiService();

            var response = svc.GetResponse("Masters/IPOMaster/Get?BOScrip=" + BOScrip);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var result = response.Content.ReadAsAsync<List<IPOMaster>>();
                result.Wait();

                return result.Result;
            }
            else
                throw new APIException("Error GettingSpecial Brok Detail", response);
        }

        public static List<TransferOfMargin> GetTransferOfMarginMaster(string Code, string VouType)
        {
            var svc = new ApiService();



            // Both Code and VouType are encoded, so either may contain characters that are
            // reserved in a query string.
            var response = svc.GetResponse("Masters/TransferOfMargin/Get?Code=" + Util.OrionUrlEncode(Code) + "&VouType=" + Util.OrionUrlEncode(VouType));
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var result = response.Content.ReadAsAsync<List<TransferOfMargin>>();
                result.Wait();

                return result.Result;
            }
            else
                throw new APIException("Error Getting Transfer Of Margin", response);
        }

        /// <summary>
        /// ISIN is appended raw, while the nullable AllocationDate goes through
        /// Util.ToISODateString.
        /// </summary>
        public static List<IPODetail> GetIPODetail(string ISIN, DateTime? AllocationDate)
        {
            var svc = new ApiService();

            var response = svc.GetResponse("Masters/IPODetail/Get?ISIN=" + ISIN + "&AllocationDate=" + Util.ToISODateString(AllocationDate));
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var result = response.Content.ReadAsAsync<List<IPODetail>>();
                result.Wait();

                return result.Result;
            }
            else
                throw new APIException("Error GettingSpecial Brok Detail", response);
        }

        /// <summary>
        /// The query is built exactly like GetIntroBrokMapping's, with ExchangeID and SegmentID raw
        /// and AccountID encoded; only the route and result type differ.
        /// </summary>
        public static List<IntroToBrokerageMapping> GetIntroToBrokMapping(string ExchangeID, string SegmentID, string AccountID)
        {
            var svc = new ApiService();

            var response = svc.GetResponse("Masters/IntroToBrokerageMapping/Get?Exchange=" + ExchangeID + "&Segment=" + SegmentID + "&AccountID=" + Util.OrionUrlEncode(AccountID));
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var result = response.Content.ReadAsAsync<List<IntroToBrokerageMapping>>();
                result.Wait();

                return result.Result;
            }
            else
                throw new APIException("Error Getting Client Brokerage Detail", response);
        }

        /// <summary>
        /// The single encoded Code filter selects the ledger rows returned as GeneralLedger.
        /// </summary>
        public static List<GeneralLedger> GetGeneralLedger(string Code)
        {
            var svc = new ApiService();

            var response = svc.GetResponse("Masters/GeneralLedger/Get?Code=" + Util.OrionUrlEncode(Code));
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var result = response.Content.ReadAsAsync<List<GeneralLedger>>();
                result.Wait();

                return result.Result;
            }
            else
                throw new APIException("Error Getting General Ledger Detail", response);
        }

        /// <summary>
        /// Follows the same encoded-Code pattern as GetGeneralLedger against the CDSL route, with
        /// CDSLGeneralLedger rows.
        /// </summary>
        public static List<CDSLGeneralLedger> GetCDSLGeneralLedger(string Code)
        {
            var svc = new ApiService();
            var response = svc.GetResponse("Masters/CDSLGeneralLedger/Get?Code=" + Util.OrionUrlEncode(Code));
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var result = response.Content.ReadAsAsync<List<CDSLGeneralLedger>>();
                result.Wait();

                return result.Result;
            }
            else
                throw new APIException("Error Getting CDSL General Ledger", response);
        }

        /// <summary>
        /// Mirrors GetCDSLGeneralLedger apart from route and model.
        /// </summary>
        public static List<NSDLGeneralLedger> GetNSDLGeneralLedger(string Code)
        {
            var svc = new ApiService();
            var response = svc.GetResponse("Masters/NSDLGeneralLedger/Get?Code=" + Util.OrionUrlEncode(Code));
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var result = response.Content.ReadAsAsync<List<NSDLGeneralLedger>>();
                result.Wait();

                return result.Result;
            }
            else
            {
                // The message text is the CDSL one, so the response in the exception, not the
                // message, shows that the NSDL route failed.
                throw new APIException("Error Getting CDSL General Ledger", response);
            }

        }

        /// <summary>
        /// Calls the Security area rather than Masters, sending the Like key present but empty.
        /// </summary>
        public static List<RoleGroup> GetRoleGroup()
        {
            var svc = new ApiService();
            var response = svc.GetResponse("Security/RoleGroup/Get?Like=");
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var result = response.Content.ReadAsAsync<List<RoleGroup>>();
                result.Wait();

                return result.Result;
            }
            else
            {
                throw new APIException("Error in Getting Role Group", response);
            }
        }

        /// <summary>
        /// The route answers with a list even for a single code.
        /// </summary>
        public static ClientMaster GetClient(string Code, string ClientType)
        {
            var svc = new ApiService();
            var response = svc.GetResponse("Masters/ClientMaster/Get?Code=" + Util.OrionUrlEncode(Code) + "&ClientType=" + ClientType);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var result = response.Content.ReadAsAsync<List<ClientMaster>>();
                result.Wait();

                // FirstOrDefault keeps only the first row and returns null when the list is empty,
                // so callers must handle a null ClientMaster. Any rows after the first are
                // dropped.
                return result.Result.FirstOrDefault();
            }
            else
                throw new APIException("Error Getting Client Master", response);
        }

        /// <summary>
        /// Of the seven parameters, Symbol and AppliedSymbol are encoded; the exchange, segment,
        /// instrument, applied-instrument and CCExchange values are appended as given. The query
        /// keys here are ExchangeID and SegmentID, not the Exchange and Segment keys the brokerage
        /// routes use.
        /// </summary>
        public static List<FOSymbolMapping> GetFOSymbolMapping(String ExchangeID, string SegmentID, string Instrument, string Symbol, string AppliedSymbol, string AppliedInstrument, String CCExchange)
        {
            var svc = new ApiService();

            var response = svc.GetResponse("Masters/FOSymbolMapping/Get?ExchangeID=" + ExchangeID + "&SegmentID=" + SegmentID + "&Instrument=" + Instrument + "&Symbol=" + Util.OrionUrlEncode(Symbol) + "&AppliedSymbol=" + Util.OrionUrlEncode(AppliedSymbol) + "&AppliedInstrument=" + AppliedInstrument + "&CCExchange=" + CCExchange);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var result = response.Content.ReadAsAsync<List<FOSymbolMapping>>();
                result.Wait();

                return result.Result;
            }
            else
                throw new APIException("Error Getting FO Symbol Mapping", response);
        }

        /// <summary>
        /// Takes no code and returns the custom field definitions. GetClientCustomData below
        /// returns one client's values, and both throw with the same message.
        /// </summary>
        public static List<ClientCustomDefData> GetClientCustomField()
        {
            var svc = new ApiService();
            var response = svc.GetResponse("Masters/ClientCustomDefData/Get");
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var result = response.Content.ReadAsAsync<List<ClientCustomDefData>>();
                result.Wait();

                return result.Result;
            }
            else
                throw new APIException("Error in fetching Client Custom Field Master.", response);
        }

        /// <summary>
        /// The encoded Code limits the rows to a single client's custom field values.
        /// </summary>
        public static List<ClientCustomData> GetClientCustomData(string Code)
        {
            var svc = new ApiService();
            var response = svc.GetResponse("Masters/ClientCustomData/Get?Code=" + Util.OrionUrlEncode(Code));
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var result = response.Content.ReadAsAsync<List<ClientCustomData>>();
                result.Wait();

                return result.Result;
            }
            else
                throw new APIException("Error in fetching Client Custom Field Master.", response);
        }

        /// <summary>
        /// Like GetClient, this reduces the returned list to its first element, or null when it is
        /// empty. Type is appended unencoded after the encoded Code.
        /// </summary>
        public static ClientBackOfficeDetail GetClientBackOfficeDetail(string Code , String Type)
        {
            var svc = new ApiService();

            var response = svc.GetResponse("Masters/ClientBackOffice/Get?Code=" + Util.OrionUrlEncode(Code)+"&Type="+Type);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var result = response.Content.ReadAsAsync<List<ClientBackOfficeDetail>>();
                result.Wait();

                return result.Result.FirstOrDefault();
            }
            else
                throw new APIException("Error Getting Client Back Office Detail", response);
        }

        /// <summary>
        /// ReqFrom defaults to MAIN and SeqNo to empty. An empty SeqNo still sends "&amp;SeqNo="
        /// with no value. ClientCode is encoded, while DocumentID and SeqNo are appended as given.
        /// </summary>
        public static List<ClientDocument> GetClientDocument(string ClientCode, string DocumentID , String ReqFrom = "MAIN", string SeqNo = "")
        {
            var svc = new ApiService();
            // The ORION_ACTION header is set on this call's svc.Client before the GET, so the
            // request carries ReqFrom. It must stay ahead of GetResponse, since a header added
            // afterwards would not be part of the request.
            svc.Client.DefaultRequestHeaders.Add(name: "ORION_ACTION", ReqFrom);

            var response = svc.GetResponse("Masters/ClientDocument/Get?ClientCode=" + Util.OrionUrlEncode(ClientCode) + "&DocumentID=" + DocumentID+"&SeqNo="+SeqNo);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var result = response.Content.ReadAsAsync<List<ClientDocument>>();
                result.Wait();

                return result.Result;
            }
            else
                throw new APIException("Error Getting Client Document Detail", response);
        }


    }
}
