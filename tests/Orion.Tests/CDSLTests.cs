/*
 * Each UI test signs in to CDSL01, builds a CDSL form for an account code inside Run and copies
 * what it needs into locals. The assertions run after Run returns. Click and Type move the focus
 * the way mouse and keyboard do, so an edit in a section that is left before saving takes the same
 * path as a user's edit. Modification tests open the same account twice, once to edit and save and
 * once to read the stored result. The last two tests call FluentValidation validators directly,
 * without any form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars.Navigation;
using Dravonix.Desktop;
using Dravonix.Desktop.Controls.CDSLControls;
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
    // The CDSL client screens against the API stand-in: the view form loads a client and saves the
    // back office; the modification form saves the sections and, reloaded, marks what changed.
    [Collection("G")]
    public class CDSLTests
    {
        static void SignIn()
        {
            // Unlike the other sign-ins, only the firm and the caches are set here.
            Session.SignIn("admin", "admin123", "CDSL01");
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
        /// Clicks the element's button in the section list, as the mouse does (the button takes the focus).
        /// </summary>
        static void Click(Form form, string element)
        {
            AccordionControlElement item = Field<AccordionControlElement>(form, element);
            // Finds the accordion's button whose Tag is the element. Single throws if there is
            // none or more than one.
            Button button = Field<AccordionControl>(form, "accordionControl1").Controls.OfType<Button>().Single(xx => xx.Tag == item);
            // Selecting first gives the button the focus, so the editor that held it loses it
            // before the click, as with the mouse. DoEvents then processes the queued messages.
            button.Select();
            button.PerformClick();
            Application.DoEvents();
        }

        /// <summary>
        /// Types the value into the editor as the user does: the editor takes the focus first.
        /// </summary>
        static void Type(DevExpress.XtraEditors.BaseEdit editor, string value)
        {
            // The editor holds the focus while its value changes, so a later Click takes the focus
            // away from it.
            editor.Focus();
            editor.EditValue = value;
        }

        [Fact]
        public void ViewFormLoadsTheClientAndSavesTheBackOffice()
        {
            SignIn();
            string name = null;
            int addresses = 0;
            bool signature = false;
            List<string> messages = Run(() =>
            {
                using (CDSLClientMasterDetailViewForm form = new CDSLClientMasterDetailViewForm("00000001"))
                {
                    // Client name, address count and whether a signature image is set are read
                    // from the loaded form for the checks below.
                    name = form.detail.ClientName;
                    addresses = form.clientMasterDetail.addDetail.Count;
                    signature = Field<OCDSLPictureEdit>(form, "ocdslPictureEdit1").Signature.Image != null;
                    Field<OCDSLClientBackOffice>(form, "oClientBrokOfficeDetail1").Remark.EditValue = "CALL BEFORE 11";
                    DevExpress.XtraTab.XtraTabControl tabs = Field<DevExpress.XtraTab.XtraTabControl>(form, "xtraTabControl1");
                    // Selects the tab page the save works on.
                    tabs.SelectedTabPage = Field<DevExpress.XtraTab.XtraTabPage>(form, "xtraTabPage6");
                    form.SaveAction();
                }
            });

            Assert.Equal("RAHUL SHARMA", name);
            Assert.Equal(2, addresses);
            Assert.True(signature);
            // The client master message shows on the back-office tab; the back office then saves.
            Assert.Equal(new[] { "1 Record Added Or Updated.", "1 Record Affected." }, messages);
            // Read back in status "A" with the SQL format. Single requires exactly one back office
            // row and one KYC row.
            CDSLClientMasterDetail saved = DB.GetCDSLClientMasterDetail("00000001", "A", OrionExportFormatType.SQL);
            Assert.Equal("CALL BEFORE 11", saved.backofficeDetail.Single().Remark);
            Assert.Equal("RAHUL SHARMA", saved.kycDetail.Single().ClientName);
        }

        /// <summary>
        /// The first form records the address line's colour, changes the line and saves. The
        /// reloaded form must show the new value, with the changed box coloured LightBlue and the
        /// untouched city box White.
        /// </summary>
        [Fact]
        public void ModificationFormSavesSectionsAndMarksTheChangedAddress()
        {
            SignIn();
            Color before = Color.Empty, after = Color.Empty, unchanged = Color.Empty;
            string shown = null;
            List<string> messages = Run(() =>
            {
                using (CDSLClientMasterDetailModifForm form = new CDSLClientMasterDetailModifForm("00000001"))
                {
                    OCDSLAddressAccountOpeningDetail address = Field<OCDSLAddressAccountOpeningDetail>(form, "oAddressDynamic1");
                    before = address.AddressLine1Text.BackColor;
                    address.AddressLine1Text.EditValue = "21 NEPEAN SEA ROAD";
                    form.SaveAction();
                }
                using (CDSLClientMasterDetailModifForm form = new CDSLClientMasterDetailModifForm("00000001"))
                {
                    OCDSLAddressAccountOpeningDetail address = Field<OCDSLAddressAccountOpeningDetail>(form, "oAddressDynamic1");
                    shown = address.AddressLine1Text.EditValue as string;
                    after = address.AddressLine1Text.BackColor;
                    unchanged = address.CityText.BackColor;
                }
            });

            // The colour before editing is not LightBlue, so the colour after reload comes from
            // the saved change and not from the first load.
            Assert.NotEqual(Color.LightBlue, before);
            Assert.Equal("21 NEPEAN SEA ROAD", shown);
            Assert.Equal(Color.LightBlue, after);
            Assert.Equal(Color.White, unchanged);
            // POA and BO-UCC linking keep their own counts: one POA row, no linking change.
            string summary = Assert.Single(messages);
            Assert.Contains("1 KYC Detail Updated", summary);
            Assert.Contains("2 Address Detail Updated", summary);
            Assert.Contains("1 POA Detail Updated", summary);
            Assert.Contains("0 BO UCC Linking Detail Updated", summary);
        }

        [Fact]
        public void ModificationFormSavesASubTypePickedFromTheList()
        {
            SignIn();
            string picked = null;
            List<string> messages = Run(() =>
            {
                using (CDSLClientMasterDetailModifForm form = new CDSLClientMasterDetailModifForm("00000002"))
                {
                    DevExpress.XtraEditors.LookUpEdit subType = Field<DevExpress.XtraEditors.LookUpEdit>(form, "SubTypeLookUpEdit");
                    // Takes the Code of the first row in the lookup's DataTable; an empty list
                    // would throw here.
                    picked = (string)((System.Data.DataTable)subType.Properties.DataSource).Rows[0]["Code"];
                    subType.EditValue = picked;
                    form.SaveAction();
                }
            });

            // The first listed sub-type is expected to be "01-01", and saving it gives a single
            // KYC summary.
            Assert.Equal("01-01", picked);
            Assert.Contains("1 KYC Detail Updated", Assert.Single(messages));
        }

        [Fact]
        public void ModificationFormSavesTheEditOfASectionLeftBeforeSave()
        {
            SignIn();
            string address = null, bank = null;
            List<string> messages = Run(() =>
            {
                using (CDSLClientMasterDetailModifForm form = new CDSLClientMasterDetailModifForm("00000001"))
                {
                    // The form is shown and its messages processed before Click, which needs the
                    // accordion's buttons.
                    form.Show();
                    Application.DoEvents();
                    Click(form, "AddressDetailAccordionControlElement");
                    Type(Field<OCDSLAddressAccountOpeningDetail>(form, "oAddressDynamic1").AddressLine2Text, "COLABA");
                    // Clicking the bank section leaves the address section with its typed change
                    // still pending. The reload below checks that this change was saved too.
                    Click(form, "BankDetailAccordionControlElement");
                    Type(Field<OCDSLBankAccountOpeningDetail>(form, "oBankDetailDynamic1").AddressLine2Text, "NARIMAN POINT");
                    form.SaveAction();
                }
                using (CDSLClientMasterDetailModifForm form = new CDSLClientMasterDetailModifForm("00000001"))
                {
                    address = Field<OCDSLAddressAccountOpeningDetail>(form, "oAddressDynamic1").AddressLine2Text.EditValue as string;
                    bank = Field<OCDSLBankAccountOpeningDetail>(form, "oBankDetailDynamic1").AddressLine2Text.EditValue as string;
                }
            });

            Assert.Contains("1 Bank Detail Updated", Assert.Single(messages));
            Assert.Equal("COLABA", address);
            Assert.Equal("NARIMAN POINT", bank);
        }

        [Fact]
        public void ModificationFormRefusesAnEmptyPAN()
        {
            SignIn();
            List<string> messages = Run(() =>
            {
                using (CDSLClientMasterDetailModifForm form = new CDSLClientMasterDetailModifForm("00000001"))
                {
                    Field<Dravonix.Desktop.Controls.OTextEdit>(form, "PANNoTextEdit").EditValue = null;
                    form.SaveAction();
                }
            });

            // Both the general failure heading and the PAN message must be in the same text.
            Assert.Contains(messages, xx => xx.Contains("Data Validation Failed") && xx.Contains("PAN Number Can't Be Empty"));
        }

        [Fact]
        public void BOUCCLinkingListValidatesEachRow()
        {
            CDBOUCCLinkingAO good = new CDBOUCCLinkingAO() { PurposeCode = "01", ConsentFlag = "Y", ExchangeID = "12", UCCCode = "C0001", SegmentID = "01" };
            CDBOUCCLinkingAO noConsent = new CDBOUCCLinkingAO() { PurposeCode = "01", ExchangeID = "12", UCCCode = "C0001", SegmentID = "01" };

            // The list validator checks every row. Only the second row lacks a consent flag.
            FluentValidation.Results.ValidationResult result = new CDSLBOUCCLinkingValidationList().Validate(new List<CDBOUCCLinkingAO>() { good, noConsent });

            FluentValidation.Results.ValidationFailure failure = Assert.Single(result.Errors);
            Assert.Equal("Consent Flag Can't Be Empty", failure.ErrorMessage);
            // Exactly one failure. Its property name carries the zero-based index [1], which
            // points at the second row.
            Assert.Contains("[1]", failure.PropertyName);
        }

        [Theory]
        [InlineData("RAHUL SHARMA", "ABCPS1234K", null)]
        [InlineData("RAHUL", "ABCPS1234K", "Last Name Can't Be Empty")]
        [InlineData("RAHUL SHARMA", "ABCPS1234KX", "PAN Number Can Have Max 10 Charater's")]
        public void KYCRecordNeedsAFullNameAndAPAN(string name, string pan, string message)
        {
            // The first and third parts become the first and last names. For the one-word case the
            // third part must be empty, since that case expects the last-name message.
            string[] parts = G.SplitName(name);
            CDSLClientKYCMasterAO kyc = new CDSLClientKYCMasterAO()
            {
                AccountID = "00000001", AccountName = name, ClientFirstName = parts[0], ClientLastName = parts[2], PANNo = pan,
                BranchID = "HO", Category = "1", Type = "01", SubType = "01-01", ProductCode = "01"
            };

            FluentValidation.Results.ValidationResult result = new CDSLClientKYCMasterAOValidation().Validate(kyc);

            // SingleOrDefault gives null when there is no error and throws when there is more than
            // one. Each case therefore allows at most one failure: none for a full name with a
            // 10-character PAN, one for a one-word name or an 11-character PAN.
            Assert.Equal(message, result.Errors.Select(xx => xx.ErrorMessage).SingleOrDefault());
        }
    }
}
