/*
 * Checks sign-in against the locally started API. A token is granted only for the right password,
 * and G.IsInRole answers from the signed-in user's roles once the caches are loaded.
 */
using System;
using Dravonix.Desktop;
using Dravonix.Desktop.Repository;
using Dravonix.Models.Login;
using Dravonix.Models.Security;
using Xunit;

namespace Orion.Tests
{
    // G holds one session for the whole process, so tests that sign in run one after another.
    [Collection("G")]
    public class StartTests
    {
        static LoginResponse GetToken(string user, string password)
        {
            G.BASE_ADDRESS = ApiServer.Start();
            return DB.GetToken(new LoginRequest() { UserName = user, Password = password, Grant_type = "password" });
        }

        [Theory]
        [InlineData("admin123", true)]
        [InlineData("admin124", false)]
        public void GetTokenGrantsOnlyTheRightPassword(string password, bool granted)
        {
            LoginResponse response = GetToken("admin", password);

            // A refused sign-in gives an empty token and an error description, and a granted one
            // the reverse.
            Assert.Equal(granted, !string.IsNullOrEmpty(response.AccessToken));
            Assert.Equal(granted, string.IsNullOrEmpty(response.ErrorDescription));
        }

        [Fact]
        public void IsInRoleFollowsTheSignedInUsersRoles()
        {
            LoginResponse response = GetToken("user1", "user123");
            // G is filled by hand, as Session.SignIn does but for firm TRD01, before LoadCaches.
            G.AccessToken = response.AccessToken;
            G.LogoutDate = DateTime.Now.AddSeconds(response.ExpiresIn);
            G.LoginUserID = response.UserName;
            G.FirmID = "TRD01";
            G.FinancialYear = "2026-2027";
            G.LoadCaches();

            // An empty role name is granted.
            Assert.True(G.IsInRole(string.Empty, false));
            Assert.True(G.IsInRole("ClientMasterEdit", false));
            Assert.False(G.IsInRole("ClientMasterDelete", false));
        }
    }
}
