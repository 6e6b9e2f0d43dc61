/*
 * Drives the trading-firm client master screen. It saves a new client from its KYC header, adds an
 * address and then a proof reference in the address section, and reads both back from a fresh
 * form. Other tests check that a missing PAN is refused with the validator's message and nothing
 * stored, while a three-character PAN is saved. Each test signs in as admin on TRD01 first, and
 * PmsScreen.Run captures the message boxes raised inside it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using DevExpress.XtraBars.Navigation;
using Dravonix.Desktop;
using Dravonix.Desktop.Controls;
using Dravonix.Desktop.Masters;
using Dravonix.Desktop.Repository;
using Dravonix.Models.Login;
using Dravonix.Models.Security;
using Xunit;
using static Orion.Tests.Forms;

namespace Orion.Tests
{
    // TM client master (trading firm): a client is created from its KYC header, an address is
    // saved in its section, then a proof reference typed above its grid, and all come back when the
    // client is loaded again.
    [Collection("G")]
    public class TMClientMasterTests
    {
        static void SignIn()
        {
            // Besides the session, the screen needs the software type and the firm's year row.
            // First throws if DB returns no row for TRD01.
            Session.SignIn("admin", "admin123", "TRD01");
            G.SoftwareType = "TRADING";
            G.FinancialYearDetail = DB.GetFirmYearMaster().First(xx => xx.FirmID == G.FirmID);
            G.LoadCaches();
        }

        /// <summary>Types a new code (answering Yes to opening it), then the KYC header, and saves it from the name box.</summary>
        static void SaveNewClient(string code, string pan)
        {
            using (TMClientMasterDetailForm form = new TMClientMasterDetailForm())
            {
                Field<HelpButtonEdit>(form, "ClientCodeHelpButtonEdit").EditValue = code;
                // ValidateData("TAB") runs the check done when leaving the code box, so the new
                // code is accepted before the header is filled.
                form.ValidateData("TAB");
                Field<OTextEdit>(form, "PANNoTextEdit").EditValue = pan;
                Field<OTextEdit>(form, "ClientNameTextEdit").EditValue = "TM CLIENT " + code;
                Field<ODateEdit>(form, "DateOfBirthEdit").EditValue = new DateTime(1988, 3, 9);
                Field<HelpButtonEdit>(form, "BranchButtonEdit").EditValue = "HO";
                // Making the name box active sets which control the save starts from.
                form.ActiveControl = Field<OTextEdit>(form, "ClientNameTextEdit");
                form.SaveAction();
            }
        }

        [Fact]
        public void NewClientIsSavedWithAnAddressThenReloaded()
        {
            SignIn();
            // "1 Record Added Or Updated." is the message for the new client.
            Assert.Contains("1 Record Added Or Updated.", PmsScreen.Run(() => SaveNewClient("TM0101", "ABCTM0101K")));

            List<string> address = PmsScreen.Run(() =>
            {
                using (TMClientMasterDetailForm form = new TMClientMasterDetailForm("TM0101"))
                {
                    Open(form, "AddressDetailAccordionControlElement");
                    // One primary address row is added, and Save posts it.
                    AddRow(Field<OAddress>(form, "oAddressDynamic1").AddressGridView, new Dictionary<string, object> { { "AddressType", "C" }, { "AddressLine1", "9 MG ROAD" }, { "AddressPincode", "560001" }, { "AddressState", "KA" }, { "AddressCountry", "IN" }, { "AddressPrimary", "Y" } });
                    form.SaveAction();
                }
            });
            Assert.Contains("1 Record Affected.", address);

            // A proof reference typed into the entry box above the grid is in the row that Save posts.
            Assert.Contains("1 Record Affected.", PmsScreen.Run(() =>
            {
                using (TMClientMasterDetailForm form = new TMClientMasterDetailForm("TM0101"))
                {
                    Open(form, "AddressDetailAccordionControlElement");
                    // Only the entry box is typed into; the grid row is not touched.
                    Field<OAddress>(form, "oAddressDynamic1").ProofRefNoText.EditValue = "TMREF0101";
                    form.SaveAction();
                }
            }));

            string name = null;
            DataTable rows = null;
            PmsScreen.Run(() =>
            {
                // The reading form is not shown. Values come straight from the name control and
                // the address grid's DataSource.
                using (TMClientMasterDetailForm form = new TMClientMasterDetailForm("TM0101"))
                {
                    name = Convert.ToString(Field<OTextEdit>(form, "ClientNameTextEdit").EditValue);
                    rows = Field<OAddress>(form, "oAddressDynamic1").AddressGridControl.DataSource as DataTable;
                }
            });
            Assert.Equal("TM CLIENT TM0101", name);
            // Single fails if the proof-reference save added a second row, so the reference must
            // land in the existing address row.
            Assert.Equal("9 MG ROAD", rows.Rows.Cast<DataRow>().Single()["AddressLine1"]);
            Assert.Equal("TMREF0101", rows.Rows.Cast<DataRow>().Single()["AddressProofRef"]);
        }

        [Fact]
        public void KYCWithoutPANIsRefusedWithTheValidatorsMessage()
        {
            SignIn();
            List<string> messages = PmsScreen.Run(() => SaveNewClient("TM0102", string.Empty));
            Assert.Contains(messages, xx => xx.Contains("'Pan No' must not be empty."));
            // No help entry for the code shows that nothing was stored.
            Assert.Empty(DB.GetClientHelp(string.Empty, "TM0102"));
        }

        [Fact]
        public void KYCWithAPANShorterThanFourCharactersIsSaved()
        {
            SignIn();
            // A three-character PAN still gets the saved message.
            Assert.Contains("1 Record Added Or Updated.", PmsScreen.Run(() => SaveNewClient("TM0103", "ABC")));
        }
    }
}
