/*
 * Reacts to user actions on the client master form. A click on an accordion element needs a client
 * code, records the element in ActiveElement and shows one section control; the Address and
 * Contact sections fill in Aadhaar or KYC contacts only when empty. The client type choice sets
 * the KYC fields, the defaults and which accordion sections are enabled, and is copied into the
 * exchange control and into detail when detail exists. Branch edits feed the sub-branch help, zone
 * and region. Validating a nominee or director name can copy in the address that
 * PrimaryCorrespondenceAddress finds, and a validated PAN is checked against two server endpoints
 * in turn.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Windows.Forms;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using Dravonix.Desktop.API;
using Dravonix.Desktop.Controls;
using Dravonix.Models.Masters;
using Dravonix.Models.Reports.Masters;
using Dravonix.Utility;

namespace Dravonix.Desktop.Masters
{
    /// <summary>
    /// The handlers that the designer and Init attach: the section switch of the accordion, the
    /// client type, branch, PAN and name checks (as ClientMasterDetailForm has them).
    /// </summary>
    public partial class TMClientMasterDetailForm
    {
        /// <summary>
        /// Shows the section of the clicked element (by its caption) and marks it; ActiveElement
        /// tells SaveAction which section to save. A code must be entered first.
        /// </summary>
        private void AccordionControl1_ElementClick(object sender, ElementClickEventArgs e)
        {
            // The check runs before ActiveElement is set, so without a code the click leaves the
            // previous section active and nothing else changes.
            if (string.IsNullOrEmpty(ClientCodeHelpButtonEdit.EditValue.ToOrionString()))
            {
                OrionMessageBox.Show("Client Code Can't Be Empty");
                return;
            }
            // ActiveElement is set before the switch, so even a caption that falls to the default
            // case becomes the active element.
            ActiveElement = e.Element;
            // The match is on the element's exact Text, so an element whose caption differs from
            // every case falls to the default message. Every case calls HideControl before making
            // its own control visible.
            switch (e.Element.Text)
            {
                case "KYC Detail":
                    HideControl();
                    okycMasterControl1.Visible = true;
                    break;
                case "Address Detail":
                    HideControl();
                    oAddressDynamic1.Visible = true;
                    // The Aadhaar is filled in only while the proof reference is empty, so typed
                    // data is not overwritten.
                    if (Util.IsNullOrEmpty(oAddressDynamic1.ProofRefNoText.EditValue))
                    {
                        // This also runs whenever ProofText changes, through
                        // ProofText_EditValueChanged, without that empty check.
                        SetAddressAadhar();
                    }
                    break;
                case "Bank Detail":
                    HideControl();
                    oBankDetailDynamic1.Visible = true;
                    break;
                case "Depository Detail":
                    HideControl();
                    oDepositoryDynamic1.Visible = true;
                    break;
                case "Director Detail":
                    HideControl();
                    oDirectorDynamic1.Visible = true;
                    break;
                case "Contact Detail":
                    HideControl();
                    oContactDynamic1.Visible = true;
                    // The as cast gives null when the grid's source is not a DataTable, and that
                    // case is treated like an empty grid.
                    DataTable dt = oContactDynamic1.ContactGridControl.DataSource as DataTable;
                    // Contacts are taken from the KYC registry only while the grid has none.
                    if (dt == null || dt.Rows.Count <= 0)
                        SetKYCContactDetail();
                    break;
                case "Nominee Detail":
                    HideControl();
                    oNomineeAddress1.Visible = true;
                    break;
                case "Exchange Detail":
                    HideControl();
                    oClientExchange1.Visible = true;
                    break;
                case "Brokerage Detail":
                    HideControl();
                    oClientBrokerageMappingDynamic1.Visible = true;
                    break;
                case "Client Custom Field":
                    HideControl();
                    oClientCustomField1.Visible = true;
                    break;
                case "Client Back Office Detail":
                    HideControl();
                    oClientBrokOfficeDetail1.Visible = true;
                    break;
                case "Client Document":
                    HideControl();
                    oClientDocument1.Visible = true;
                    break;
                case "Legal Entity Documents":
                    HideControl();
                    oDirectorDocument1.Visible = true;
                    break;
                case "Mutual Fund Detail":
                    HideControl();
                    omfDetail1.Visible = true;
                    break;
                case "Other Holder Detail":
                    HideControl();
                    oOtherHolderDetail1.Visible = true;
                    break;
                case "UBO Detail":
                    HideControl();
                    OUBOClientDetailControl.Visible = true;
                    break;
                case "Remark Detail":
                    HideControl();
                    ORemarkDetailControl.Visible = true;
                    break;
                case "Expense":
                    HideControl();
                    oExpenceDetail1.Visible = true;
                    break;
                default:
                    OrionMessageBox.Show("Wrong Choice");
                    break;
            }
            // This runs after the switch, so the clicked element gets this image in every case,
            // the default one included.
            e.Element.Image = Dravonix.Desktop.Properties.Resources.IconSetSigns3_16x16;
        }

        /// <summary>
        /// Shows the KYC fields of the chosen client type and applies its defaults as Init does:
        /// type "I" the individual ones (nominee on, director and UBO off), "NI" the
        /// non-individual ones (the reverse), any other type the institution ones (all on).
        /// </summary>
        private void ClientTypeLookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            // A cleared lookup returns here, so the sections, the KYC settings, the exchange
            // Category and detail.ClientType keep what the last type set.
            if (Util.IsNullOrEmpty(ClientTypeLookUpEdit.EditValue))
            {
                return;
            }
            okycMasterControl1.SetClientType(ClientTypeLookUpEdit.EditValue.ToOrionString());
            // The comparison is exact and case-sensitive: "i" or "Ni" do not match here and go to
            // the else branch with the institution settings.
            if (ClientTypeLookUpEdit.EditValue.ToOrionString() == "I")
            {
                ApplyIndividualSetting();
                NomineeDetailAccordionControlElement.Enabled = true;
                DirectoryDetailAccordionControlElement.Enabled = false;
                UBOAccordionControlElement.Enabled = false;
            }
            else if (ClientTypeLookUpEdit.EditValue.ToOrionString() == "NI")
            {
                ApplyNonIndividualSetting();
                NomineeDetailAccordionControlElement.Enabled = false;
                DirectoryDetailAccordionControlElement.Enabled = true;
                UBOAccordionControlElement.Enabled = true;
            }
            else
            {
                ApplyInstitutionSetting();
                DirectoryDetailAccordionControlElement.Enabled = true;
                UBOAccordionControlElement.Enabled = true;
                NomineeDetailAccordionControlElement.Enabled = true;
            }
            // The exchange control's Category is always set, but detail is only updated when it
            // exists, so before detail is created only the controls carry the type.
            oClientExchange1.Category = ClientTypeLookUpEdit.EditValue.ToOrionString();
            if (detail != null)
            {
                detail.ClientType = ClientTypeLookUpEdit.EditValue.ToOrionString();
            }
        }

        /// <summary>The sub-branch help lists the sub-branches of the chosen branch.</summary>
        private void BranchButtonEdit_EditValueChanged(object sender, EventArgs e)
        {
            // This also runs when the branch is cleared, and the sub-branch help then gets the
            // string form of the empty value.
            SubBranchButtonEdit.MainBranchControlName = BranchButtonEdit.EditValue.ToOrionString();
            if (detail != null)
            {
                detail.Branch = BranchButtonEdit.EditValue.ToOrionString();
            }
        }

        /// <summary>Zone and region come from the branch picked in the help.</summary>
        private void BranchButtonEdit_Validating(object sender, CancelEventArgs e)
        {
            if (!Util.IsNullOrEmpty(BranchButtonEdit.EditValue))
            {
                // HelpObject is read as a BranchMaster; when it holds another type or null the as
                // cast yields null, and zone and region keep their old values.
                BranchMaster hp = G.HelpObject as BranchMaster;
                if (hp != null)
                {
                    ZoneIDTextEdit.EditValue = hp.ZoneID;
                    RegionIDTextEdit.EditValue = hp.RegionID;
                }
            }
        }

        /// <summary>A new proof type of the address takes the Aadhaar again.</summary>
        private void ProofText_EditValueChanged(object sender, EventArgs e)
        {
            // This runs on every change of the proof type, whatever the proof reference holds.
            SetAddressAadhar();
        }

        /// <summary>
        /// A new nominee's address may be the client's primary correspondence address ("C",
        /// primary "Y"): the user is asked while the nominee's first address line is empty.
        /// </summary>
        private void NameText_Validating(object sender, CancelEventArgs e)
        {
            // With no address grid table or no primary "C" address, there is nothing to offer and
            // no question is asked.
            AddressMaster addressMaster = PrimaryCorrespondenceAddress();
            if (addressMaster == null) { return; }
            if (Util.IsNullOrEmpty(oNomineeAddress1.AddressLine1Text.EditValue) && OrionMessageBox.Show("IS Nominee Address Same As First Holder Address ?", "Nominee Address Detail", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                // All fourteen fields are copied, the proof reference and dates included, so any
                // proof data typed into the other fields is overwritten.
                oNomineeAddress1.AddressLine1Text.EditValue = addressMaster.AddressLine1;
                oNomineeAddress1.AddressLine2Text.EditValue = addressMaster.AddressLine2;
                oNomineeAddress1.AddressLine3Text.EditValue = addressMaster.AddressLine3;
                oNomineeAddress1.CityText.EditValue = addressMaster.AddressCity;
                oNomineeAddress1.PincodeText.EditValue = addressMaster.AddressPincode;
                oNomineeAddress1.DistrictText.EditValue = addressMaster.District;
                oNomineeAddress1.StateText.EditValue = addressMaster.AddressState;
                oNomineeAddress1.CountryText.EditValue = addressMaster.AddressCountry;
                oNomineeAddress1.OtherStateText.EditValue = addressMaster.AddressStateOther;
                oNomineeAddress1.ProofText.EditValue = addressMaster.AddressProof;
                oNomineeAddress1.OtherProofText.EditValue = addressMaster.AddressProofOther;
                oNomineeAddress1.ProofRefNoText.EditValue = addressMaster.AddressProofRef;
                oNomineeAddress1.ProofDateText.EditValue = addressMaster.AddressProofDate;
                oNomineeAddress1.ExpiryDateText.EditValue = addressMaster.AddressProofExpiry;
            }
        }

        /// <summary>The same offer for a new director's address.</summary>
        private void NameText_Validating1(object sender, CancelEventArgs e)
        {
            // Same flow as NameText_Validating, but it reads and fills the director control's
            // fields.
            AddressMaster addressMaster = PrimaryCorrespondenceAddress();
            if (addressMaster == null) { return; }
            if (Util.IsNullOrEmpty(oDirectorDynamic1.AddressLine1Text.EditValue) && OrionMessageBox.Show("IS Director Address Same As First Holder Address ?", "Director Address Detail", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                // The same fourteen-field copy as for the nominee, here into oDirectorDynamic1.
                oDirectorDynamic1.AddressLine1Text.EditValue = addressMaster.AddressLine1;
                oDirectorDynamic1.AddressLine2Text.EditValue = addressMaster.AddressLine2;
                oDirectorDynamic1.AddressLine3Text.EditValue = addressMaster.AddressLine3;
                oDirectorDynamic1.CityText.EditValue = addressMaster.AddressCity;
                oDirectorDynamic1.PincodeText.EditValue = addressMaster.AddressPincode;
                oDirectorDynamic1.DistrictText.EditValue = addressMaster.District;
                oDirectorDynamic1.StateText.EditValue = addressMaster.AddressState;
                oDirectorDynamic1.CountryText.EditValue = addressMaster.AddressCountry;
                oDirectorDynamic1.OtherStateText.EditValue = addressMaster.AddressStateOther;
                oDirectorDynamic1.ProofText.EditValue = addressMaster.AddressProof;
                oDirectorDynamic1.OtherProofText.EditValue = addressMaster.AddressProofOther;
                oDirectorDynamic1.ProofRefNoText.EditValue = addressMaster.AddressProofRef;
                oDirectorDynamic1.ProofDateText.EditValue = addressMaster.AddressProofDate;
                oDirectorDynamic1.ExpiryDateText.EditValue = addressMaster.AddressProofExpiry;
            }
        }

        /// <summary>The client's primary correspondence address in the address grid, or null.</summary>
        private AddressMaster PrimaryCorrespondenceAddress()
        {
            DataTable table = oAddressDynamic1.AddressGridControl.DataSource as DataTable;
            if (table == null) { return null; }
            // Rows become AddressMaster objects and are filtered with case-sensitive Equals.
            // FirstOrDefault returns the first match in table order, so if two rows are both "C"
            // and "Y" the earlier row wins; with none it returns null.
            return Util.ToListof<AddressMaster>(table).Where(xx => xx.AddressType.ToOrionString().Equals("C") && xx.AddressPrimary.ToOrionString().Equals("Y")).FirstOrDefault();
        }

        /// <summary>
        /// Warns when the PAN is already used by other accounts or stands in the SEBI debarred
        /// list, and lists them; the PAN is kept either way.
        /// </summary>
        private void PANNoTextEdit_Validated(object sender, EventArgs e)
        {
            // One try wraps both requests, so an exception in the first one skips the SEBI check
            // entirely and only its message is shown.
            try
            {
                // An empty PAN sends no request at all.
                if (string.IsNullOrEmpty(PANNoTextEdit.EditValue.ToOrionString()))
                {
                    return;
                }

                ApiService apiService = new ApiService();
                // CheckType=P asks the endpoint to match on PAN. AccountID is the current client
                // code, and both values are URL-encoded first.
                var dataResponse = apiService.GetResponse("Masters/EmailMobileCheck/Get?AccountID=" + ClientCodeHelpButtonEdit.EditValue.ToOrionString().OrionUrlEncode() + "&CheckValue=" + PANNoTextEdit.EditValue.ToOrionString().OrionUrlEncode() + "&CheckType=P");
                if (dataResponse.StatusCode == HttpStatusCode.OK)
                {
                    // .Result blocks the UI thread until the body has been read into the list.
                    var data = dataResponse.Content.ReadAsAsync<List<ClientMasterHelp>>().Result;
                    if (data != null && data.Count > 0)
                    {
                        // For example, two matching rows give "This PAN No Found in Another 2
                        // Accounts Please Check." followed by a grid of those rows.
                        OrionMessageBox.Show("This PAN No Found in Another " + data.Count + " Accounts Please Check.");
                        OrionGridDisplayForm gridform = new OrionGridDisplayForm(data);
                        // ShowDialog is modal, so the SEBI request is only sent after the user
                        // closes this grid.
                        gridform.ShowDialog();
                    }
                }
                else
                {
                    // On a non-OK status the body is logged and a message is shown, but the method
                    // goes on to the SEBI check anyway.
                    Logger.Log(dataResponse.Content.ReadAsStringAsync().Result);
                    OrionMessageBox.Show("Error On Checking Email Or Mobile");
                }

                ApiService apiService2 = new ApiService();
                // This second request is sent whatever the first one returned. Only the PAN is
                // passed, so this check does not depend on the client code.
                dataResponse = apiService2.GetResponse("Masters/PANCheck/Get?PANNo=" + PANNoTextEdit.EditValue.ToOrionString().OrionUrlEncode());
                if (dataResponse.StatusCode == HttpStatusCode.OK)
                {
                    // Any row in the returned table counts as a hit in the debarred list.
                    var data = dataResponse.Content.ReadAsAsync<DataTable>().Result;
                    if (data != null && data.Rows.Count > 0)
                    {
                        OrionMessageBox.Show("This PAN No Found in SEBI Debarded PAN List Please Check.");
                        OrionGridDisplayForm gridform = new OrionGridDisplayForm(data);
                        gridform.ShowDialog();
                    }
                }
                else
                {
                    Logger.Log(dataResponse.Content.ReadAsStringAsync().Result);
                    OrionMessageBox.Show("Error On Checking PAN");
                }
            }
            catch (Exception ex)
            {
                // Exceptions are only shown by their message here, not logged, unlike the non-OK
                // responses above.
                OrionMessageBox.Show(ex.Message);
            }
        }
    }
}
