/*
 * Wraps synchronous HTTP calls to the Masters API for settings-type records: FO adjustments, FO
 * margin policies, cash/cheque receive registers, IPO details and early pay-in trades. Each method
 * creates its own ApiService, sends a GET with a query string or a POST with the record or list,
 * and blocks until the body is read. Read methods deserialize a list on 200 OK and otherwise throw
 * APIException carrying the response. Write methods put the action code in the ORION_ACTION header
 * and read a decimal row count on success, which they show in a message box. On failure they show
 * the server's ExceptionModel through G.ShowError and then throw. The report call returns the raw
 * response without checking it.
 */
using Dravonix.Desktop.API;
using Dravonix.Models;
using Dravonix.Models.Masters;
using Dravonix.Models.Reports.NSDL;
using Dravonix.Utility;
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;

namespace Dravonix.Desktop.Repository
{
    public partial class DB
    {
        /// <summary>
        /// Fetches the FO adjustment rows for one exchange and segment; both IDs are appended to
        /// the query string exactly as passed in.
        /// </summary>
        public static List<FOAdjustmentMaster> GetFoAdjustment(string ExchangeID, string SegmentID)
        {
            ApiService resp = new ApiService();
            var RetValue = resp.GetResponse("Masters/FoAdjustmentMaster/Get?ExchangeID=" + ExchangeID + "&SegmentID=" + SegmentID);
            if (RetValue.StatusCode == HttpStatusCode.OK)
            {
                var holdings = RetValue.Content.ReadAsAsync<List<FOAdjustmentMaster>>();
                // Wait blocks the calling thread until deserialization finishes, so Result below
                // returns at once; the whole method is synchronous.
                holdings.Wait();
                return holdings.Result;
            }
            else
                throw new APIException("Error in fetching FoAdjustment Master.", RetValue);
        }

        /// <summary>
        /// ActionType selects both the server operation and the on-screen wording: exactly "iu"
        /// gives the insert/update message and any other value gives the delete message. The
        /// response is returned only on success, because failures throw.
        /// </summary>
        public static HttpResponseMessage FoAdjustmentInsertUpdateDelete(string ActionType, FOAdjustmentMaster data)
        {
            HttpResponseMessage RetValue;
            var resp = new ApiService();
            // The action travels in the ORION_ACTION request header rather than in the body; it is
            // added to the client of the ApiService created for this call.
            resp.Client.DefaultRequestHeaders.Add("ORION_ACTION", ActionType);
            RetValue = resp.PostResponse("Masters/FoAdjustmentMaster/Post", data);

            Task<decimal> resp1;
            if (RetValue.StatusCode == HttpStatusCode.OK)
            {
                // The success body is read as a decimal count of affected rows.
                resp1 = RetValue.Content.ReadAsAsync<decimal>();
                resp1.Wait();
                if (ActionType.Equals("iu"))
                {
                    // Convert.ToInt32 rounds the decimal count, so a body of 3 shows "3 Record
                    // Inserted Or Updated Successfully.". String.Equals is case-sensitive, so "IU"
                    // goes to the delete branch here.
                    OrionMessageBox.Show(Convert.ToInt32(resp1.Result) + " Record Inserted Or Updated Successfully.");

                }
                else
                {
                    OrionMessageBox.Show(Convert.ToInt32(resp1.Result) + " Record Deleted Successfully.");

                }
            }
            else
            {
                // On failure the body is parsed as an ExceptionModel, and Result blocks until that
                // is done. The error is shown to the user before the exception is thrown, so the
                // user has already seen it when the caller catches it.
                var ex = RetValue.Content.ReadAsAsync<ExceptionModel>();

                G.ShowError(ex.Result);
                throw new Exception("Request Not Successfull With Error " + ex.Result.ExceptionMessage);
            }
            return RetValue;
        }


