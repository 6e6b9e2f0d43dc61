/*
 * Tests of account opening (CAO), its modification (MCAO) and the UCC modification screen on the
 * trading firm. SignIn fills G with the user profile, software type and financial year of TRD01
 * and then loads the caches; each test calls it first. Load stands in for typing a code and
 * tabbing out, and Run answers Yes to question boxes, so a code that does not exist yet is opened
 * as new. Tests drive the forms on the UI thread, then check the message texts and the records
 * read back through DB, some of which are pending modification records.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using Dravonix.Desktop;
using Dravonix.Desktop.Controls;
using Dravonix.Desktop.Masters;
using Dravonix.Desktop.Repository;
using Dravonix.Models.Login;
using Dravonix.Models.Masters;
using Dravonix.Models.Security;
using Xunit;
using static Orion.Tests.Forms;

namespace Orion.Tests
{
    // Account opening (CAO), its modification (MCAO) and the UCC modification of a client.
    [Collection("G")]
    public class CAOMCAOTests
    {
        static void SignIn()
        {
            Session.SignIn("admin", "admin123", "TRD01");
            G.LoginUserProfile = new OrionUser() { UserName = G.LoginUserID };
            G.SoftwareType = "TRADING";
            // First throws if the seed holds no firm-year row for the signed-in firm. Sign-in
            // therefore fails early rather than leaving the year null.
            G.FinancialYearDetail = DB.GetFirmYearMaster().First(xx => xx.FirmID == G.FirmID);
            G.LoadCaches();
        }

        /// <summary>Runs the steps on a UI thread; the message boxes they show are read, and answered Yes where they ask.</summary>
        static List<string> Run(Action steps)
        {
            // True makes question boxes answered Yes; plain message boxes are only read.
            return UiThread.Run(steps, true);
        }

        /// <summary>Opens the account's code in the form (a new code is opened after the Yes).</summary>
        static CAOMCAODetailForm Load(string code, string mode)
        {
            CAOMCAODetailForm form = new CAOMCAODetailForm();
            Field<ComboBoxEdit>(form, "CAOMCAOComboBoxEdit").EditValue = mode;
            Field<OTextEdit>(form, "ClientCodeHelpButtonEdit").EditValue = code;
            // ValidateData("TAB") acts as leaving the code box and loads the account in the chosen
            // mode. The caller owns the returned form and disposes it.
            form.ValidateData("TAB");
            return form;
        }

        /// <summary>
        /// First the header fields are saved. Then the address section is opened, one primary
        /// address row is added and the form is saved again. The two saves give the two messages
        /// checked below. The MCAO reload then checks that both were stored, ticks the address
        /// modification box and saves.
        /// </summary>
        [Fact]
        public void NewAccountIsOpenedThenItsModificationStatusIsSaved()
        {
            SignIn();
            List<string> opened = Run(() =>
            {
                using (CAOMCAODetailForm form = Load("CA001", "CAO"))
                {
                    Field<OTextEdit>(form, "FormNoTextEdit").EditValue = "F-1001";
                    Field<OTextEdit>(form, "PANNoTextEdit").EditValue = "ABCPC1001K";
                    Field<OTextEdit>(form, "ClientNameTextEdit").EditValue = "CAO CLIENT";
                    Field<ODateEdit>(form, "DateOfBirthEdit").EditValue = new DateTime(1991, 3, 1);
                    Field<HelpButtonEdit>(form, "BranchButtonEdit").EditValue = "HO";
                    form.SaveAction();
                    // Open and AddRow come from Forms. The address grid is filled only after its
                    // section is opened.
                    Open(form, "AddressDetailAccordionControlElement");
                    AddRow(Field<OAddress>(form, "oAddressDynamic1").AddressGridView, new Dictionary<string, object> { { "AddressType", "C" }, { "AddressLine1", "1 MG ROAD" }, { "AddressPincode", "400001" }, { "AddressState", "MH" }, { "AddressCountry", "IN" }, { "AddressPrimary", "Y" } });
                    form.SaveAction();
                }
            });
            Assert.Contains("1 Record Added Or Updated.", opened);
            Assert.Contains("1 Record Affected.", opened);

            List<string> modified = Run(() =>
            {
                using (CAOMCAODetailForm form = Load("CA001", "MCAO"))
                {
                    Assert.Equal("CAO CLIENT", Field<OTextEdit>(form, "ClientNameTextEdit").EditValue);
                    Assert.Equal("1 MG ROAD", (Field<OAddress>(form, "oAddressDynamic1").AddressGridControl.DataSource as DataTable).Rows[0]["AddressLine1"]);
                    Field<OModificationSubRequestsMaster>(form, "oModificationSubRequestsMaster1").AddressModCheck.EditValue = "Y";
                    // Focus moves from the tick box to the name box before the save.
                    form.ActiveControl = Field<OTextEdit>(form, "ClientNameTextEdit");
                    form.SaveAction();
                }
            });
            // StartsWith because the summary continues with further counts.
            Assert.Contains(modified, xx => xx.StartsWith("1 KYC Detail Updated Successfully."));
            string status = DB.GetClientMasterDetail("CA001", "A").kycDetail.Single().ModifRequestSubStatus;
            // The stored sub-status is checked by substring: Address is flagged Y and Bank stays
            // N.
            Assert.Contains("\"Address\":\"Y\"", status);
            Assert.Contains("\"Bank\":\"N\"", status);
        }

        /// <summary>
        /// Client C0001 is loaded, and its primary address line and first bank row are changed. The
        /// two KYC fields its validator needs are filled, and the form is saved. The change goes to
        /// a pending record with status "N". A second form then reloads the client and shows its
        /// address detail.
        /// </summary>
        [Fact]
        public void UCCModificationIsSavedAsPendingAndItsChangesAreMarked()
        {
            SignIn();
            List<string> saved = Run(() =>
            {
                using (UCCModificationForm form = new UCCModificationForm())
                {
                    Field<HelpButtonEdit>(form, "ClientCodeHelpButtonEdit").EditValue = "C0001";
                    form.ShowSavedClientDetail();
                    DataTable addresses = Field<OAddress>(form, "oAddressDynamic1").AddressGridControl.DataSource as DataTable;
                    // First throws if no address row is marked primary.
                    DataRow primary = addresses.Rows.Cast<DataRow>().First(r => Equals(r["AddressPrimary"], "Y"));
                    primary["AddressLine1"] = "99 NEW LINE";
                    DataRow bank = (Field<OBankDetail>(form, "oBankDetailDynamic1").BankGridControl.DataSource as DataTable).Rows[0];
                    foreach (var cell in new Dictionary<string, object> { { "BankAddress1", "FORT BRANCH" }, { "BankPincode", "400001" }, { "BankState", "MH" }, { "BankCountry", "IN" } })
                        bank[cell.Key] = cell.Value;
                    // The seeded client lacks the type and birth date the KYC validator requires.
                    Field<LookUpEdit>(form, "ClientTypeLookUpEdit").EditValue = "I";
                    Field<DateEdit>(form, "DateOfBirthEdit").EditValue = new DateTime(1985, 6, 1);
                    form.ActiveControl = Field<OTextEdit>(form, "ClientNameTextEdit");
                    form.SaveAction();
                }
            });
            Assert.Contains(saved, xx => xx.StartsWith("1 KYC Detail Updated Successfully."));
            // Reads the pending modification copy of the client, not the saved master.
            ClientMasterDetail pending = DB.GetClientMasterDetailModif("C0001", "A");
            Assert.Equal("N", pending.kycDetail.Single().ModificationStatus);
            Assert.Contains(pending.addDetail, xx => xx.AddressLine1 == "99 NEW LINE");

            Run(() =>
            {
                using (UCCModificationForm form = new UCCModificationForm())
                {
                    Field<HelpButtonEdit>(form, "ClientCodeHelpButtonEdit").EditValue = "C0001";
                    form.ShowSavedClientDetail();
                    // ShowAddressDetail is found by name as a public instance method and called
                    // with no arguments.
                    form.GetType().GetMethod("ShowAddressDetail").Invoke(form, null);
                    // Either the C or the P modification flag is accepted as the mark of the
                    // changed address.
                    Assert.True(Field<bool>(form, "AddressDataModifC") || Field<bool>(form, "AddressDataModifP"));
                }
            });
        }

        [Fact]
        public void UCCModificationWithoutPANIsRefusedByTheValidator()
        {
            SignIn();
            List<string> messages = Run(() =>
            {
                using (UCCModificationForm form = new UCCModificationForm())
                {
                    Field<HelpButtonEdit>(form, "ClientCodeHelpButtonEdit").EditValue = "C0003";
                    form.ShowSavedClientDetail();
                    Field<OTextEdit>(form, "PANNoTextEdit").EditValue = string.Empty;
                    form.SaveAction();
                }
            });
            Assert.Contains(messages, xx => xx.Contains("Pan No") || xx.Contains("PanNo"));
            // The refused save leaves no pending KYC row for C0003.
            Assert.Empty(DB.GetClientMasterDetailModif("C0003", "A").kycDetail);
        }

        [Fact]
        public void UCCModificationRefusesAnAccountThatIsNotAClient()
        {
            SignIn();
            string code = null;
            List<string> messages = Run(() =>
            {
                using (UCCModificationForm form = new UCCModificationForm())
                {
                    HelpButtonEdit edit = Field<HelpButtonEdit>(form, "ClientCodeHelpButtonEdit");
                    edit.EditValue = "TM001";
                    // Focus leaving the box: the editor's lookup, then the screen's check.
                    typeof(Control).GetMethod("OnValidating", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(edit, new object[] { new System.ComponentModel.CancelEventArgs() });
                    // Convert.ToString turns null into an empty string, so the check below holds
                    // whether the box was cleared to null or to "".
                    code = Convert.ToString(edit.EditValue);
                }
            });
            // Comparing with a one-item array means exactly one message box appeared.
            Assert.Equal(new[] { "This Not a Client, Please Select Client Not TM" }, messages);
            Assert.Equal(string.Empty, code);
        }
    }
}
