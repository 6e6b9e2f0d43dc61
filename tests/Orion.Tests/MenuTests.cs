using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraBars.Navigation;
using Dravonix.Desktop;
using Dravonix.Desktop.DISPunching;
using Dravonix.Desktop.Repository;
using Dravonix.Models.Login;
using Dravonix.Models.Security;
using Xunit;

namespace Orion.Tests
{
    // G holds one session for the whole process, so tests that sign in run one after another.
    [Collection("G")]
    public class MenuTests
    {
        static void SignIn(string user, string password)
        {
            G.BASE_ADDRESS = ApiServer.Start();
            LoginResponse response = DB.GetToken(new LoginRequest() { UserName = user, Password = password, Grant_type = "password" });
            G.AccessToken = response.AccessToken;
            G.LogoutDate = DateTime.Now.AddSeconds(response.ExpiresIn);
            G.LoginUserID = user;
            G.FirmID = "NSDL01";
            G.SoftwareType = "NSDL";
            G.FinancialYear = "2026-2027";
            G.LoadCaches();
        }

        static IEnumerable<object> Screens(IEnumerable<AccordionControlElement> elements)
        {
            return elements.SelectMany(xx => new[] { xx.Tag }.Concat(Screens(xx.Elements)));
        }

        [Fact]
        public void MenuShowsScreenOnlyWithItsRole()
        {
            SignIn("user1", "user123");
            Assert.False(G.IsInRole("NSDLInterDepositoryEntryEdit", false));
            Assert.DoesNotContain(typeof(NSDLInterDPForm), Screens(OrionMenu.GetMenuAccordian(G.SoftwareType)));

            SignIn("admin", "admin123");
            Assert.Contains(typeof(NSDLInterDPForm), Screens(OrionMenu.GetMenuAccordian(G.SoftwareType)));
        }
    }
}