        /// <summary>
        /// Same flow as FoAdjustmentInsertUpdateDelete against the margin policy endpoint, with the
        /// same case-sensitive check for lowercase "iu".
        /// </summary>
        public static HttpResponseMessage FOMarginPolicyInsertUpdateDelete(string ActionType, FoMarginPolicyMaster data)
        {
            HttpResponseMessage RetValue;
            var resp = new ApiService();
            resp.Client.DefaultRequestHeaders.Add("ORION_ACTION", ActionType);
            RetValue = resp.PostResponse("Masters/FoMarginPolicyMaster/Post", data);

            Task<decimal> resp1;
            if (RetValue.StatusCode == HttpStatusCode.OK)
            {
                resp1 = RetValue.Content.ReadAsAsync<decimal>();
                resp1.Wait();
                if (ActionType.Equals("iu"))
                {
                    OrionMessageBox.Show(Convert.ToInt32(resp1.Result) + " Record Inserted Or Updated Successfully.");

                }
                else
                {
                    OrionMessageBox.Show(Convert.ToInt32(resp1.Result) + " Record Deleted Successfully.");

                }
            }
            else
            {
                var ex = RetValue.Content.ReadAsAsync<ExceptionModel>();

                G.ShowError(ex.Result);
                throw new Exception("Request Not Successfull With Error " + ex.Result.ExceptionMessage);
            }
            return RetValue;
        }
        /// <summary>
        /// Compares against uppercase "IU", unlike the FO methods above. Callers must pass the
        /// action in the case each method expects to get the insert/update message.
        /// </summary>
        public static HttpResponseMessage CashChqReceiveRegisterSave(string ActionType, CashChqReceiveRegister data)
        {
            HttpResponseMessage RetValue;
            var resp = new ApiService();
            resp.Client.DefaultRequestHeaders.Add("ORION_ACTION", ActionType);
            RetValue = resp.PostResponse("Masters/CashChqReceiveRegister/Post", data);

            Task<decimal> resp1;
            if (RetValue.StatusCode == HttpStatusCode.OK)
            {
                resp1 = RetValue.Content.ReadAsAsync<decimal>();
                resp1.Wait();
                if (ActionType.Equals("IU"))
                {
                    OrionMessageBox.Show(Convert.ToInt32(resp1.Result) + " Record Inserted Or Updated Successfully.");

                }
                else
                {
                    OrionMessageBox.Show(Convert.ToInt32(resp1.Result) + " Record Deleted Successfully.");

                }
            }
            else
            {
                var ex = RetValue.Content.ReadAsAsync<ExceptionModel>();

                G.ShowError(ex.Result);
                throw new Exception("Request Not Successfull With Error " + ex.Result.ExceptionMessage);
            }
            return RetValue;
        }

        /// <summary>
        /// Posts to the CDSL register endpoint. Unlike CashChqReceiveRegisterSave, it matches
        /// lowercase "iu" for the insert/update message.
        /// </summary>
        public static HttpResponseMessage CashCDSLChqReceiveRegisterSave(string ActionType, CashChqReceiveRegister data)
        {
            HttpResponseMessage RetValue;
            var resp = new ApiService();
            resp.Client.DefaultRequestHeaders.Add("ORION_ACTION", ActionType);
            RetValue = resp.PostResponse("Masters/CDSLCashChqReceiveRegister/Post", data);

            Task<decimal> resp1;
            if (RetValue.StatusCode == HttpStatusCode.OK)
            {
                resp1 = RetValue.Content.ReadAsAsync<decimal>();
                resp1.Wait();
                if (ActionType.Equals("iu"))
                {
                    OrionMessageBox.Show(Convert.ToInt32(resp1.Result) + " Record Inserted Or Updated Successfully.");

                }
                else
                {
                    OrionMessageBox.Show(Convert.ToInt32(resp1.Result) + " Record Deleted Successfully.");

                }
            }
            else
            {
                var ex = RetValue.Content.ReadAsAsync<ExceptionModel>();

                G.ShowError(ex.Result);
                throw new Exception("Request Not Successfull With Error " + ex.Result.ExceptionMessage);
            }
            return RetValue;
        }

