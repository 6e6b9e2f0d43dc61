/*
 * Sends batches of CDSL and NSDL client document records to the Masters API. Each method posts the
 * list with the action code in the ORION_ACTION header and reads a decimal count on 200 OK. On any
 * other status it shows the server's ExceptionModel through G.ShowError and then throws. Two of
 * the three methods show the count in a message box; the modification call only waits for it.
 */
using Dravonix.Desktop.API;
using Dravonix.Models;
using Dravonix.Models.CDSL.Masters;
using Dravonix.Models.Masters;
using Dravonix.Models.NSDL;
using Dravonix.Utility;
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;

namespace Dravonix.Desktop.Repository
{
    public partial class DB
    {
        /// <summary>
        /// Posts all CDSL client documents in one request. On success the single returned count is
        /// shown with insert/update wording for exactly lowercase "iu" and with delete wording for
        /// anything else.
        /// </summary>
        public static HttpResponseMessage CDSLClientAODocInsertUpdateDelete(string ActionType, List<CDSLClientDocument> data)
        {
            HttpResponseMessage RetValue;
            var resp = new ApiService();
            resp.Client.DefaultRequestHeaders.Add("ORION_ACTION", ActionType);
            RetValue = resp.PostResponse("Masters/CDSLClientAODocument/Post", data);

            Task<decimal> resp1;
            if (RetValue.StatusCode == HttpStatusCode.OK)
            {
                // The read starts here, but Wait is called inside each branch; either way Result
                // only returns once the count is parsed.
                resp1 = RetValue.Content.ReadAsAsync<decimal>();

                if (ActionType.Equals("iu"))
                {
                    resp1.Wait();
                    OrionMessageBox.Show(Convert.ToInt32(resp1.Result) + " Record Inserted Or Updated Successfully.");
                }
                else
                {
                    resp1.Wait();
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
        /// Same request flow against the modification endpoint, but the count is only awaited and
        /// never shown, so a successful call gives the user no message. Both branches do the same
        /// thing.
        /// </summary>
        public static HttpResponseMessage CDSLClientAODocModInsertUpdateDelete(string ActionType, List<CDSLClientDocument> data)
        {
            HttpResponseMessage RetValue;
            var resp = new ApiService();
            resp.Client.DefaultRequestHeaders.Add("ORION_ACTION", ActionType);
            RetValue = resp.PostResponse("Masters/CDSLClientAODocumentMod/Post", data);

            Task<decimal> resp1;
            if (RetValue.StatusCode == HttpStatusCode.OK)
            {
                resp1 = RetValue.Content.ReadAsAsync<decimal>();

                if (ActionType.Equals("iu"))
                {
                    resp1.Wait();
                }
                else
                {
                    resp1.Wait();
                }
            }
            else
            {
                // Failures still show the ExceptionModel and throw, so on this call only the error
                // path is visible to the user.
                var ex = RetValue.Content.ReadAsAsync<ExceptionModel>();
                G.ShowError(ex.Result);
                throw new Exception("Request Not Successfull With Error " + ex.Result.ExceptionMessage);
            }
            return RetValue;
        }

        /// <summary>
        /// NSDL version of the document write: one POST for the whole list, a case-sensitive
        /// lowercase "iu" check, and the count shown on success.
        /// </summary>
        public static HttpResponseMessage NSDLClientDocInsertUpdateDelete(string ActionType, List<NSDLClientDocument> data)
        {
            HttpResponseMessage RetValue;
            var resp = new ApiService();
            resp.Client.DefaultRequestHeaders.Add("ORION_ACTION", ActionType);
            RetValue = resp.PostResponse("Masters/NSDLClientDocument/Post", data);

            Task<decimal> resp1;
            if (RetValue.StatusCode == HttpStatusCode.OK)
            {
                resp1 = RetValue.Content.ReadAsAsync<decimal>();

                if (ActionType.Equals("iu"))
                {
                    resp1.Wait();
                    OrionMessageBox.Show(Convert.ToInt32(resp1.Result) + " Record Inserted Or Updated Successfully.");
                }
                else
                {
                    resp1.Wait();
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
    }
}
