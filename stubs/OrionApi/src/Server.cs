// Stand-in for the Orion REST server (the real server is not part of this program): request
// handling, sign-in (session key, token) and the error body the desktop reads.
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;

namespace OrionApi
{
    class Server
    {
        const string SessionCookie = "OrionSession";
        static readonly TimeSpan TokenLife = TimeSpan.FromHours(24);

        readonly Store store;
        readonly Dis dis;
        readonly Dictionary<string, string> sessionKeys = new Dictionary<string, string>();
        readonly Dictionary<string, Tuple<JObject, DateTime>> tokens = new Dictionary<string, Tuple<JObject, DateTime>>();
        readonly Random random = new Random();

        public Server(Store store)
        {
            this.store = store;
            dis = new Dis(store);
        }

        public void Handle(HttpListenerContext ctx)
        {
            try
            {
                string path = ctx.Request.Url.AbsolutePath.Trim('/');
                string verb = ctx.Request.HttpMethod;
                if (path.Equals("Common/SessionKey/Get", StringComparison.OrdinalIgnoreCase))
                {
                    SessionKey(ctx);
                    return;
                }
                if (path.Equals("token", StringComparison.OrdinalIgnoreCase) && verb == "POST")
                {
                    Token(ctx);
                    return;
                }

                JObject user = SignedInUser(ctx.Request);
                if (user == null)
                {
                    Error(ctx, HttpStatusCode.Unauthorized, "Authorization has been denied for this request.", null);
                    return;
                }

                int slash = path.LastIndexOf('/');
                string route = slash > 0 ? path.Substring(0, slash) : path;
                string action = slash > 0 ? path.Substring(slash + 1) : string.Empty;
                string firm = ctx.Request.Headers["FIRMID"];
                string orionAction = ctx.Request.Headers["ORION_ACTION"];

                JToken result;
                if (dis.TryHandle(ctx.Request, route, action, firm, (string)user["UserName"], out result))
                {
                    Reply(ctx, HttpStatusCode.OK, result);
                    return;
                }
                if (Store.IsVoucherRoute(route, action))
                    result = store.Voucher(route, action, Query(ctx.Request), verb == "POST" ? JsonConvert.DeserializeObject<JToken>(Body(ctx.Request), new JsonSerializerSettings { DateParseHandling = DateParseHandling.None }) : null, firm, orionAction);
                else if (Store.IsBulkRoute(route, action) && verb == "POST")
                    result = store.Bulk(route, JsonConvert.DeserializeObject<JToken>(Body(ctx.Request), new JsonSerializerSettings { DateParseHandling = DateParseHandling.None }), firm);
                else if (route.Equals("Security/UserRoles", StringComparison.OrdinalIgnoreCase) && action == "Get")
                    result = store.RolesOf(user);
                else if (action == "Get" && verb == "GET")
                    result = store.Get(route, Query(ctx.Request), orionAction == "ALLDATA" ? null : firm);
                else if (action == "Post" && verb == "POST")
                    result = store.Post(route, JsonConvert.DeserializeObject<JToken>(Body(ctx.Request), new JsonSerializerSettings { DateParseHandling = DateParseHandling.None }), firm, orionAction);
                else if (action == "Delete" && verb == "DELETE")
                    result = store.Delete(route, Query(ctx.Request), firm);
                else
                    throw new KeyNotFoundException("No route for " + verb + " " + path);

                Reply(ctx, HttpStatusCode.OK, result);
            }
            catch (KeyNotFoundException ex)
            {
                Error(ctx, HttpStatusCode.NotFound, ex.Message, ex);
            }
            catch (Exception ex)
            {
                Error(ctx, HttpStatusCode.InternalServerError, "An error has occurred.", ex);
            }
        }

        /// <summary>
        /// A new 16-character key per call, kept under a session cookie that the client's
        /// HttpClient sends back with the token request.
        /// </summary>
        void SessionKey(HttpListenerContext ctx)
        {
            const string chars = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789";
            string key, session;
            lock (sessionKeys)
            {
                key = new string(Enumerable.Range(0, 16).Select(i => chars[random.Next(chars.Length)]).ToArray());
                session = Guid.NewGuid().ToString("N");
                sessionKeys[session] = key;
            }
            ctx.Response.Headers.Add("Set-Cookie", SessionCookie + "=" + session + "; path=/");
            Reply(ctx, HttpStatusCode.OK, key);
        }