        /// <summary>
        /// Returns the full register list; no filter parameters are sent, so any narrowing is left
        /// to the caller.
        /// </summary>
        public static List<CashChqReceiveRegister> GetCashChqReceiveRegister()
        {
            ApiService resp = new ApiService();
            var RetValue = resp.GetResponse("Masters/CashChqReceiveRegister/Get");
            if (RetValue.StatusCode == HttpStatusCode.OK)
            {
                var holdings = RetValue.Content.ReadAsAsync<List<CashChqReceiveRegister>>();
                holdings.Wait();
                return holdings.Result;
            }
            else
                throw new APIException("Error in fetching Fo Margin Policy.", RetValue);
        }

        /// <summary>
        /// CDSL counterpart of GetCashChqReceiveRegister; the body is deserialized into the same
        /// CashChqReceiveRegister type.
        /// </summary>
        public static List<CashChqReceiveRegister> GetCDSLCashChqReceiveRegister()
        {
            ApiService resp = new ApiService();
            var RetValue = resp.GetResponse("Masters/CDSLCashChqReceiveRegister/Get");
            if (RetValue.StatusCode == HttpStatusCode.OK)
            {
                var holdings = RetValue.Content.ReadAsAsync<List<CashChqReceiveRegister>>();
                holdings.Wait();
                return holdings.Result;
            }
            else
                throw new APIException("Error in fetching Fo Margin Policy.", RetValue);
        }

        /// <summary>
        /// Returns the response unchecked, with no status test, no parsing and no exception. The
        /// caller must test StatusCode and read the body itself.
        /// </summary>
        public static HttpResponseMessage GetCashChqReceiveReport(NSDLCashChequeReportRequest req)
        {
            HttpResponseMessage RetValue;
            var resp = new ApiService();
            // Here ORION_ACTION carries G.SoftwareType instead of an insert or delete code.
            resp.Client.DefaultRequestHeaders.Add("ORION_ACTION", G.SoftwareType);
            RetValue = resp.PostResponse("Masters/CashChqReceiveReport/Post", req);
            return RetValue;
        }

        public static List<EmployeeDetail> GetEmployeeDetail()
        {
            ApiService resp = new ApiService();
            var RetValue = resp.GetResponse("Masters/Jane/Get");
            if (RetValue.StatusCode == HttpStatusCode.OK)
            {
                var holdings = RetValue.Content.ReadAsAsync<List<EmployeeDetail>>();
                holdings.Wait();
                return holdings.Result;
            }
            else
                throw new APIException("Error in fetching Fo Margin Policy.", RetValue);
        }

        /// <summary>
        /// AccountID goes through Util.OrionUrlEncode before it joins the query string, so
        /// characters such as '&amp;' or spaces inside it do not split the parameters.
        /// </summary>
        public static List<IPODetail> GetCAPTradesOpen(string AccountID)
        {
            ApiService resp = new ApiService();
            var RetValue = resp.GetResponse("Masters/IPODetail/Get?AccountID=" + Util.OrionUrlEncode(AccountID));
            if (RetValue.StatusCode == HttpStatusCode.OK)
            {
                var holdings = RetValue.Content.ReadAsAsync<List<IPODetail>>();
                holdings.Wait();
                return holdings.Result;
            }
            else
                throw new APIException("Error in fetching Detail.", RetValue);
        }

        public static List<EarlyPayinTrades> GetEarlyPayinTrades(DateTime? TradeDate, string AccountID, string ScripCode, string ExchangeID, string EntryType)
        {
            ApiService resp = new ApiService();
            // TradeDate is handed to Util.ToISODateString even when null. The other four values
            // are appended as given, in this fixed order.
            var RetValue = resp.GetResponse("Masters/EarlyPayinTrades/Get?TradeDate=" + Util.ToISODateString(TradeDate) + "&AccountID=" + AccountID + "&ScripCode=" + ScripCode + "&ExchangeID=" + ExchangeID + "&EntryType=" + EntryType);
            if (RetValue.StatusCode == HttpStatusCode.OK)
            {
                var holdings = RetValue.Content.ReadAsAsync<List<EarlyPayinTrades>>();
                holdings.Wait();
                return holdings.Result;
            }
            else
                throw new APIException("Error in fetching Detail.", RetValue);
        }

