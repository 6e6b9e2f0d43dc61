using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using DevExpress.XtraBars.Navigation;
using Dravonix.Desktop.Controls;
using Dravonix.Desktop.Masters;
using Dravonix.Desktop.Repository;
using Dravonix.Models.Masters;
using Xunit;
using static Orion.Tests.Forms;

namespace Orion.Tests
{
    // PMS client master: a client is created from its KYC header, an address is saved in its
    // section, then a proof reference typed above its grid, and all come back when the client is
    // loaded again.
    [Collection("G")]
    public class PMClientMasterTests
    {
        static void SaveNewClient(string code, string pan)
        {
            using (PMClientMasterDetailForm form = new PMClientMasterDetailForm())
            {
                form.Show();
                Field<HelpButtonEdit>(form, "ClientCodeHelpButtonEdit").EditValue = code;
                Field<OTextEdit>(form, "PANNoTextEdit").EditValue = pan;
                Field<OTextEdit>(form, "ClientNameTextEdit").EditValue = "PMS CLIENT " + code;
                Field<ODateEdit>(form, "DateOfBirthEdit").EditValue = new DateTime(1985, 6, 1);
                Field<OTextEdit>(form, "ClientNameTextEdit").Focus();
                form.SaveAction();
            }
        }

        [Fact]
        public void NewClientIsSavedWithAnAddressThenReloaded()
        {
            PmsScreen.SignIn();
            Assert.Contains("1 Record Added Or Updated.", PmsScreen.Run(() => SaveNewClient("PM0101", "ABCPM0101K")));

            List<string> address = PmsScreen.Run(() =>
            {
                using (PMClientMasterDetailForm form = new PMClientMasterDetailForm("PM0101"))
                {
                    form.Show();
                    Open(form, "AddressDetailAccordionControlElement");
                    AddRow(Field<OAddress>(form, "oAddressDynamic1").AddressGridView, new Dictionary<string, object> { { "AddressType", "C" }, { "AddressLine1", "4 FC ROAD" }, { "AddressPincode", "411004" }, { "AddressState", "MH" }, { "AddressCountry", "IN" }, { "AddressPrimary", "Y" } });
                    form.SaveAction();
                }
            });
            Assert.Contains("1 Record Affected.", address);

            // A proof reference typed into the entry box above the grid is in the row that Save posts.
            Assert.Contains("1 Record Affected.", PmsScreen.Run(() =>
            {
                using (PMClientMasterDetailForm form = new PMClientMasterDetailForm("PM0101"))
                {
                    form.Show();
                    Open(form, "AddressDetailAccordionControlElement");
                    Field<OAddress>(form, "oAddressDynamic1").ProofRefNoText.EditValue = "PMREF0101";
                    form.SaveAction();
                }
            }));

            string name = null;
            DataTable rows = null;
            PmsScreen.Run(() =>
            {
                using (PMClientMasterDetailForm form = new PMClientMasterDetailForm("PM0101"))
                {
                    name = Convert.ToString(Field<OTextEdit>(form, "ClientNameTextEdit").EditValue);
                    rows = Field<OAddress>(form, "oAddressDynamic1").AddressGridControl.DataSource as DataTable;
                }
            });
            Assert.Equal("PMS CLIENT PM0101", name);
            Assert.Equal("4 FC ROAD", rows.Rows.Cast<DataRow>().Single()["AddressLine1"]);
            Assert.Equal("PMREF0101", rows.Rows.Cast<DataRow>().Single()["AddressProofRef"]);
            // A client saved for the first time gets the firm's segments.
            Assert.NotEmpty(DB.GetAdvClientMasterDetail("PM0101", "A").segmentDetail);
        }

        [Fact]
        public void KYCWithoutPANIsRefusedWithTheValidatorsMessage()
        {
            PmsScreen.SignIn();
            List<string> messages = PmsScreen.Run(() => SaveNewClient("PM0102", string.Empty));
            Assert.Contains(messages, xx => xx.Contains("'Pan No' must not be empty."));
            Assert.Empty(DB.GetClientHelp(string.Empty, "PM0102"));
        }

        /// <summary>A client's stored custom value is loaded into the grid; saving it unedited leaves the field's definition as it was.</summary>
        [Fact]
        public void StoredCustomValuesAreNotPostedAsDefinitions()
        {
            PmsScreen.SignIn();
            // The firm's field and the client's value are posted as the screen's ApiService posts them.
            Session.Post("Masters/ClientCustomDefData/Post", new List<ClientCustomDefData> { new ClientCustomDefData { FieldID = "Field1", FieldName = "Introducer Name" } });
            Session.Post("Masters/ClientCustomData/Post", new ClientCustomData { AccountID = "C0001", Field1 = "RAVI" });
            List<string> messages = PmsScreen.Run(() =>
            {
                using (PMClientMasterDetailForm form = new PMClientMasterDetailForm("C0001"))
                {
                    form.Show();
                    Open(form, "CustomAccordionControlElement");
                    form.SaveAction();
                }
            });
            Assert.Contains("1 Record Added Or Updated in Client Custom Field.", messages);
            Assert.Null(DB.GetClientCustomField().Single(xx => xx.FieldID == "Field1").CustomFieldName);
            Assert.Equal("RAVI", DB.GetClientCustomData("C0001").Single().Field1);
        }
    }
}
