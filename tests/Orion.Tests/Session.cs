using System;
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
    }
}
