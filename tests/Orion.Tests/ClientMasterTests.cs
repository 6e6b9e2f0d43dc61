/*
 * Tests of the client master screen drive ClientMasterDetailForm and its panels on a UI thread
 * through Run. They then check the message-box texts Run returns, or records read back through DB
 * or through a freshly built form. Every form-based test calls SignIn first, because it fills the
 * shared G settings and caches that the forms then find already set. New clients are created by
 * SaveNewClient and then reopened by code in new form instances, so what is asserted comes from
 * storage and not from the editing session. The last theory calls the FluentValidation validators
 * directly on records from the small factory methods, with no form at all.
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
using DevExpress.XtraGrid.Views.Grid;
using Dravonix.Desktop;
using Dravonix.Desktop.Controls;
using Dravonix.Desktop.Masters;
using Dravonix.Desktop.Repository;
using Dravonix.Models.Login;
using Dravonix.Models.Security;
using Dravonix.Models.Masters;
using Dravonix.Models.MastersValidator;
using FluentValidation;
using Xunit;
using static Orion.Tests.Forms;

namespace Orion.Tests
{
    // Trading client master: a client is created from its KYC header, its sections are saved one
    // by one, and the form refuses what the client's status or the validators do not allow.
    [Collection("G")]
    public class ClientMasterTests
    {
        /// <summary>
        /// Signs in to the firm, then picks from the firm-year master the year whose FirmID equals
        /// G.FirmID, and only then loads caches; First throws if the signed-in firm has no year
        /// row.
        /// </summary>
        static void SignIn(string user, string password)
        {
            Session.SignIn(user, password, "TRD01");
            G.SoftwareType = "TRADING";
            G.FinancialYearDetail = DB.GetFirmYearMaster().First(xx => xx.FirmID == G.FirmID);
            G.LoadCaches();
        }

        /// <summary>Runs the steps on a UI thread; the message boxes they show are read, and answered Yes where they ask.</summary>
        static List<string> Run(Action steps)
        {
            // Returns the texts collected while steps ran; callers check them with Contains, so
            // the order and any extra boxes do not affect the asserts.
            return UiThread.Run(steps, true);
        }

        /// <summary>
        /// Types a new code (answering Yes to opening it, as leaving the code box asks), then the
        /// KYC header, and saves it from the name box.
        /// </summary>
        static void SaveNewClient(string code, string pan)
        {
            using (ClientMasterDetailForm form = new ClientMasterDetailForm())
            {
                Field<HelpButtonEdit>(form, "ClientCodeHelpButtonEdit").EditValue = code;
                // Leaving the code box is imitated here, before any KYC field is set, so the
                // header is typed only once the new code has been opened.
                form.ValidateData("TAB");
                Field<OTextEdit>(form, "PANNoTextEdit").EditValue = pan;
                Field<OTextEdit>(form, "ClientNameTextEdit").EditValue = "NEW CLIENT " + code;
                Field<ODateEdit>(form, "DateOfBirthEdit").EditValue = new DateTime(1990, 1, 15);
                Field<HelpButtonEdit>(form, "BranchButtonEdit").EditValue = "HO";
                // Focus is put on the name box before SaveAction, so the save runs as it would
                // from that box.
                form.ActiveControl = Field<OTextEdit>(form, "ClientNameTextEdit");
                form.SaveAction();
            }
        }

        [Fact]
        public void NewClientIsSavedThenReloadedWithItsAddress()
        {
            SignIn("admin", "admin123");
            List<string> saved = Run(() => SaveNewClient("N0001", "ABCPN1234Q"));
            Assert.Contains("1 Record Added Or Updated.", saved);

            string name = null, zone = null;
            List<string> address = Run(() =>
            {
                using (ClientMasterDetailForm form = new ClientMasterDetailForm("N0001"))
                {
                    name = Util(Field<OTextEdit>(form, "ClientNameTextEdit").EditValue);
                    // Neither box is set by the test, so both values come from what the form fills
                    // in when it loads the new client; joining them with "/" lets one assert check
                    // both.
                    zone = Util(Field<OTextEdit>(form, "ZoneIDTextEdit").EditValue) + "/" + Util(Field<OTextEdit>(form, "RegionIDTextEdit").EditValue);
                    Open(form, "AddressDetailAccordionControlElement");
                    GridView view = Field<OAddress>(form, "oAddressDynamic1").AddressGridView;
                    // AddNewRow focuses the new row, so FocusedRowHandle in the loop addresses
                    // that row for each cell.
                    view.AddNewRow();
                    foreach (var cell in new Dictionary<string, object> { { "AddressType", "C" }, { "AddressLine1", "7 PARK STREET" }, { "AddressPincode", "700016" }, { "AddressState", "WB" }, { "AddressCountry", "IN" }, { "AddressPrimary", "Y" } })
                        view.SetRowCellValue(view.FocusedRowHandle, cell.Key, cell.Value);
                    form.SaveAction();
                }
            });
            Assert.Equal("NEW CLIENT N0001", name);
            Assert.Equal("W/WEST", zone);
            // The address panel's save reports "1 Record Affected.", a different text from the
            // header save's "1 Record Added Or Updated.".
            Assert.Contains("1 Record Affected.", address);

            DataTable rows = null;
            Run(() =>
            {
                // A fresh form is built so the grid's table is the one loaded for N0004's code,
                // not the one just edited.
                using (ClientMasterDetailForm form = new ClientMasterDetailForm("N0001"))
                    rows = Field<OAddress>(form, "oAddressDynamic1").AddressGridControl.DataSource as DataTable;
            });
            // Single fails if the save left no address row, or more than one, for the client.
            DataRow row = rows.Rows.Cast<DataRow>().Single();
            Assert.Equal("N0001", row["ClientCode"]);
            Assert.Equal("7 PARK STREET", row["AddressLine1"]);
        }

        [Fact]
        public void NewClientsSegmentIsSavedThenReloaded()
        {
            SignIn("admin", "admin123");
            Assert.Contains("1 Record Added Or Updated.", Run(() => SaveNewClient("N0004", "ABCPN4567Q")));
            List<string> saved = Run(() =>
            {
                using (ClientMasterDetailForm form = new ClientMasterDetailForm("N0004"))
                {
                    // The exchange row is added and saved before the segment row; the two
                    // SaveAction calls give the two separate messages asserted below.
                    Open(form, "ExchangeAccordionControlElement");
                    OClientExchange exchange = Field<OClientExchange>(form, "oClientExchange1");
                    exchange.GridView1.AddNewRow();
                    exchange.GridView1.SetRowCellValue(exchange.GridView1.FocusedRowHandle, "ExchangeID", "NSE");
                    form.SaveAction();
                    exchange.GridView2.AddNewRow();
                    exchange.GridView2.SetRowCellValue(exchange.GridView2.FocusedRowHandle, "SegmentID", "CAP");
                    form.SaveAction();
                }
            });
            Assert.Contains("1 Exchange Record Added Or Updated.", saved);
            Assert.Contains("1 Segment Record Added Or Updated.", saved);

            DataTable rows = null;
            Run(() =>
            {
                using (ClientMasterDetailForm form = new ClientMasterDetailForm("N0004"))
                    rows = Field<OClientExchange>(form, "oClientExchange1").GridControl2.DataSource as DataTable;
            });
            DataRow row = rows.Rows.Cast<DataRow>().Single();
            Assert.Equal("N0004", row["ClientCode"]);
            Assert.Equal("NSE", row["ExchangeID"]);
            Assert.Equal("CAP", row["SegmentID"]);
        }

        /// <summary>A client's stored custom value is loaded into the grid; saving it unedited leaves the firm's field definitions as they were.</summary>
        [Theory]
        [InlineData(typeof(ClientMasterDetailForm))]
        [InlineData(typeof(TMClientMasterDetailForm))]
        public void StoredCustomValuesAreNotPostedAsDefinitions(Type screen)
        {
            SignIn("admin", "admin123");
            // The stored value for existing client C0002 is posted through the API before either
            // screen opens, so the custom grid has something to load.
            Session.Post("Masters/ClientCustomData/Post", new ClientCustomData { AccountID = "C0002", Field1 = "RAVI" });
            List<string> messages = Run(() =>
            {
                // Both form types are built through their constructor taking a client code.
                using (Form form = (Form)Activator.CreateInstance(screen, "C0002"))
                {
                    Open(form, "CustomAccordionControlElement");
                    // SaveAction is looked up on the concrete screen type, so one test body serves
                    // both form classes.
                    screen.GetMethod("SaveAction").Invoke(form, null);
                }
            });
            Assert.Contains("1 Record Added Or Updated in Client Custom Field.", messages);
            // Every field definition must still have a null name, so the loaded value "RAVI" was
            // not saved as a definition; Assert.All also passes when there are no definitions at
            // all.
            Assert.All(DB.GetClientCustomField(), xx => Assert.Null(xx.CustomFieldName));
        }

        /// <summary>
        /// Convert.ToString gives an empty string for null, so an unset box compares as "" and not
        /// as null.
        /// </summary>
        static string Util(object value) { return Convert.ToString(value); }

        [Fact]
        public void KYCWithoutPANIsRefusedWithTheValidatorsMessage()
        {
            SignIn("admin", "admin123");
            List<string> messages = Run(() => SaveNewClient("N0002", string.Empty));
            // Either spelling of the PAN field passes, because the validator's wording is matched
            // only in part.
            Assert.Contains(messages, xx => xx.Contains("Pan No") || xx.Contains("PanNo"));
            // An empty result means the refused save created no N0002 client.
            Assert.Empty(DB.GetClientHelp(string.Empty, "N0002"));
        }

        [Theory]
        [InlineData("admin", "admin123", "05", "Financial Balance Exist Can Not Close This Account")]
        [InlineData("admin", "admin123", "07", "Client Status Can Not Change Back to Registered.")]
        [InlineData("user1", "user123", "A", "Masked Information Found.Can Not Save.")]
        public void SaveIsRefusedByTheClientsStatusAndTheUsersRights(string user, string password, string status, string expected)
        {
            SignIn(user, password);
            List<string> messages = Run(() =>
            {
                using (ClientMasterDetailForm form = new ClientMasterDetailForm("C0001"))
                {
                    // Setting EditValue changes the loaded client C0001's status directly; each
                    // case expects its own refusal text, and the third case signs in as a
                    // different user.
                    Field<LookUpEdit>(form, "StatusLookUpEdit").EditValue = status;
                    form.SaveAction();
                }
            });
            Assert.Contains(expected, messages);
        }

        [Fact]
        public void ResetClearsThePreviousClientsFATCAAndCKYCExport()
        {
            SignIn("admin", "admin123");
            object[] after = null;
            Run(() =>
            {
                // The panel is built on its own, with no client form around it.
                using (OClientBrokOfficeDetail panel = new OClientBrokOfficeDetail())
                {
                    panel.FATCATINNo.EditValue = "TIN12345";
                    panel.FATCADate.EditValue = new DateTime(2024, 5, 1);
                    panel.FATCACountry.EditValue = "IN";
                    panel.AnnualIncomeAmount.EditValue = 500000d;
                    panel.CKYCExportDate.EditValue = new DateTime(2024, 5, 2);
                    panel.CKYCExportBy.EditValue = "admin";
                    panel.RefresAction();
                    after = new[] { panel.FATCATINNo.EditValue, panel.FATCADate.EditValue, panel.FATCACountry.EditValue, panel.AnnualIncomeAmount.EditValue, panel.CKYCExportDate.EditValue, panel.CKYCExportBy.EditValue };
                }
            });

            // After the reset, five values are null, but CKYCExportBy comes back as an empty
            // string, not null.
            Assert.Equal(new object[] { null, null, null, null, null, string.Empty }, after);
        }

        [Fact]
        public void OnlyARegisteredClientIsDeleted()
        {
            SignIn("admin", "admin123");
            Assert.Contains("1 Record Added Or Updated.", Run(() => SaveNewClient("N0003", "ABCPN3456Q")));
            // Each call builds a form for the given code and deletes it, so C0001 and N0003 are
            // tried in separate forms.
            Func<string, List<string>> delete = code => Run(() =>
            {
                using (ClientMasterDetailForm form = new ClientMasterDetailForm(code))
                    form.DeleteAction();
            });

            // C0001 is an existing client that is refused, while the just-created N0003 is deleted
            // and is then no longer found by GetClientHelp.
            Assert.Contains("Only Registered Account Can Be Deleted.", delete("C0001"));
            Assert.Contains("1 Record Deleted.", delete("N0003"));
            Assert.Empty(DB.GetClientHelp(string.Empty, "N0003"));
        }

        /// <summary>
        /// With a registered client loaded, another code typed in the code box (not yet tabbed out
        /// of) is not deleted: the delete waits for that code to load.
        /// </summary>
        [Fact]
        public void DeleteWaitsUntilATypedCodeIsLoaded()
        {
            SignIn("admin", "admin123");
            Assert.Contains("1 Record Added Or Updated.", Run(() => SaveNewClient("N0004", "ABCPN4567Q")));
            Assert.Contains("1 Record Added Or Updated.", Run(() => SaveNewClient("N0005", "ABCPN5678Q")));
            List<string> messages = Run(() =>
            {
                using (ClientMasterDetailForm form = new ClientMasterDetailForm("N0004"))
                {
                    HelpButtonEdit code = Field<HelpButtonEdit>(form, "ClientCodeHelpButtonEdit");
                    // The non-public focus handler is invoked through reflection to mark that the
                    // code box was entered; the new code is then set without leaving the box.
                    form.GetType().GetMethod("ClientCodeHelpButtonEdit_GotFocus", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { code, EventArgs.Empty });
                    code.EditValue = "N0005";
                    form.DeleteAction();
                }
            });

            Assert.Contains("First Press Tab then Delete Data", messages);
            // N0005 must still exist after the refused delete.
            Assert.NotEmpty(DB.GetClientHelp(string.Empty, "N0005"));
        }

        /// <summary>
        /// Each factory returns a new record that its validator accepts, so a test can blank a
        /// field on one copy without touching the other; every one uses client "N1".
        /// </summary>
        static ClientKYCMaster Kyc() { return new ClientKYCMaster { ClientCode = "N1", PanNo = "ABCPN1234Q", ClientType = "I", Dob = new DateTime(1990, 1, 1) }; }
        static AddressMaster Address() { return new AddressMaster { ClientCode = "N1", AddressType = "C", AddressLine1 = "L1", AddressPincode = "400001", AddressState = "MH", AddressCountry = "IN", AddressPrimary = "Y" }; }
        static BankDetail Bank() { return new BankDetail { ClientCode = "N1", PrimaryFlag = "Y", BankAccountNumber = "123", BankAccountType = "SB", BankCode = "HDFC", BankAddress1 = "A1", BankPincode = "400001", BankState = "MH", BankCountry = "IN" }; }
        static DepositoryDetail Depository() { return new DepositoryDetail { ClientCode = "N1", DepositoryType = "CDSL", DepositoryID = "12081600", DepositoryClientID = "00012345", POAFlag = "N", PrimaryFlag = "Y" }; }
        static ContactDetail Contact() { return new ContactDetail { ClientCode = "N1", ContactType = "M", PrimaryFlag = "Y", ActiveFlag = "Y", ContactNo = "9820012345" }; }
        static ClientSegmentMaster Segment() { return new ClientSegmentMaster { ClientCode = "N1", ExchangeID = "NSE", SegmentID = "CAP", TradingAllow = "Y" }; }
        /// <summary>
        /// The brokerage record is keyed by AccountID, not ClientCode, and starts on today's date.
        /// </summary>
        static ClientBrokerageMapping Brokerage() { return new ClientBrokerageMapping { AccountID = "N1", ExchangeID = "ALL", SegmentID = "CAP", SlabID = "STD", StartDate = DateTime.Today, UpToDec = 2, RoundTruncFlag = "R" }; }

        /// <summary>A valid record passes; the same record without the field fails on that field (list validators on its row).</summary>
        [Theory]
        [InlineData("KYC", "PanNo")]
        [InlineData("KYC", "Dob")]
        [InlineData("Address", "AddressLine1")]
        [InlineData("Address", "AddressPincode")]
        [InlineData("Bank", "BankAccountNumber")]
        [InlineData("Depository", "DepositoryClientID")]
        [InlineData("Contact", "ActiveFlag")]
        [InlineData("Segment", "TradingAllow")]
        [InlineData("Brokerage", "SlabID")]
        public void ValidatorsRequireTheirFields(string section, string field)
        {
            // The dictionary stores the factory, not a record, so two separate records can be
            // built: one that must pass and one that is changed.
            Func<Func<object>, IValidator, object[]> pair = (make, validator) => new object[] { make, validator };
            var cases = new Dictionary<string, object[]>
            {
                { "KYC", pair(Kyc, new ClientKYCMasterValidation()) },
                { "Address", pair(() => new List<AddressMaster> { Address() }, new AAddressMasterValidation()) },
                { "Bank", pair(() => new List<BankDetail> { Bank() }, new BBankDetailValidation()) },
                { "Depository", pair(() => new List<DepositoryDetail> { Depository() }, new DDepositoryDetailValidation()) },
                { "Contact", pair(() => new List<ContactDetail> { Contact() }, new CContactDetailValidation()) },
                { "Segment", pair(() => new List<ClientSegmentMaster> { Segment() }, new CClientSegmentMasterValidation()) },
                { "Brokerage", pair(Brokerage, new ClientBrokerageMappingValidation()) },
            };
            var make = (Func<object>)cases[section][0];
            var validator = (IValidator)cases[section][1];
            // The untouched record must pass first, which shows that the later failure comes only
            // from the blanked field.
            Assert.True(validator.Validate(new ValidationContext<object>(make())).IsValid);

            object record = make();
            // List validators get the list, but the field is cleared on its only row; for example,
            // ("Address", "AddressLine1") sets list[0].AddressLine1 to null.
            object row = record is System.Collections.IList list ? list[0] : record;
            row.GetType().GetProperty(field).SetValue(row, null);
            var result = validator.Validate(new ValidationContext<object>(record));
            Assert.False(result.IsValid);
            // EndsWith is used because an error on a list row can carry a prefixed property name
            // that still ends with the field's name; any error on another field fails the test.
            Assert.All(result.Errors, xx => Assert.EndsWith(field, xx.PropertyName));
        }
    }
}
