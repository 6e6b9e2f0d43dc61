using System;
using System.Net.Http;
using Dravonix.Desktop;
using Dravonix.Desktop.Repository;
using Dravonix.Models.Login;
using Dravonix.Models.Security;

namespace Orion.Tests
{
    /// <summary>
    /// Signs in through DB.GetToken against the API stand-in, as LoginForm does, and opens the
    /// session on a firm and the financial year 2026-2027; the caller sets what else its screens
    /// read and loads the caches.
    /// </summary>
    static class Session
    {
        public static void SignIn(string user, string password, string firm)
        {
            G.BASE_ADDRESS = ApiServer.Start();
            LoginResponse response = DB.GetToken(new LoginRequest() { UserName = user, Password = password, Grant_type = "password" });
            G.AccessToken = response.AccessToken;
            G.LogoutDate = DateTime.Now.AddSeconds(response.ExpiresIn);
            G.LoginUserID = response.UserName;
            G.FirmID = firm;
            G.FinancialYear = "2026-2027";
        }

        /// <summary>Calls the stand-in through the program's (internal) ApiService, as the screens do.</summary>
        public static HttpResponseMessage Post(string route, object body) => Call("PostResponse", new[] { typeof(string), typeof(object) }, route, body);

        public static HttpResponseMessage Get(string route) => Call("GetResponse", new[] { typeof(string) }, route);

        static HttpResponseMessage Call(string method, Type[] types, params object[] args)
        {
            object api = Activator.CreateInstance(typeof(DB).Assembly.GetType("Dravonix.Desktop.API.ApiService"));
            return (HttpResponseMessage)api.GetType().GetMethod(method, types).Invoke(api, args);
        }
    }
}