        /// <summary>
        /// Queries the same EarlyPayinTrades endpoint as GetEarlyPayinTrades, but sends only date,
        /// exchange and scrip and deserializes the body as SettlementDetail rows.
        /// </summary>
        public static List<SettlementDetail> GetSettlementDetail(DateTime? TradeDate, string ExchangeID, string ScripCode)
        {
            ApiService resp = new ApiService();
            var RetValue = resp.GetResponse("Masters/EarlyPayinTrades/Get?TradeDate=" + Util.ToISODateString(TradeDate) + "&ExchangeID=" + ExchangeID + "&ScripCode=" + ScripCode);
            if (RetValue.StatusCode == HttpStatusCode.OK)
            {
                var holdings = RetValue.Content.ReadAsAsync<List<SettlementDetail>>();
                holdings.Wait();
                return holdings.Result;
            }
            else
                throw new APIException("Error in fetching Detail.", RetValue);
        }

        /// <summary>
        /// Sends the whole list in one POST, so the number shown is the server's single count for
        /// the batch. Uppercase "IU" selects the insert/update wording.
        /// </summary>
        public static HttpResponseMessage CAPTradesOpenIU(string ActionType, List<IPODetail> data)
        {
            HttpResponseMessage RetValue;
            var resp = new ApiService();
            resp.Client.DefaultRequestHeaders.Add("ORION_ACTION", ActionType);
            RetValue = resp.PostResponse("Masters/IPODetail/Post", data);

            Task<decimal> resp1;
            if (RetValue.StatusCode == HttpStatusCode.OK)
            {
                resp1 = RetValue.Content.ReadAsAsync<decimal>();
                resp1.Wait();
                if (ActionType.Equals("IU"))
                {
                    OrionMessageBox.Show(Convert.ToInt32(resp1.Result) + " Record Inserted Or Updated Successfully.");

                }
                else
                {
                    OrionMessageBox.Show(Convert.ToInt32(resp1.Result) + " Record Deleted Successfully.");

                }
            }
            else
            {
                var ex = RetValue.Content.ReadAsAsync<ExceptionModel>();

                G.ShowError(ex.Result);
                throw new Exception("Request Not Successfull With Error " + ex.Result.ExceptionMessage);
            }
            return RetValue;
        }

        /// <summary>
        /// Batch write for early pay-in trades, with the same flow and the same uppercase "IU"
        /// check as CAPTradesOpenIU.
        /// </summary>
        public static HttpResponseMessage EarlyPayinTradesIUD(string ActionType, List<EarlyPayinTrades> data)
        {
            HttpResponseMessage RetValue;
            var resp = new ApiService();
            resp.Client.DefaultRequestHeaders.Add("ORION_ACTION", ActionType);
            RetValue = resp.PostResponse("Masters/EarlyPayinTrades/Post", data);

            Task<decimal> resp1;
            if (RetValue.StatusCode == HttpStatusCode.OK)
            {
                resp1 = RetValue.Content.ReadAsAsync<decimal>();
                resp1.Wait();
                if (ActionType.Equals("IU"))
                {
                    OrionMessageBox.Show(Convert.ToInt32(resp1.Result) + " Record Inserted Or Updated Successfully.");

                }
                else
                {
                    OrionMessageBox.Show(Convert.ToInt32(resp1.Result) + " Record Deleted Successfully.");

                }
            }
            else
            {
                var ex = RetValue.Content.ReadAsAsync<ExceptionModel>();

                G.ShowError(ex.Result);
                throw new Exception("Request Not Successfull With Error " + ex.Result.ExceptionMessage);
            }
            return RetValue;
        }

        /// <summary>
        /// Unfiltered fetch of all FO margin policy rows; a non-200 status throws APIException with
        /// the response.
        /// </summary>
        public static List<FoMarginPolicyMaster> GetFoMarginPolicy()
        {
            ApiService resp = new ApiService();
            var RetValue = resp.GetResponse("Masters/FoMarginPolicyMaster/Get");
            if (RetValue.StatusCode == HttpStatusCode.OK)
            {
                var holdings = RetValue.Content.ReadAsAsync<List<FoMarginPolicyMaster>>();
                holdings.Wait();
                return holdings.Result;
            }
            else
                throw new APIException("Error in fetching Fo Margin Policy.", RetValue);
        }

    }
}
