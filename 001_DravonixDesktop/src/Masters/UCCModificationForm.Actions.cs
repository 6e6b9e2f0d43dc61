/*
 * Runs the client modification screen: loading a client by code, resetting it, deleting it,
 * switching between its detail panels and marking edited fields. ViewAction loads a client and
 * enables the detail sections in the accordion. RefreshControl and RefreshMainControl put the form
 * back to a blank state and null every cached detail list. The client code editor's Tag holds the
 * code that was last loaded, and ViewAction uses it to skip reloading the same client. Each
 * editor's Tag also holds its loaded value, and Event_EditValueChanged compares against it to
 * shade fields the user has changed.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList;
using FluentValidation.Results;
using Newtonsoft.Json;
using Dravonix.Desktop.API;
using Dravonix.Desktop.Controls;
using Dravonix.Desktop.Properties;
using Dravonix.Desktop.Repository;
using Dravonix.Models;
using Dravonix.Models.Masters;
using Dravonix.Models.Reports.Masters;
using Dravonix.Utility;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;

namespace Dravonix.Desktop.Masters
{
    public partial class UCCModificationForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Resets the whole screen. The cached data and header editors are cleared first, then each
        /// detail control is cleared and its accordion section disabled, so no section can be
        /// opened until a client is loaded again. The KYC section becomes the active element.
        /// </summary>
        public void RefreshControl()
        {
            // Flags and tags are reset before RefreshMainControl nulls the cached lists, so
            // nothing still refers to the old client's values.
            RefreshBooleanVarialble();
            RefreshTag();
            RefreshMainControl();
            okycMasterControl1.RefreshControl();
            AddressDetailAccordionControlElement.Enabled = false;
            oAddressDynamic1.RefreshAction();
            // The grid source is cleared after the control's own refresh, so the grid shows no
            // rows of the old client.
            oAddressDynamic1.AddressGridControl.DataSource=null;
            BankDetailAccordionControlElement.Enabled = false;
            oBankDetailDynamic1.RefreshAction();
            oBankDetailDynamic1.BankGridControl.DataSource = null;
            DepositoryDetailAccordionControlElement.Enabled = false;
            oDepositoryDynamic1.RefreshAction();
            oDepositoryDynamic1.DepositoryGridControl.DataSource = null;
            ContactDetailAccordionControlElement.Enabled = false;
            oContactDynamic1.RefreshAction();
            oContactDynamic1.ContactGridControl.DataSource = null;
            DirectoryDetailAccordionControlElement.Enabled = false;
            oDirector1.RefreshAction();
            oDirector1.DirectorGridControl.DataSource = null;
            ExchangeDetailAccordionControlElement.Enabled = false;
            oClientExchange1.RefresAction();
            NomineeAccordionControlElement.Enabled = false;
            // Here the grid source is cleared before RefreshAction, in the reverse order from the
            // sections above.
            oNomineeAddressModify1.NomineeGridControl.DataSource = null;
            oNomineeAddressModify1.RefreshAction();
            DocumentDetailAccordionControlElement.Enabled = false;
            // The document grids are only unbound; these controls get no RefreshAction call here.
            OClientDocumentControl.DocumentGridControl.DataSource = null;
            BackOffDetailAccordionControlElement.Enabled = false;
            OClientBackOfficeControl.RefresAction();
            DirectorDocAccordionControlElement.Enabled = false;
            ODirectorDocumentControl.DocumentGridControl.DataSource = null;
            ODirectorDocumentControl.RelatedPersonGridControl.DataSource = null;
            ActiveElement = KYCDetailAccordionControlElement;
        }
        /// <summary>
        /// Clears the header editors and sets their defaults: client type "I", status "01",
        /// modification flag "N". It also nulls every cached detail collection, so the next load
        /// has to fetch them again.
        /// </summary>
        public void RefreshMainControl()
        {
            // Clearing the Tag drops the "already loaded" marker, so the next ViewAction reloads
            // even the same code.
            ClientCodeHelpButtonEdit.Tag = null;
            ClientCodeHelpButtonEdit.EditValue = null;
            PANNoTextEdit.EditValue = null;
            ClientTypeLookUpEdit.EditValue = "I";
            StatusLookUpEdit.EditValue = "01";
            ClientNameTextEdit.EditValue = null;
            DateOfBirthEdit.EditValue = null;
            BranchButtonEdit.EditValue = null;
            SubBranchButtonEdit.EditValue = null;
            RMButtonEdit.EditValue = null;
            ModificationStatusCheckEdit.EditValue = "N";
            clientKYCMaster = null;
            addressMasters = null;
            bankDetails = null;
            depositoryDetails = null;
            contactDetails = null;
            relatedPersonDetails = null;
            clientExchangeDetails = null;
            clientSegmentMasters = null;
            nominees = null;
            clientDocuments = null;
            clientBackOfficeDetails = null;
            directorDocuments = null;
        }
        /// <summary>
        /// Closes the form. Any unsaved edits are not checked here.
        /// </summary>
        public void ExitAction()
        {
            Close();
        }
        /// <summary>
        /// Loads the client whose code is in the help editor. An empty code resets the form. A code
        /// equal to the Tag is treated as already loaded and returns early. A code whose account
        /// type is not "CLIENT" is rejected and the form is reset. Otherwise the saved detail is
        /// shown, and the sections are enabled once a KYC master exists.
        /// </summary>
        public void ViewAction()
        {
            if (string.IsNullOrEmpty(Util.ToOrionString(ClientCodeHelpButtonEdit.EditValue)))
            {
                RefreshAction();
                return;
            }
            // detail must exist before ClientMasterMainDetail and the later read of
            // detail.ClientCode. Other handlers, such as the client type change, also write into
            // it.
            if (detail == null) { detail = new Dravonix.Models.Masters.ClientMasterMainDetail(); }
            
            ClientMasterMainDetail();
            var ccode = ClientCodeHelpButtonEdit.HelpObject as Dravonix.Models.Reports.Masters.ClientMasterHelp;
            // Stops early when the code was loaded before. For example, Tag "C001" and EditValue
            // "C001" mean nothing is reloaded.
            if (Util.ToOrionString(ClientCodeHelpButtonEdit.Tag) == Util.ToOrionString(ClientCodeHelpButtonEdit.EditValue)) { return; }
            // Searches with an empty first argument and the typed code, and keeps only the first
            // match. If nothing matches, the account-type check is skipped and loading goes on.
            var data = DB.GetClientHelp(string.Empty, Util.ToOrionString(ClientCodeHelpButtonEdit.EditValue), AccountType.Client).FirstOrDefault();
            if(data != null)
            {
                if (!data.AccountType.Equals("CLIENT"))
                {
                    OrionMessageBox.Show("This Not a Client, Please Select Client Not " + data.AccountType, "Disclaimer!!!", MessageBoxButtons.OK);
                    ClientCodeHelpButtonEdit.EditValue = string.Empty;
                    RefreshAction();
                    ClientCodeHelpButtonEdit.Focus();
                    return;
                }
            }
            // By this point the Tag differs from the code, because equality already returned
            // above.
            if (Util.ToOrionString(ClientCodeHelpButtonEdit.Tag) != Util.ToOrionString(ClientCodeHelpButtonEdit.EditValue))
            {
                // RefreshControl also clears the code editor through RefreshMainControl, so the
                // next line puts the code back from detail.ClientCode.
                if (ccode != null) { RefreshControl(); }
                ClientCodeHelpButtonEdit.EditValue = Util.ToOrionString(detail.ClientCode);
            }
            // Marks this code as loaded, so a repeated ViewAction with the same code returns at
            // the Tag check.
            ClientCodeHelpButtonEdit.Tag = Util.ToOrionString(ClientCodeHelpButtonEdit.EditValue);
            // Runs after the Tag is set, so a code that fails the pattern test is still marked as
            // loaded.
            if (!G.PatternTesting(Util.ToOrionString(ClientCodeHelpButtonEdit.EditValue))){ OrionMessageBox.Show("Invalid Charecter Or Blank Code!"); return; }
            ShowSavedClientDetail();
            if(KycMaster != null)
            {
                AddressDetailAccordionControlElement.Enabled = true;
                BankDetailAccordionControlElement.Enabled = true;
                DepositoryDetailAccordionControlElement.Enabled = true;
                ContactDetailAccordionControlElement.Enabled = true;
                // Director and legal-entity document sections apply only when the client type is
                // not "I".
                if (Util.ToOrionString(ClientTypeLookUpEdit.EditValue) == ("I"))
                {
                    DirectoryDetailAccordionControlElement.Enabled = false;
                    DirectorDocAccordionControlElement.Enabled = false;
                }
                else
                {
                    DirectoryDetailAccordionControlElement.Enabled = true;
                    DirectorDocAccordionControlElement.Enabled = true;
                }
                ExchangeDetailAccordionControlElement.Enabled = true;
                NomineeAccordionControlElement.Enabled = true;
                DocumentDetailAccordionControlElement.Enabled = true;
                BackOffDetailAccordionControlElement.Enabled = true;
            }
        }
        /// <summary>
        /// Deletes the loaded client through the API after a role check and a Yes/No confirmation.
        /// On HTTP 200 it shows how many records were deleted and resets the form. On any other
        /// status it logs the raw body and shows it as an error model. Any exception is logged and
        /// its message is shown.
        /// </summary>
        public void DeleteAction()
        {
            try
            {
                // When the role check fails, the method returns without a message of its own.
                if (!G.IsInRole("ClientMasterDelete",true)) { return; }
                if (OrionMessageBox.Show("Are you sure you want to delete " + Util.ToOrionString(ClientCodeHelpButtonEdit.EditValue), "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.No) { return; }
                ApiService apiService = new ApiService();
                // Sends the client code and the ReqFrom value ACCMODIF as query parameters.
                var response = apiService.DeleteResponse("Masters/AccountMaster/Delete?Code=" + Util.ToOrionString(ClientCodeHelpButtonEdit.EditValue) + "&ReqFrom=ACCMODIF");
                if (response.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    // The body is read as a decimal and waited on synchronously, so the UI thread
                    // blocks until it is parsed.
                    var readTask = response.Content.ReadAsAsync<decimal>();
                    readTask.Wait();
                    // The "{0:0}" format drops decimals. A result of 1 shows "1 Record Deleted."
                    OrionMessageBox.Show(string.Format("{0:0} Record Deleted.", readTask.Result));
                    // This reset matches RefreshControl in most steps, but it leaves the accordion
                    // sections enabled. Instead it hides all panels and shows only the KYC panel.
                    RefreshTag();
                    RefreshBooleanVarialble();
                    RefreshMainControl();
                    okycMasterControl1.RefreshControl();
                    oAddressDynamic1.RefreshAction();
                    oBankDetailDynamic1.RefreshAction();
                    oDepositoryDynamic1.RefreshAction();
                    oContactDynamic1.RefreshAction();
                    oDirector1.RefreshAction();
                    oClientExchange1.RefresAction();
                    oNomineeAddressModify1.RefreshAction();
                    HideControl();
                    KYCDetailAccordionControlElement.Image = Resources.IconSetSigns3_16x16;
                    okycMasterControl1.Visible = true;
                    OClientDocumentControl.DocumentGridControl.DataSource = null;
                    OClientBackOfficeControl.RefresAction();
                    ODirectorDocumentControl.DocumentGridControl.DataSource = null;
                    ODirectorDocumentControl.RelatedPersonGridControl.DataSource = null;
                }
                else
                {
                    // The body is read twice: as text for the log, then as an ExceptionModel for
                    // the error dialog.
                    var data = response.Content.ReadAsStringAsync();
                    Logger.Log(data.Result);
                    var errorModel = response.Content.ReadAsAsync<ExceptionModel>();
                    G.ShowError(errorModel.Result);
                }
            }
            catch (Exception ex)
            {
                Logger.Log(ex);
                OrionMessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Offers to copy the client's primary address into the nominee address fields. The source
        /// is the first row of the address grid with AddressType "C" and AddressPrimary "Y".
        /// Without such a row nothing happens.
        /// </summary>
        private void NameText_Validating(object sender, CancelEventArgs e)
        {
            var addressMaster = Util.ToListof<AddressMaster>(oAddressDynamic1.AddressGridControl.DataSource as DataTable).Where(xx => xx.AddressType.Equals("C") && xx.AddressPrimary.Equals("Y")).FirstOrDefault();
            if (addressMaster == null) { return; }
            if (Util.IsNullOrEmpty(oNomineeAddressModify1.AddressLine1Text.EditValue) &&
                OrionMessageBox.Show("IS Nominee Address Same As First Holder Address ?", "Nominee Address Detail", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                // Copies fourteen fields in all: three address lines, city, pincode, district,
                // state, country, other state, and the proof type, other proof, reference, date
                // and expiry.
                oNomineeAddressModify1.AddressLine1Text.EditValue = addressMaster.AddressLine1;
                oNomineeAddressModify1.AddressLine2Text.EditValue = addressMaster.AddressLine2;
                oNomineeAddressModify1.AddressLine3Text.EditValue = addressMaster.AddressLine3;
                oNomineeAddressModify1.CityText.EditValue = addressMaster.AddressCity;
                oNomineeAddressModify1.PincodeText.EditValue = addressMaster.AddressPincode;
                oNomineeAddressModify1.DistrictText.EditValue = addressMaster.District;
                oNomineeAddressModify1.StateText.EditValue = addressMaster.AddressState;
                oNomineeAddressModify1.CountryText.EditValue = addressMaster.AddressCountry;
                oNomineeAddressModify1.OtherStateText.EditValue = addressMaster.AddressStateOther;
                oNomineeAddressModify1.ProofText.EditValue = addressMaster.AddressProof;
                oNomineeAddressModify1.OtherProofText.EditValue = addressMaster.AddressProofOther;
                oNomineeAddressModify1.ProofRefNoText.EditValue = addressMaster.AddressProofRef;
                oNomineeAddressModify1.ProofDateText.EditValue = addressMaster.AddressProofDate;
                oNomineeAddressModify1.ExpiryDateText.EditValue = addressMaster.AddressProofExpiry;
            }
        }
        /// <summary>
        /// Copies the same primary address, with the same rule, into the director control's address
        /// fields instead of the nominee's. It shows the same nominee-worded prompt.
        /// </summary>
        private void NameText_Validating1(object sender, CancelEventArgs e)
        {
            var addressMaster = Util.ToListof<AddressMaster>(oAddressDynamic1.AddressGridControl.DataSource as DataTable).Where(xx => xx.AddressType.Equals("C") && xx.AddressPrimary.Equals("Y")).FirstOrDefault();
            if (addressMaster == null) { return; }
            if (Util.IsNullOrEmpty(oDirector1.AddressLine1Text.EditValue) &&
                OrionMessageBox.Show("IS Nominee Address Same As First Holder Address ?", "Nominee Address Detail", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                oDirector1.AddressLine1Text.EditValue = addressMaster.AddressLine1;
                oDirector1.AddressLine2Text.EditValue = addressMaster.AddressLine2;
                oDirector1.AddressLine3Text.EditValue = addressMaster.AddressLine3;
                oDirector1.CityText.EditValue = addressMaster.AddressCity;
                oDirector1.PincodeText.EditValue = addressMaster.AddressPincode;
                oDirector1.DistrictText.EditValue = addressMaster.District;
                oDirector1.StateText.EditValue = addressMaster.AddressState;
                oDirector1.CountryText.EditValue = addressMaster.AddressCountry;
                oDirector1.OtherStateText.EditValue = addressMaster.AddressStateOther;
                oDirector1.ProofText.EditValue = addressMaster.AddressProof;
                oDirector1.OtherProofText.EditValue = addressMaster.AddressProofOther;
                oDirector1.ProofRefNoText.EditValue = addressMaster.AddressProofRef;
                oDirector1.ProofDateText.EditValue = addressMaster.AddressProofDate;
                oDirector1.ExpiryDateText.EditValue = addressMaster.AddressProofExpiry;
            }
        }
        /// <summary>
        /// Runs ValidateData and then clears FormActiveControl, on every exit from the client code
        /// editor.
        /// </summary>
        private void ClientCodeHelpButtonEdit_Validating(object sender, CancelEventArgs e)
        {
            ValidateData();
            FormActiveControl = string.Empty;
        }
        /// <summary>
        /// Passes the chosen client type to the KYC control, the exchange control and detail. When
        /// the code came from a ClientMasterHelp selection, it also applies the individual or
        /// non-individual settings and toggles the director sections.
        /// </summary>
        private void ClientTypeLookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            // An empty value leaves every dependent control with its previous type.
            if ( Util.IsNullOrEmpty( ClientTypeLookUpEdit.EditValue)) { return; }
            okycMasterControl1.SetClientType(Util.ToOrionString( ClientTypeLookUpEdit.EditValue));
            // HelpObject is a ClientMasterHelp only after a client is picked through the help
            // editor. Without one, the layout switch and section toggling are skipped.
            if (ClientCodeHelpButtonEdit.HelpObject is ClientMasterHelp)
            {
                if (Util.ToOrionString(ClientTypeLookUpEdit.EditValue) == ("I"))
                {
                    ApplyIndividualSetting();
                    DirectoryDetailAccordionControlElement.Enabled = false;
                    DirectorDocAccordionControlElement.Enabled = false;
                }
                else
                {
                    ApplyNonIndividualSetting();
                    DirectoryDetailAccordionControlElement.Enabled = true;
                    DirectorDocAccordionControlElement.Enabled = true;
                }
            }
            // If the value's string form is empty, the type falls back to "I".
            if (string.IsNullOrEmpty( Util.ToOrionString(ClientTypeLookUpEdit.EditValue))) 
            {
                oClientExchange1.Category = "I";
                detail.ClientType = "I";
                return; 
            }
            oClientExchange1.Category = Util.ToOrionString(ClientTypeLookUpEdit.EditValue);
            // Writes into detail, which ViewAction creates when it is null.
            detail.ClientType = Util.ToOrionString(ClientTypeLookUpEdit.EditValue);
        }
        /// <summary>
        /// Makes the sub-branch editor depend on the chosen branch and copies the branch into
        /// detail when detail exists. An empty branch clears both.
        /// </summary>
        private void BranchButtonEdit_EditValueChanged(object sender, EventArgs e)
        {
            if(!string.IsNullOrEmpty( Util.ToOrionString(BranchButtonEdit.EditValue)))
            {
                SubBranchButtonEdit.MainBranchControlName = Util.ToOrionString(BranchButtonEdit.EditValue); if (detail != null) { detail.Branch = Util.ToOrionString(BranchButtonEdit.EditValue); }
            }
            else { SubBranchButtonEdit.MainBranchControlName = string.Empty; if (detail != null) { detail.Branch = string.Empty; } }
            
        }
        /// <summary>
        /// Shows the panel for the clicked accordion section, chosen by its caption text, after
        /// HideControl hides the others. A client code must be entered first.
        /// </summary>
        private void AccordionControl1_ElementClick(object sender, DevExpress.XtraBars.Navigation.ElementClickEventArgs e)
        {
            if (string.IsNullOrEmpty(Util.ToOrionString(ClientCodeHelpButtonEdit.EditValue))) { OrionMessageBox.Show("Client Code Can't Be Empty"); return; }
            // The clicked element becomes active before the switch, so it stays active even for an
            // unknown caption.
            ActiveElement = e.Element;
            switch (e.Element.Text)
            {
                case "KYC Detail":
                    HideControl();
                    okycMasterControl1.Visible = true;
                    break;
                case "Address Detail":
                    HideControl();
                    oAddressDynamic1.Visible = true;
                    break;
                case "Depository Detail":
                    HideControl();
                    oDepositoryDynamic1.Visible = true;
                    break;
                case "Contact Detail":
                    HideControl();
                    oContactDynamic1.Visible = true;
                    break;
                case "Director Detail":
                    HideControl();
                    oDirector1.Visible = true;
                    break;
                case "Nominee Detail":
                    HideControl();
                    oNomineeAddressModify1.Visible = true;
                    break;
                case "Exchange Detail":
                    HideControl();
                    oClientExchange1.Visible = true;
                    break;
                // The brokerage and custom-field captions hide every panel and show none in its
                // place.
                case "Brokerage Detail":
                    HideControl();

                    break;
                case "Bank Detail":
                    HideControl();
                    oBankDetailDynamic1.Visible = true;
                    break;
                case "Client Custom Field":
                    HideControl();

                    break;
                case "Client Back Office Detail":
                    HideControl();
                    OClientBackOfficeControl.Visible = true;
                    break;
                case "Document Detail":
                    HideControl();
                    OClientDocumentControl.Visible = true;
                    break;
                case "Legal Entity Documents":
                    HideControl();
                    ODirectorDocumentControl.Visible = true;
                    break;
                // An unmatched caption shows "Wrong Choice" but still falls through to the icon
                // change below.
                default:
                    OrionMessageBox.Show("Wrong Choice");
                    break;
            }
            // Every click that gets past the empty-code check, including an unmatched one, sets
            // the element's icon.
            e.Element.Image = Resources.IconSetSigns3_16x16;
        }
        /// <summary>
        /// Shared change handler that shades an editor sky blue when its value differs from its Tag
        /// (the loaded value), and white when it matches. For example, Tag "01" with value "02"
        /// turns it blue, and changing back to "01" turns it white again.
        /// </summary>
        private void Event_EditValueChanged(object sender, EventArgs e)
        {
            // LookUpEdit, ComboBoxEdit and DateEdit derive from TextEdit in DevExpress, so one
            // control can match several of these casts. Each matching block applies the same rule,
            // so the shading comes out the same.
            var lookup = sender as LookUpEdit;
            if (lookup != null)
            {
                // An empty string is turned into null, so clearing a field that was loaded empty
                // compares equal to its Tag.
                if (String.IsNullOrEmpty(lookup.EditValue.ToOrionString()))
                { lookup.EditValue = null; }
                if (lookup.EditValue.ToOrionString() != lookup.Tag.ToOrionString())
                {
                    lookup.Properties.Appearance.BackColor = Color.SkyBlue;
                    lookup.Properties.Appearance.BackColor2 = Color.White;
                }
                else
                {
                    lookup.Properties.Appearance.BackColor = Color.White;
                    lookup.Properties.Appearance.BackColor2 = Color.White;
                }

            }
            var memoEdit = sender as OTextEdit;
            if (memoEdit != null)
            {
                if (String.IsNullOrEmpty(memoEdit.EditValue.ToOrionString()))
                { memoEdit.EditValue = null; }
                if (memoEdit.EditValue.ToOrionString() != memoEdit.Tag.ToOrionString())
                {
                    memoEdit.Properties.Appearance.BackColor = Color.SkyBlue;
                    memoEdit.Properties.Appearance.BackColor2 = Color.White;
                }
                else
                {
                    memoEdit.Properties.Appearance.BackColor = Color.White;
                    memoEdit.Properties.Appearance.BackColor2 = Color.White;
                }
            }
            var textEdit = sender as TextEdit;
            if (textEdit != null)
            {
                if (String.IsNullOrEmpty(textEdit.EditValue.ToOrionString()))
                { textEdit.EditValue = null; }
                if (textEdit.EditValue.ToOrionString() != textEdit.Tag.ToOrionString())
                {
                    textEdit.Properties.Appearance.BackColor = Color.SkyBlue;
                    textEdit.Properties.Appearance.BackColor2 = Color.White;
                }
                else
                {
                    textEdit.Properties.Appearance.BackColor = Color.White;
                    textEdit.Properties.Appearance.BackColor2 = Color.White;
                }
            }
            var dateEdit = sender as ODateEdit;
            if (dateEdit != null)
            {
                // Dates are compared after ToOrionDate conversion, and no empty-to-null step is
                // taken, unlike the text-based blocks.
                if (dateEdit.EditValue.ToOrionDate() != dateEdit.Tag.ToOrionDate())
                {
                    dateEdit.Properties.Appearance.BackColor = Color.SkyBlue;
                    dateEdit.Properties.Appearance.BackColor2 = Color.White;
                }
                else
                {
                    dateEdit.Properties.Appearance.BackColor = Color.White;
                    dateEdit.Properties.Appearance.BackColor2 = Color.White;
                }

            }
            var combo = sender as ComboBoxEdit;
            if (combo != null)
            {
                if (String.IsNullOrEmpty(combo.EditValue.ToOrionString()))
                { combo.EditValue = null; }
                if (combo.EditValue.ToOrionString() != combo.Tag.ToOrionString())
                {
                    combo.Properties.Appearance.BackColor = Color.SkyBlue;
                    combo.Properties.Appearance.BackColor2 = Color.White;
                }
                else
                {
                    combo.Properties.Appearance.BackColor = Color.White;
                    combo.Properties.Appearance.BackColor2 = Color.White;
                }
            }
            var date2 = sender as DateEdit;
            if (date2 != null)
            {
                if (date2.EditValue.ToOrionDate() != date2.Tag.ToOrionDate())
                {
                    date2.Properties.Appearance.BackColor = Color.SkyBlue;
                    date2.Properties.Appearance.BackColor2 = Color.White;
                }
                else
                {
                    date2.Properties.Appearance.BackColor = Color.White;
                    date2.Properties.Appearance.BackColor2 = Color.White;
                }
            }
        }
        /// <summary>
        /// Shades bank grid rows whose PrimaryFlag shows "Y", but only while BankDataModif is set.
        /// </summary>
        private void BankGridView_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            // Negative row handles are DevExpress group or new-item rows, which have no
            // PrimaryFlag value to read.
            if (e.RowHandle >= 0 && BankDataModif)
            {
                var row = view.GetRowCellDisplayText(e.RowHandle, view.Columns["PrimaryFlag"]);
                if (row.Equals("Y"))
                {
                    e.Appearance.BackColor = Color.SkyBlue;
                    e.Appearance.BackColor2 = Color.SkyBlue;
                    // HighPriority lets this color win over the grid's selected and focused row
                    // colors.
                    e.HighPriority = true;
                }
            }
        }

    }

}
