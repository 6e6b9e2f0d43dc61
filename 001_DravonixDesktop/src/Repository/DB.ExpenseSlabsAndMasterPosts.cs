/*
 * Wraps the server's master-data REST endpoints for the desktop client, one static method per
 * endpoint. Each method creates its own ApiService, sends one request to a relative "Masters/..."
 * path and blocks until the reply is read. The Get methods deserialize a list on HTTP 200 and
 * otherwise read an ExceptionModel from the body and throw. Most Post methods hand the raw
 * HttpResponseMessage back for the caller to inspect, while a few check the status themselves and
 * report failures through G.ShowError. Some writes carry an action code in an ORION_ACTION header,
 * and the methods here share no fields.
 */
using log4net;
using Newtonsoft.Json.Linq;
using Dravonix.Desktop.API;
using Dravonix.Models;
using Dravonix.Models.Masters;
using Dravonix.Utility;
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.Windows.Forms;

namespace Dravonix.Desktop.Repository
{
    public partial class DB
    {
         /// <summary>
         /// Fetches the whole mapping list with no query parameters. On HTTP 200 the body is read
         /// with ReadAsAsync and Wait, so the calling thread, often the UI thread in this WinForms
         /// client, blocks until the list arrives.
         /// </summary>
         public static List<ExcludeIntroExchMapping> GetExcludeIntroExchMapping()
        {
            ApiService client = new ApiService();
            // Only 200 counts as success. Every other status, including other 2xx codes, takes the
            // error path below.
            HttpResponseMessage response = client.GetResponse("Masters/GetExcludeIntroExchMapping/Get");
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var readTask = response.Content.ReadAsAsync<List<ExcludeIntroExchMapping>>();
                readTask.Wait();
                return readTask.Result;
            }
            // On failure the body is read as an ExceptionModel and only its ExceptionMessage
            // reaches the thrown Exception. Unlike the checked Post and Delete methods, the Get
            // methods do not call G.ShowError, so the caller must display the error.
            var readException = response.Content.ReadAsAsync<ExceptionModel>();
            throw new Exception("Request Not Successfull With Error " + readException.Result.ExceptionMessage);
        }
        /// <summary>
        /// Same blocking read-or-throw pattern as GetExcludeIntroExchMapping, but against the
        /// PaymentPolicyMapping endpoint. Its write side is PostPaymentExpenseMapping.
        /// </summary>
        public static List<PaymentPolicyMapping> GetPaymentPolicyMapping()
        {
            ApiService client = new ApiService();
            HttpResponseMessage response = client.GetResponse("Masters/PaymentPolicyMapping/Get");
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var readTask = response.Content.ReadAsAsync<List<PaymentPolicyMapping>>();
                readTask.Wait();
                return readTask.Result;
            }
            var readException = response.Content.ReadAsAsync<ExceptionModel>();
            throw new Exception("Request Not Successfull With Error " + readException.Result.ExceptionMessage);
        }
        /// <summary>
        /// Fetches the slab rows for one slab and expense code pair. Both values pass through
        /// Util.OrionUrlEncode before they go into the query string.
        /// </summary>
        public static List<FOExpenseSlabDetail> GetFOExpenseSlabDetail(string SlabID, string ExpenseCode)
        {
            ApiService client = new ApiService();
            // Without encoding, a value containing '&' or '=' would split into extra query
            // parameters instead of reaching the server as one value.
            HttpResponseMessage response = client.GetResponse("Masters/FOExpenseSlabDetail/Get?SlabID=" + Util.OrionUrlEncode(SlabID) + "&ExpenseCode=" + Util.OrionUrlEncode(ExpenseCode));
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var readTask = response.Content.ReadAsAsync<List<FOExpenseSlabDetail>>();
                readTask.Wait();
                return readTask.Result;
            }
            var readException = response.Content.ReadAsAsync<ExceptionModel>();
            throw new Exception("Request Not Successfull With Error " + readException.Result.ExceptionMessage);
        }
        /// <summary>
        /// Looks up the custom mapping help rows for a single SlabID, which is encoded like the
        /// slab lookups above.
        /// </summary>
        public static List<CustomMappingReport> GetCustomHelp(string SlabID)
        {
            ApiService client = new ApiService();
            HttpResponseMessage response = client.GetResponse("Masters/CustomMappingHelp/Get?SlabID=" + Util.OrionUrlEncode(SlabID));
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var readTask = response.Content.ReadAsAsync<List<CustomMappingReport>>();
                readTask.Wait();
                return readTask.Result;
            }
            var readException = response.Content.ReadAsAsync<ExceptionModel>();
            throw new Exception("Request Not Successfull With Error " + readException.Result.ExceptionMessage);
        }
        /// <summary>
        /// Stamp counterpart of GetFOExpenseSlabDetail. It takes the same two keys, encodes them
        /// and uses the same error handling.
        /// </summary>
        public static List<FOExpenseStampDetail> GetFOExpenseStampDetail(string SlabID, string ExpenseCode)
        {
            ApiService client = new ApiService();
            HttpResponseMessage response = client.GetResponse("Masters/FOExpenseStampDetail/Get?SlabID=" + Util.OrionUrlEncode(SlabID) + "&ExpenseCode=" + Util.OrionUrlEncode(ExpenseCode));
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var readTask = response.Content.ReadAsAsync<List<FOExpenseStampDetail>>();
                readTask.Wait();
                return readTask.Result;
            }
            var readException = response.Content.ReadAsAsync<ExceptionModel>();
            throw new Exception("Request Not Successfull With Error " + readException.Result.ExceptionMessage);
        }
        /// <summary>
        /// Returns the CC master rows for the given CCID from the GetAll action.
        /// </summary>
        public static List<CCMaster> GetCCMaster(string CCID)
        {
            ApiService client = new ApiService();
            // CCID is appended as is, without Util.OrionUrlEncode, so callers must pass a value
            // that needs no escaping in a URL.
            HttpResponseMessage response = client.GetResponse("Masters/CCMaster/GetAll?CCID=" + CCID);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var readTask = response.Content.ReadAsAsync<List<CCMaster>>();
                readTask.Wait();
                return readTask.Result;
            }
            var readException = response.Content.ReadAsAsync<ExceptionModel>();
            throw new Exception("Request Not Successfull With Error " + readException.Result.ExceptionMessage);
        }
        /// <summary>
        /// Gets the CC mappings for a segment on a trade date. TradeDate is nullable and goes
        /// through Util.ToISODateString, so the request depends on that helper's output for both a
        /// date and null.
        /// </summary>
        public static List<CCMapping> GetCCMapping(string Segment, DateTime? TradeDate)
        {
            ApiService client = new ApiService();
            // Segment is not encoded, unlike the slab parameters.
            HttpResponseMessage response = client.GetResponse("Masters/CCMapping/Get?Segment=" + Segment + "&TradeDate=" + Util.ToISODateString(TradeDate));
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var readTask = response.Content.ReadAsAsync<List<CCMapping>>();
                readTask.Wait();
                return readTask.Result;
            }
            var readException = response.Content.ReadAsAsync<ExceptionModel>();
            throw new Exception("Request Not Successfull With Error " + readException.Result.ExceptionMessage);
        }
        /// <summary>
        /// Same as GetCCMapping but keyed by exchange and settlement type. Neither string is
        /// encoded before it joins the query.
        /// </summary>
        public static List<CAPCCMapping> GetCAPCCMapping(string Exchange, string SettlementType, DateTime? TradeDate)
        {
            ApiService client = new ApiService();
            HttpResponseMessage response = client.GetResponse("Masters/CAPCCMapping/Get?Exchange=" + Exchange + "&SettlementType=" + SettlementType + "&TradeDate=" + Util.ToISODateString(TradeDate));
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var readTask = response.Content.ReadAsAsync<List<CAPCCMapping>>();
                readTask.Wait();
                return readTask.Result;
            }
            var readException = response.Content.ReadAsAsync<ExceptionModel>();
            throw new Exception("Request Not Successfull With Error " + readException.Result.ExceptionMessage);
        }
        /// <summary>
        /// Sends the whole list in one POST. The status is not checked here, so a failed save comes
        /// back as a non-OK response and the caller must inspect it.
        /// </summary>
        public static HttpResponseMessage PostExpenseSlabDetail(List<ExpenseSlabDetail> slabdetail)
        {
            ApiService client = new ApiService();
            var response = client.PostResponse("Masters/ExpenseSlabDetail/Post",slabdetail);
            return response;
        }
        /// <summary>
        /// Deletes one slab detail row and identifies it by the full serialized record rather than
        /// by a single id field.
        /// </summary>
        public static HttpResponseMessage DeleteExpenseSlabDetail(ExpenseSlabDetail slabdetail)
        {
                  
            // Util.ConvertObjectToJSONToBase64 turns the entire object into JSON and then into a
            // Base64 string. A change to any property of ExpenseSlabDetail therefore changes the
            // key that is sent.
            string ConvertKey = Util.ConvertObjectToJSONToBase64(slabdetail);
            ApiService client = new ApiService();
            // Standard Base64 can contain '+', '/' and '='. They are URL-encoded before going into
            // the query string.
            var response = client.DeleteResponse("Masters/ExpenseSlabDetail/Delete?Key=" + Util.OrionUrlEncode(ConvertKey));
            // On failure the error is shown to the user and also thrown. A caller that catches
            // this exception should not display it a second time.
            if (response.StatusCode != HttpStatusCode.OK)
            {
                var readException = response.Content.ReadAsAsync<ExceptionModel>();
                G.ShowError(readException.Result);
                throw new Exception("Request Not Successfull With Error " + readException.Result.ExceptionMessage);
            }
            return response;
        }
        /// <summary>
        /// Writes a single stamp detail. ActionType selects the operation on the server and travels
        /// in the ORION_ACTION header, not in the body.
        /// </summary>
        public static HttpResponseMessage PostExpenseStampDetail(string ActionType, ExpenseStampDetail stampdetail)
        {
            ApiService client = new ApiService();
            // The header is added to this ApiService's client before PostResponse, so it goes out
            // with this request.
            client.Client.DefaultRequestHeaders.Add("ORION_ACTION", ActionType);
            var response = client.PostResponse("Masters/ExpenseStampDetail/Post",stampdetail);
            return response;
        }
        /// <summary>
        /// F&amp;O counterpart of PostExpenseSlabDetail. It posts a list and returns the response
        /// unchecked.
        /// </summary>
        public static HttpResponseMessage PostFOExpenseSlabDetail(List<FOExpenseSlabDetail> slabdetail)
        {
            ApiService client = new ApiService();
            var response = client.PostResponse("Masters/FOExpenseSlabDetail/Post", slabdetail);
            return response;
        }
        /// <summary>
        /// Same key-building and show-then-throw failure handling as DeleteExpenseSlabDetail, but
        /// for F&amp;O slab rows.
        /// </summary>
        public static HttpResponseMessage DeleteFOExpenseSlabDetail(FOExpenseSlabDetail slabdetail)
        {

            // The whole FOExpenseSlabDetail is serialized into the key, so every property the
            // caller has set takes part.
            string ConvertKey = Util.ConvertObjectToJSONToBase64(slabdetail);
            ApiService client = new ApiService();
            var response = client.DeleteResponse("Masters/FOExpenseSlabDetail/Delete?Key=" + Util.OrionUrlEncode(ConvertKey));
            if (response.StatusCode != HttpStatusCode.OK)
            {
                var readException = response.Content.ReadAsAsync<ExceptionModel>();
                G.ShowError(readException.Result);
                throw new Exception("Request Not Successfull With Error " + readException.Result.ExceptionMessage);
            }
            return response;
        }
        /// <summary>
        /// F&amp;O counterpart of PostExpenseStampDetail, with the action code again sent as the
        /// ORION_ACTION header.
        /// </summary>
        public static HttpResponseMessage PostFOExpenseStampDetail(string ActionType, FOExpenseStampDetail stampdetail)
        {
            ApiService client = new ApiService();
            client.Client.DefaultRequestHeaders.Add("ORION_ACTION", ActionType);
            var response = client.PostResponse("Masters/FOExpenseStampDetail/Post", stampdetail);
            return response;
        }
        /// <summary>
        /// Saves one contact record and returns the response without checking its status.
        /// </summary>
        public static HttpResponseMessage PostContactDetail(ContactDetail contactDetail)
        {
            ApiService client = new ApiService();
            var response = client.PostResponse("Masters/Contact/Post", contactDetail);
            return response;
        }
        /// <summary>
        /// Saves one address record. As with the other unchecked posts, the caller must check
        /// StatusCode.
        /// </summary>
        public static HttpResponseMessage PostAddressDetail(AddressMaster addressdetail)
        {
            ApiService client = new ApiService();
            var response = client.PostResponse("Masters/Address/Post",addressdetail);
            return response;
        }
        /// <summary>
        /// Posts the full settlement master list in one request.
        /// </summary>
        public static HttpResponseMessage PostSettlementMaster(List<SettlementMaster> lsm)
        {
            ApiService client = new ApiService();
            var response = client.PostResponse("Masters/SettlementMaster/Post", lsm);
            return response;
        }
        /// <summary>
        /// Posts a batch of trade user mappings under a single action code, so one ActionType
        /// applies to every row in the list.
        /// </summary>
        public static HttpResponseMessage PostTradeUserMappingMaster(string ActionType, List<TradeUserMaster> tbltrade)
        {
            ApiService client = new ApiService();
            client.Client.DefaultRequestHeaders.Add("ORION_ACTION", ActionType);
            var response = client.PostResponse("Masters/TradeUserMapping/Post", tbltrade);
            return response;
        }
        /// <summary>
        /// Sends one trade contra mapping, not a list, with the action code in the header.
        /// </summary>
        public static HttpResponseMessage PostTradeContraMappingMaster(string ActionType, TradeContraMapping tbltrade)
        {
            ApiService client = new ApiService();
            client.Client.DefaultRequestHeaders.Add("ORION_ACTION", ActionType);
            var response = client.PostResponse("Masters/TradeContraMapping/Post", tbltrade);
            return response;
        }
        /// <summary>
        /// Batch write of GST state rows under one ORION_ACTION value.
        /// </summary>
        public static HttpResponseMessage PostGSTStateMaster(string ActionType,List<GSTStateMaster> gst)
        {
            ApiService client = new ApiService();
            client.Client.DefaultRequestHeaders.Add("ORION_ACTION", ActionType);
            var response = client.PostResponse("Masters/GSTStateMaster/Post", gst);
            return response;
        }
        /// <summary>
        /// Batch write of RBI reference rates. The endpoint path is spelled "RBIReferenceRate",
        /// unlike the method name.
        /// </summary>
        public static HttpResponseMessage PostRBIRefrenceRate(string ActionType, List<RBIReferenceRate> rbi)
        {
            ApiService client = new ApiService();
            client.Client.DefaultRequestHeaders.Add("ORION_ACTION", ActionType);
            var response = client.PostResponse("Masters/RBIReferenceRate/Post", rbi);
            return response;
        }
        /// <summary>
        /// Posts firm DP details as a list and returns the response unchecked.
        /// </summary>
        public static HttpResponseMessage PostFirmDPDetail(List<FirmDPDetail> lfdd)
        {
            ApiService client = new ApiService();
            var response = client.PostResponse("Masters/FirmDPDetail/Post",lfdd);
            return response;
        }
        /// <summary>
        /// Branch, CDSL branch and NSDL branch saves differ only in the payload type and endpoint.
        /// </summary>
        public static HttpResponseMessage PostBranchMaster(List<BranchMaster> brm)
        {
            ApiService client = new ApiService();
            var response = client.PostResponse("Masters/Branch/Post", brm);
            return response;
        }
        public static HttpResponseMessage PostCDSLBranchMaster(List<CDSLBranchMaster> brm)
        {
            ApiService client = new ApiService();
            var response = client.PostResponse("Masters/CDSLBranch/Post", brm);
            return response;
        }
        public static HttpResponseMessage PostNSDLBranchMaster(List<NSDLBranchMaster> brm)
        {
            ApiService client = new ApiService();
            var response = client.PostResponse("Masters/NSDLBranch/Post", brm);
            return response;
        }
        /// <summary>
        /// Posts sub-branch rows in one batch.
        /// </summary>
        public static HttpResponseMessage PostSubBranchMaster(List<SubBranchMaster> sbrm)
        {
            ApiService client = new ApiService();
            var response = client.PostResponse("Masters/SubBranch/Post", sbrm);
            return response;
        }
        /// <summary>
        /// Posts RM master rows in one batch.
        /// </summary>
        public static HttpResponseMessage PostRMMaster(List<RMMaster> Rm)
        {
            ApiService client = new ApiService();
            var response = client.PostResponse("Masters/RMMaster/Post", Rm);
            return response;
        }
        /// <summary>
        /// Region saves for the plain, CDSL and NSDL variants follow the same unchecked pattern.
        /// </summary>
        public static HttpResponseMessage PostRegionMaster(List<RegionMaster> Rem)
        {
            ApiService client = new ApiService();
            var response = client.PostResponse("Masters/Region/Post", Rem);
            return response;
        }
        /// <summary>
        /// Zone saves all take List&lt;ZoneMaster&gt;. PostCDSLZoneMaster and PostNSDLZoneMaster
        /// below differ from this one only by endpoint.
        /// </summary>
        public static HttpResponseMessage PostZoneMaster(List<ZoneMaster> Rem)
        {
            ApiService client = new ApiService();
            var response = client.PostResponse("Masters/Zone/Post", Rem);
            return response;
        }
        public static HttpResponseMessage PostCDSLRegionMaster(List<CDSLRegionMaster> Rem)
        {
            ApiService client = new ApiService();
            var response = client.PostResponse("Masters/CDSLRegion/Post", Rem);
            return response;
        }
        public static HttpResponseMessage PostNSDLRegionMaster(List<NSDLRegionMaster> Rem)
        {
            ApiService client = new ApiService();
            var response = client.PostResponse("Masters/NSDLRegion/Post", Rem);
            return response;
        }
        /// <summary>
        /// Uses the shared ZoneMaster type, unlike the region variants, which have their own CDSL
        /// and NSDL classes.
        /// </summary>
        public static HttpResponseMessage PostCDSLZoneMaster(List<ZoneMaster> Rem)
        {
            ApiService client = new ApiService();
            var response = client.PostResponse("Masters/CDSLZone/Post", Rem);
            return response;
        }
        public static HttpResponseMessage PostNSDLZoneMaster(List<ZoneMaster> Rem)
        {
            ApiService client = new ApiService();
            var response = client.PostResponse("Masters/NSDLZone/Post", Rem);
            return response;
        }
        /// <summary>
        /// Posts dealer rows in one batch.
        /// </summary>
        public static HttpResponseMessage PostDealerMaster(List<DealerMaster> Rem)
        {
            ApiService client = new ApiService();
            var response = client.PostResponse("Masters/Dealer/Post", Rem);
            return response;
        }
        /// <summary>
        /// The family group saves send a single object rather than a list. Each variant has its own
        /// model type and endpoint.
        /// </summary>
        public static HttpResponseMessage PostFamilyGroupMaster(FamilyGroupMaster Rem)
        {
            ApiService client = new ApiService();
            var response = client.PostResponse("Masters/FamilyGroup/Post", Rem);
            return response;
        }        
        public static HttpResponseMessage CDSLPostFamilyGroupMaster(CDSLFamilyGroupMaster Rem)
        {
            ApiService client = new ApiService();
            var response = client.PostResponse("Masters/CDSLFamilyGroup/Post", Rem);
            return response;
        }
        public static HttpResponseMessage NSDLPostFamilyGroupMaster(NSDLFamilyGroupMaster Rem)
        {
            ApiService client = new ApiService();
            var response = client.PostResponse("Masters/NSDLFamilyGroup/Post", Rem);
            return response;
        }
        /// <summary>
        /// Posts CC mapping rows. This is the write side of GetCCMapping.
        /// </summary>
        public static HttpResponseMessage PostCCMapping(List<CCMapping> lccm)
        {
            ApiService client = new ApiService();
            var response = client.PostResponse("Masters/CCMapping/Post", lccm);
            return response;
        }
        /// <summary>
        /// Reads expense slab master rows for a slab and expense code. Both are encoded as in
        /// GetFOExpenseSlabDetail.
        /// </summary>
        public static List<ExpenseSlabMaster> GetExpenseSlabMaster(string SlabID, string ExpenseCode)
        {
            ApiService client = new ApiService();
            HttpResponseMessage response = client.GetResponse("Masters/ExpenseSlabMaster/Get?SlabID=" + Util.OrionUrlEncode(SlabID) + "&ExpenseCode=" + Util.OrionUrlEncode(ExpenseCode));
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var readTask = response.Content.ReadAsAsync<List<ExpenseSlabMaster>>();
                readTask.Wait();
                return readTask.Result;
            }
            var readException = response.Content.ReadAsAsync<ExceptionModel>();
            throw new Exception("Request Not Successfull With Error " + readException.Result.ExceptionMessage);
        }
        /// <summary>
        /// Scheme slab lookups by SlabID append the id without encoding.
        /// </summary>
        public static List<SchemeSlabIdMaster> GetSchemeSlabMaster(string SlabID)
        {
            ApiService client = new ApiService();
            HttpResponseMessage response = client.GetResponse("Masters/SchemeSlabIdMaster/Get?SlabID=" + SlabID);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var readTask = response.Content.ReadAsAsync<List<SchemeSlabIdMaster>>();
                readTask.Wait();
                return readTask.Result;
            }
            var readException = response.Content.ReadAsAsync<ExceptionModel>();
            throw new Exception("Request Not Successfull With Error " + readException.Result.ExceptionMessage);
        }
        /// <summary>
        /// Fetches the scheme slab mappings for a single client. ClientCode is appended raw.
        /// </summary>
        public static List<SchemeSlabMapping> GetSchemeSlabMapping(string ClientCode)
        {
            ApiService client = new ApiService();
            HttpResponseMessage response = client.GetResponse("Masters/SchemeSlabMapping/Get?ClientCode=" + ClientCode);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var readTask = response.Content.ReadAsAsync<List<SchemeSlabMapping>>();
                readTask.Wait();
                return readTask.Result;
            }
            var readException = response.Content.ReadAsAsync<ExceptionModel>();
            throw new Exception("Request Not Successfull With Error " + readException.Result.ExceptionMessage);
        }
        /// <summary>
        /// Fetches special brokerage symbols for a client code using the same blocking
        /// read-or-throw pattern.
        /// </summary>
        public static List<SpecialBrokeragesymbol> GetSpecialBrokeragesymbol(string ClientCode)
        {
            ApiService client = new ApiService();
            HttpResponseMessage response = client.GetResponse("Masters/SpecialBrokeragesymbol/Get?ClientCode=" + ClientCode);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var readTask = response.Content.ReadAsAsync<List<SpecialBrokeragesymbol>>();
                readTask.Wait();
                return readTask.Result;
            }
            var readException = response.Content.ReadAsAsync<ExceptionModel>();
            throw new Exception("Request Not Successfull With Error " + readException.Result.ExceptionMessage);
        }
        /// <summary>
        /// Returns the detail rows of one scheme slab. GetSchemeSlabMaster returns the matching
        /// master rows.
        /// </summary>
        public static List<SchemeSlabIdDetails> GetSchemeSlabDetail(string SlabID)
        {
            ApiService client = new ApiService();
            HttpResponseMessage response = client.GetResponse("Masters/SchemeSlabDetail/Get?SlabID=" + SlabID);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var readTask = response.Content.ReadAsAsync<List<SchemeSlabIdDetails>>();
                readTask.Wait();
                return readTask.Result;
            }
            var readException = response.Content.ReadAsAsync<ExceptionModel>();
            throw new Exception("Request Not Successfull With Error " + readException.Result.ExceptionMessage);
        }
        /// <summary>
        /// Returns SchemeSlabIdMaster rows filtered by product and scheme type. This is the same
        /// result type as GetSchemeSlabMaster, from a different endpoint.
        /// </summary>
        public static List<SchemeSlabIdMaster> GetSchemeSlabCombine(string ProductID,string SchemeType)
        {
            ApiService client = new ApiService();
            HttpResponseMessage response = client.GetResponse("Masters/SchemeSlabCombine/Get?ProductID=" + ProductID+"&SchemeType="+ SchemeType);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var readTask = response.Content.ReadAsAsync<List<SchemeSlabIdMaster>>();
                readTask.Wait();
                return readTask.Result;
            }
            var readException = response.Content.ReadAsAsync<ExceptionModel>();
            throw new Exception("Request Not Successfull With Error " + readException.Result.ExceptionMessage);
        }
        /// <summary>
        /// Unlike the unchecked posts, this save validates the status itself. A caller that gets a
        /// response back can assume the server returned 200.
        /// </summary>
        public static HttpResponseMessage PostExpenseSlabMaster(string ActionType, ExpenseSlabMaster exp)
        {
            ApiService client = new ApiService();
            client.Client.DefaultRequestHeaders.Add("ORION_ACTION", ActionType);
            var response = client.PostResponse("Masters/ExpenseSlabMaster/Post", exp);
            // On failure the error is shown through G.ShowError and then thrown, so the failure is
            // both displayed and propagated.
            if (response.StatusCode != HttpStatusCode.OK)
            {
                var readException = response.Content.ReadAsAsync<ExceptionModel>();
                G.ShowError(readException.Result);
                throw new Exception("Request Not Successfull With Error " + readException.Result.ExceptionMessage);
            }
            return response;
        }
        /// <summary>
        /// Saves or deletes a payment policy mapping and reports the outcome itself in a message
        /// box. It returns nothing, so the caller gets no result.
        /// </summary>
        public static void PostPaymentExpenseMapping(string ActionType, PaymentPolicyMapping cbm)
        {
            ApiService client = new ApiService();
            client.Client.DefaultRequestHeaders.Add("ORION_ACTION", ActionType);
            var response = client.PostResponse("Masters/PaymentPolicyMapping/Post", cbm);
            // On failure the error is displayed and the method returns normally without throwing,
            // so the caller cannot tell a failed write from a successful one.
            if (response.StatusCode != HttpStatusCode.OK)
            {
                var readException = response.Content.ReadAsAsync<ExceptionModel>();
                G.ShowError(readException.Result);
                return;
            }
            // On success the body is a number read as a decimal, taken as the count of affected
            // rows.
            var readTask = response.Content.ReadAsAsync<decimal>();
            readTask.Wait();
            // String.Equals is ordinal and case-sensitive, so only exactly "IU" gives the
            // added-or-updated message. Any other code, such as "iu" or "D", is reported as a
            // delete.
            if (ActionType.Equals("IU"))
            {                
                // Convert.ToInt32 rounds the decimal to the nearest integer, with ties going to
                // the even value. For example, a body of 3 gives "3 Record Added Or Updated.", and
                // 2.5 would show as 2.
                OrionMessageBox.Show(Convert.ToInt32(readTask.Result).ToString() + " Record Added Or Updated.");
                
            }
            else
            {
                OrionMessageBox.Show(Convert.ToInt32(readTask.Result).ToString() + " Record Deleted.");
                
            }
        }
        /// <summary>
        /// Posts one currency rate under an action code, shows the affected count, and returns the
        /// response. Unlike PostPaymentExpenseMapping, it throws on failure.
        /// </summary>
        public static HttpResponseMessage CURRRATEDISIUD(CurrencyRate data, string ActionType)
        {
            ApiService client = new ApiService();
            client.Client.DefaultRequestHeaders.Add("ORION_ACTION", ActionType);
            var response = client.PostResponse("Masters/CurrencyRate/Post", data);
            // Failure is shown through G.ShowError and then thrown, so the message box below
            // appears only after a 200 reply.
            if (response.StatusCode != HttpStatusCode.OK)
            {
                var readException = response.Content.ReadAsAsync<ExceptionModel>();
                G.ShowError(readException.Result);
                throw new Exception("Request Not Successfull With Error " + readException.Result.ExceptionMessage);
            }
            // The affected-row count is read from the body and converted as in
            // PostPaymentExpenseMapping.
            var readTask = response.Content.ReadAsAsync<decimal>();
            readTask.Wait();
            // Only "D" yields the deleted message. Every other action code, including an update
            // code if one is sent, shows "Inserted Successfully".
            if (ActionType.Equals("D"))
            {                
                OrionMessageBox.Show(Convert.ToInt32(readTask.Result).ToString() + " Record Deleted Successfully.");
            }
            else
            {                
                OrionMessageBox.Show(Convert.ToInt32(readTask.Result).ToString() + " Record Inserted Successfully.");
            }
            return response;
        }
    }
}
