/*
 * Wraps one HttpClient set up from the shared G state and offers blocking GET, PUT, POST and
 * DELETE calls. The constructor copies the base address, bearer token, firm and financial-year
 * values from G into the client's default headers once, so G must hold them before an ApiService
 * is created. Each request method calls Wait, blocks on the async task, and calls UNWait in a
 * finally block, so the cursor and busy state are reset whether the request succeeds or throws.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Dravonix.Desktop.API
{
    class ApiService
    {
        /// <summary>
        /// Client has a public setter, so a client assigned later skips the base address and
        /// headers set up in the constructor.
        /// </summary>
        public HttpClient Client { get; set; }

        public ApiService()
        {
            Client = new HttpClient();
            // Relative URLs passed to the request methods are resolved against this address.
            Client.BaseAddress = new Uri(G.BASE_ADDRESS);

            if (!string.IsNullOrEmpty(G.AccessToken))
            {
                Client.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("Bearer", G.AccessToken);

                // This check uses local time and throws from the constructor, so an expired token
                // fails when the service is created, not when a request is sent.
                if (G.LogoutDate < DateTime.Now)
                    throw new Exception("Authorization Token Expired");
            }

            if (!string.IsNullOrEmpty(G.FirmID))
            {
                Client.DefaultRequestHeaders.Add("FIRMID", G.FirmID);
            }

            if (!string.IsNullOrEmpty(G.FinancialYear))
            {
                Client.DefaultRequestHeaders.Add("FINANCIALYEAR", G.FinancialYear);
            }

            // Because every call blocks until it finishes, a stalled request can hold the calling
            // thread for up to this 24-hour limit.
            Client.Timeout = TimeSpan.FromHours(24);
        }

        /// <summary>
        /// Sets the wait cursor, raises G.SystemBusy and publishes Client in G.httpClient while a
        /// request runs.
        /// </summary>
        public void Wait()
        {
            Application.UseWaitCursor = true;
            Cursor.Current = Cursors.WaitCursor;
            G.httpClient = Client;
            G.SystemBusy = true;
        }

        /// <summary>
        /// Resets the same global state without a count, so if two requests overlap, the first to
        /// finish clears the busy flag and G.httpClient.
        /// </summary>
        public void UNWait()
        {
            Application.UseWaitCursor = false;
            Cursor.Current = Cursors.Default;
            G.SystemBusy = false;
            G.httpClient = null;
        }

        /// <summary>
        /// task.Result returns non-success status codes such as 404 as a normal response. Network
        /// failures and timeouts instead come out of task.Wait as an AggregateException.
        /// </summary>
        public HttpResponseMessage GetResponse(string url)
        {
            Wait();
            HttpResponseMessage message = null;
            try
            {
                Task<HttpResponseMessage> task = Client.GetAsync(url);
                task.Wait();
                message = task.Result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                UNWait();
            }

            return message;
        }


        /// <summary>
        /// The model is serialized as JSON. If the log shows Start and Wait but no End for a URL,
        /// that request never finished or it threw.
        /// </summary>
        public HttpResponseMessage PutResponse(string url, Object model)
        {
            Wait();
            HttpResponseMessage message = null;
            try
            {
                Logger.Log("Start " + url);
                Task<HttpResponseMessage> task = Client.PutAsJsonAsync(url, model);
                Logger.Log("Wait " + url);
                task.Wait();
                Logger.Log("End " + url);
                message = task.Result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                UNWait();
            }
            return message;
        }


        public HttpResponseMessage PostResponse(string url, Object model)
        {
            Wait();
            HttpResponseMessage message = null;
            try
            {
                Task<HttpResponseMessage> task = Client.PostAsJsonAsync(url, model);
                task.Wait();
                message = task.Result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                UNWait();
            }
            return message;
        }

        /// <summary>
        /// This overload sends the given content unchanged. The compiler picks it only when the
        /// argument's static type is HttpContent; any other argument goes to the JSON overload.
        /// </summary>
        public HttpResponseMessage PostResponse(string url, HttpContent model)
        {
            Wait();
            HttpResponseMessage message = null;
            try
            {
                Task<HttpResponseMessage> task = Client.PostAsync(url, model);
                task.Wait();
                message = task.Result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                UNWait();
            }
            return message;
        }

        public HttpResponseMessage DeleteResponse(string url)
        {
            Wait();
            HttpResponseMessage response = null;
            try
            {
                Task<HttpResponseMessage> task = Client.DeleteAsync(url);
                task.Wait();
                response = task.Result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                UNWait();
            }
            return response;
        }
    }
}
