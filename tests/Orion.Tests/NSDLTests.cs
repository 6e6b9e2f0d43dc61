/*
 * Tests open the NSDL client view and modification forms for one client code. They change fields
 * on child controls reached by field name through Forms.Field, call SaveAction, and check the
 * result through DB or a freshly opened form. Each test that uses the screens signs in to NSDL01
 * first. The tests that leave a pending modification worth undoing delete it again, so later tests
 * in the shared "G" collection see the approved record. Message boxes raised on the UI thread come
 * back as strings, which are matched against the save summaries.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Dravonix.Desktop;
using Dravonix.Desktop.Controls;
using Dravonix.Desktop.Controls.NSDLControls;
using Dravonix.Desktop.Masters;
using Dravonix.Desktop.Repository;
using Dravonix.Models;
using Dravonix.Models.Login;
using Dravonix.Models.Security;
using Dravonix.Models.Masters;
using Dravonix.Models.MastersValidator;
using Xunit;
using static Orion.Tests.Forms;

namespace Orion.Tests
{
    // The NSDL client screens against the API stand-in: the view form loads a client by its code
    // and saves the back office and the bank; the modification form saves the sections, marks what
    // changed when reloaded and posts no section that fails its validation.
    [Collection("G")]
    public class NSDLTests
    {
        /// <summary>
        /// Most tests change and read back this one client, so they depend on running one at a
        /// time.
        /// </summary>
        const string Client = "10000001";

        static void SignIn()
        {
            Session.SignIn("admin", "admin123", "NSDL01");
            G.LoadCaches();
        }

        /// <summary>
        /// Runs the action on a UI thread; the message boxes it shows are read and closed.
        /// </summary>
        static List<string> Run(Action action)
        {
            return UiThread.Run(action, false);
        }

        /// <summary>
        /// Sets the view form's tab control to the named page; the view tests select the page of
        /// the section they edited before calling SaveAction.
        /// </summary>
        static void SelectTab(NSDLClientMasterDetailViewForm form, string page)
        {
            Field<DevExpress.XtraTab.XtraTabControl>(form, "xtraTabControl1").SelectedTabPage = Field<DevExpress.XtraTab.XtraTabPage>(form, page);
        }

        [Fact]
        public void ViewFormLoadsTheClientByCodeAndSavesTheBackOffice()
        {
            SignIn();
            string name = null, uid = null;
            int addresses = 0;
            bool signature = false;
            List<string> messages = Run(() =>
            {
                using (NSDLClientMasterDetailViewForm form = new NSDLClientMasterDetailViewForm(Client))
                {
                    name = form.detail.ClientName;
                    addresses = form.clientMasterDetail.addDetail.Count;
                    uid = form.clientMasterDetail.nomineeDetail.Single().UID;
                    // A non-null Image on the signature picture shows the form loaded the client's
                    // signature with the rest of the record.
                    signature = Field<ONSDLPictureEdit>(form, "onsdlPictureEdit1").Signature.Image != null;
                    // Only RiskCategory on the back-office section is changed; the save must then
                    // report one "1 Record Affected." and store "High".
                    Field<ONSDLClientBackOffice>(form, "oClientBrokOfficeDetail1").RiskCategory.EditValue = "High";
                    SelectTab(form, "xtraTabPage6");
                    form.SaveAction();
                }
            });

            Assert.Equal("Rahul Sharma", name);
            Assert.Equal(2, addresses);
            Assert.Equal("XXXXXXXX1098", uid);
            Assert.True(signature);
            Assert.Equal(new[] { "1 Record Affected." }, messages);
            // The record is read straight from DB, not from the form, so the assert checks what
            // was stored.
            NSDLClientMasterDetail saved = DB.GetNSDLClientMasterDetail(Client, "A", OrionExportFormatType.DataTable);
            Assert.Equal("High", saved.backofficeDetail.Single().RiskCategory);
        }

        [Fact]
        public void ViewFormSavesTheBankOfTheClientWithItsState()
        {
            SignIn();
            Run(() =>
            {
                using (NSDLClientMasterDetailViewForm form = new NSDLClientMasterDetailViewForm(Client))
                {
                    // Only UMRN is edited; the assert that BankState is still "MH" shows the saved
                    // bank row keeps the state it was loaded with.
                    Field<ONSDLBankDetailView>(form, "onsdlBankDetail1").UMRN.EditValue = "HDFC7000123456";
                    SelectTab(form, "xtraTabPage2");
                    form.SaveAction();
                }
            });

            NSDLBankDetail bank = DB.GetNSDLClientMasterDetail(Client, "A", OrionExportFormatType.DataTable).bankDetail.Single();
            Assert.Equal("HDFC7000123456", bank.UMRN);
            Assert.Equal("MH", bank.BankState);
        }

        [Fact]
        public void ModificationFormSavesTheSectionsAndMarksTheChangedAddress()
        {
            SignIn();
            Color before = Color.Empty, after = Color.Empty, unchanged = Color.Empty;
            string address = null, nominee = null;
            List<string> messages = Run(() =>
            {
                using (NSDLClientMasterDetailModForm form = new NSDLClientMasterDetailModForm(Client))
                {
                    ONSDLAddressAccountOpeningDetail section = Field<ONSDLAddressAccountOpeningDetail>(form, "oAddressDynamic1");
                    // The colour is captured before any edit, so a LightBlue line after reloading
                    // comes from the saved change and not from the form's startup look.
                    before = section.AddressLine1Text.BackColor;
                    section.AddressLine1Text.EditValue = "45 NEW LINK ROAD";
                    // The nominee's first grid row is edited through the grid view, so the change
                    // must reach the row the save posts.
                    Field<ONSDLNomineeAccountOpeningDetail>(form, "oNomineeAddress1").NomGridView.SetRowCellValue(0, "Address1", "45 NEW LINK ROAD");
                    form.SaveAction();
                }
                // A second form on the same client loads the pending modification: the edited
                // AddressLine1 must be LightBlue while the untouched City stays White.
                using (NSDLClientMasterDetailModForm form = new NSDLClientMasterDetailModForm(Client))
                {
                    ONSDLAddressAccountOpeningDetail section = Field<ONSDLAddressAccountOpeningDetail>(form, "oAddressDynamic1");
                    address = section.AddressLine1Text.EditValue as string;
                    after = section.AddressLine1Text.BackColor;
                    unchanged = section.CityText.BackColor;
                    nominee = form.clientMasterDetailModif.nomineeDetail.Single().Address1;
                }
            });

            Assert.NotEqual(Color.LightBlue, before);
            Assert.Equal("45 NEW LINK ROAD", address);
            Assert.Equal(Color.LightBlue, after);
            Assert.Equal(Color.White, unchanged);
            Assert.Equal("45 NEW LINK ROAD", nominee);
            // The save shows a single summary with a count per section, for example 1 KYC, 2
            // Address and 1 Nominee here.
            string summary = Assert.Single(messages);
            Assert.Contains("1 KYC Detail Updated", summary);
            Assert.Contains("2 Address Detail Updated", summary);
            Assert.Contains("1 Nominee Detail Updated", summary);
        }

        [Fact]
        public void ModificationFormPostsNoSectionThatFailsItsValidation()
        {
            SignIn();
            // pending starts true, so the final assert passes only if the last form loaded and
            // found no modification.
            bool pending = true;
            List<string> messages = Run(() =>
            {
                using (NSDLClientMasterDetailModForm form = new NSDLClientMasterDetailModForm(Client))
                {
                    // A first save in the same form; its counts must not be shown again for the
                    // sections that then fail their validation.
                    form.SaveAction();
                    // After the first save the client code is set again and ShowSavedClientDetail
                    // reloads what was saved, before the invalid edits are made.
                    Field<ONSDLHelpButtonEdit>(form, "ClientCodeHelpButtonEdit").EditValue = Client;
                    form.ShowSavedClientDetail();
                    // Clearing the nominee's name must produce "Nominee Name Can't Be Empty" and
                    // keep the nominee section from being posted.
                    Field<ONSDLNomineeAccountOpeningDetail>(form, "oNomineeAddress1").NomGridView.SetRowCellValue(0, "Name", null);
                    // Each string names a section field, its grid control and a column, split on
                    // '.'. That cell in the first row of the grid's bound DataTable is set to
                    // null, so the address, bank, contact and other-holder sections each fail
                    // validation.
                    foreach (var cell in new[] { "oAddressDynamic1.AddressGridControl.AddressPincode", "oBankDetailDynamic1.BankGridControl.BankAccountNumber", "oContactDynamic1.ContactGridControl.PrimaryFlag", "oDirectorDynamic1.OtherGridControl.Name" }.Select(xx => xx.Split('.')))
                        (Field<DevExpress.XtraGrid.GridControl>(Field<object>(form, cell[0]), cell[1]).DataSource as System.Data.DataTable).Rows[0][cell[2]] = null;
                    // This second save must report 0 for every failed section, while "1 Nominee
                    // Detail Updated" can only come from the first save.
                    form.SaveAction();
                }
                // The modification is deleted again, so the other tests start from the approved record.
                using (NSDLClientMasterDetailModForm form = new NSDLClientMasterDetailModForm(Client))
                    form.DeleteAction();
                // A fresh form whose clientMasterDetailModif is null shows that no modification is
                // left after the delete.
                using (NSDLClientMasterDetailModForm form = new NSDLClientMasterDetailModForm(Client))
                    pending = form.clientMasterDetailModif != null;
            });

            Assert.Contains(messages, xx => xx.Contains("Data Validation Failed") && xx.Contains("Nominee Name Can't Be Empty"));
            Assert.Contains(messages, xx => xx.Contains("1 Nominee Detail Updated"));
            Assert.Contains(messages, xx => xx.Contains("0 Nominee Detail Updated") && xx.Contains(" 0 Address") && xx.Contains(" 0 Bank") && xx.Contains(" 0 Contact") && xx.Contains(" 0 Other Holder"));
            Assert.Contains("1 Record Deleted.", messages);
            Assert.False(pending);
        }

        [Fact]
        public void ModificationFormPostsEveryNewAndEveryDeletedDocument()
        {
            SignIn();
            string[] ids = { "AADHAR", "PHOTO" };
            List<string> added = null, left = null;
            Run(() =>
            {
                using (NSDLClientMasterDetailModForm form = new NSDLClientMasterDetailModForm(Client))
                {
                    // Each new row gets a FilePath, which is what the later Select("FilePath IS
                    // NOT NULL") uses to find rows to mark.
                    foreach (string id in ids)
                        AddRow(Field<OClientDocument>(form, "oClientDocument1").DocumentGridView, new Dictionary<string, object> { { "AccountID", Client }, { "DocumentID", id }, { "DocumentFileName", id + ".pdf" }, { "FilePath", id + ".pdf" } });
                    form.SaveAction();
                }
                added = DB.GetNSDLAccountOpeningMain(Client, "A").documentDetail.Select(xx => xx.DocumentID).ToList();
                // Both are then deleted in one save, and the modification is deleted again.
                using (NSDLClientMasterDetailModForm form = new NSDLClientMasterDetailModForm(Client))
                {
                    // Every row with a file path is marked with Delete = "Y", including the two
                    // just added and any other row that has a path.
                    foreach (System.Data.DataRow row in (Field<OClientDocument>(form, "oClientDocument1").DocumentGridControl.DataSource as System.Data.DataTable).Select("FilePath IS NOT NULL"))
                        row["Delete"] = "Y";
                    form.SaveAction();
                }
                using (NSDLClientMasterDetailModForm form = new NSDLClientMasterDetailModForm(Client))
                    form.DeleteAction();
                left = DB.GetNSDLAccountOpeningMain(Client, "A").documentDetail.Select(xx => xx.DocumentID).ToList();
            });

            // Intersect keeps the order of added, so the assert also expects AADHAR to be stored
            // before PHOTO; other stored documents are ignored.
            Assert.Equal(ids, added.Intersect(ids));
            Assert.Empty(left.Intersect(ids));
        }

        [Fact]
        public void ModificationFormBindsTheEmptyDocumentsOfAClient()
        {
            SignIn();
            System.Data.DataTable documents = null;
            List<string> messages = Run(() =>
            {
                // The second client's documents are deleted first, as the screen's save does.
                DB.NSDLClientAODocModIUD("d", DB.GetNSDLAccountOpeningMain("10000002", "A").documentDetail);
                // With all its documents gone, the form must still bind an empty DataTable: zero
                // rows and no "no row at position" message box.
                using (NSDLClientMasterDetailModForm form = new NSDLClientMasterDetailModForm("10000002"))
                    documents = Field<OClientDocument>(form, "oClientDocument1").DocumentGridControl.DataSource as System.Data.DataTable;
            });

            Assert.DoesNotContain(messages, xx => xx.Contains("no row at position"));
            Assert.Equal(0, documents.Rows.Count);
        }

        [Fact]
        public void AddressListValidatesEachRow()
        {
            NSDLAddressMasterAO good = new NSDLAddressMasterAO() { ClientCode = Client, AddressType = "C", AddressLine1 = "12 MAROL ROAD", AddressPincode = "400069", AddressCountry = "IN" };
            NSDLAddressMasterAO noPincode = new NSDLAddressMasterAO() { ClientCode = Client, AddressType = "P", AddressLine1 = "7 SHANTI NAGAR", AddressCountry = "IN" };

            // The list validator checks each element: only the second row lacks a pincode, so
            // there is one failure, and its PropertyName carries the index [1].
            FluentValidation.Results.ValidationResult result = new NSDLAddressAccOpenListValidation().Validate(new List<NSDLAddressMasterAO>() { good, noPincode });

            FluentValidation.Results.ValidationFailure failure = Assert.Single(result.Errors);
            Assert.Equal("Pincode Can't Be Empty", failure.ErrorMessage);
            Assert.Contains("[1]", failure.PropertyName);
        }
    }
}