        /// <summary>
        /// OAuth-style password grant: the form's Password is AES-encrypted under the session key;
        /// it is decrypted with the project's own helper and checked against the seed users.
        /// </summary>
        void Token(HttpListenerContext ctx)
        {
            var form = System.Web.HttpUtility.ParseQueryString(Body(ctx.Request));
            string userName = form["UserName"];
            string password = form["Password"];

            string key = null;
            Cookie cookie = ctx.Request.Cookies[SessionCookie];
            if (cookie != null)
            {
                lock (sessionKeys)
                {
                    if (sessionKeys.TryGetValue(cookie.Value, out key))
                        sessionKeys.Remove(cookie.Value);
                }
            }

            JObject user = null;
            if (key != null && !string.IsNullOrEmpty(userName) && !string.IsNullOrEmpty(password))
            {
                string plain = null;
                try
                {
                    plain = Dravonix.Utility.Util.DecryptStringAESForLogin(password, key, key);
                }
                catch (Exception)
                {
                    // A password not encrypted under this session's key is refused below.
                }
                user = store.User(userName, plain);
            }

            if (user == null)
            {
                Reply(ctx, HttpStatusCode.BadRequest, new JObject(
                    new JProperty("error", "invalid_grant"),
                    new JProperty("error_description", key == null ? "The session key is missing or used." : "The user name or password is incorrect.")));
                return;
            }

            string token = Guid.NewGuid().ToString("N") + Guid.NewGuid().ToString("N");
            DateTime issued = DateTime.UtcNow;
            lock (tokens)
                tokens[token] = Tuple.Create(user, issued + TokenLife);
            Reply(ctx, HttpStatusCode.OK, new JObject(
                new JProperty("access_token", token),
                new JProperty("token_type", "bearer"),
                new JProperty("expires_in", (long)TokenLife.TotalSeconds - 1),
                new JProperty("userName", (string)user["UserName"]),
                new JProperty(".issued", issued.ToString("R")),
                new JProperty(".expires", (issued + TokenLife).ToString("R"))));
        }

        JObject SignedInUser(HttpListenerRequest request)
        {
            string header = request.Headers["Authorization"];
            if (header == null || !header.StartsWith("Bearer ", StringComparison.OrdinalIgnoreCase))
                return null;
            Tuple<JObject, DateTime> entry;
            lock (tokens)
            {
                if (!tokens.TryGetValue(header.Substring(7).Trim(), out entry))
                    return null;
            }
            return entry.Item2 > DateTime.UtcNow ? entry.Item1 : null;
        }

        static Dictionary<string, string> Query(HttpListenerRequest request)
        {
            var query = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (string name in request.QueryString.AllKeys)
            {
                if (name != null)
                    query[name] = request.QueryString[name];
            }
            return query;
        }

        static string Body(HttpListenerRequest request)
        {
            using (var reader = new StreamReader(request.InputStream, request.ContentEncoding ?? Encoding.UTF8))
                return reader.ReadToEnd();
        }

        static void Error(HttpListenerContext ctx, HttpStatusCode status, string message, Exception ex)
        {
            Reply(ctx, status, new JObject(
                new JProperty("Message", message),
                new JProperty("ExceptionMessage", ex == null ? message : ex.Message),
                new JProperty("ExceptionType", ex == null ? null : ex.GetType().FullName),
                new JProperty("StackTrace", ex == null ? null : ex.StackTrace)));
        }

        static void Reply(HttpListenerContext ctx, HttpStatusCode status, JToken body)
        {
            byte[] bytes = Encoding.UTF8.GetBytes((body ?? JValue.CreateNull()).ToString(Formatting.None));
            try
            {
                ctx.Response.StatusCode = (int)status;
                ctx.Response.ContentType = "application/json; charset=utf-8";
                ctx.Response.ContentLength64 = bytes.Length;
                ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                ctx.Response.OutputStream.Close();
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine(ex.Message);
            }
        }
    }
}
