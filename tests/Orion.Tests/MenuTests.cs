/*
 * Checks that the NSDL menu built by OrionMenu lists the inter-depository screen only for a user
 * holding its role: user1 lacks it and admin has it. Screens flattens the accordion tree depth
 * first, yielding each element's Tag followed by its children's, because each screen's type is
 * read from Tag. Both users sign in through the shared G session in turn.
 */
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
            Session.SignIn(user, password, "NSDL01");
            G.SoftwareType = "NSDL";
            G.LoadCaches();
        }

        static IEnumerable<object> Screens(IEnumerable<AccordionControlElement> elements)
        {
            // Recursion ends at elements with no children, whose Elements is empty.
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
