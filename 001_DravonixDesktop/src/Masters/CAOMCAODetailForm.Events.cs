/*
 * Event handlers for the CAO/MCAO detail form that connect editor changes and validations to
 * server lookups, cascading lookup lists and section switching. Several validators call the API
 * through ApiService, block on the response body with Wait, and show any matches either as a
 * message or in an OrionGridDisplayForm dialog. Changes to client type, branch and client code are
 * also written into the detail object and the embedded user controls, so other screens that read
 * them see the values set here. The accordion click handler calls HideControl, shows the panel
 * that matches the clicked caption, and loads default data for some sections when they are still
 * empty.
 */
using DevExpress.Utils;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Dravonix.Desktop.Controls;
using Dravonix.Desktop.API;
using Dravonix.Desktop.Repository;
using Dravonix.Models;
using Dravonix.Models.Masters;
using Dravonix.Models.Reports.Masters;
using Dravonix.Utility;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net.Http;
using System.Net.Mail;
using System.Windows.Forms;
using System.Xml.Serialization;
using DevExpress.XtraGrid.Views.Grid;
using Dravonix.Models.Reports;
using DevExpress.RichEdit.Model;
using Dravonix.Desktop.Properties;
using System.Drawing;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.DXErrorProvider;
using Newtonsoft.Json;
using DevExpress.XtraSpreadsheet.Localization;
using FluentValidation.Results;
using System.Net;
using DevExpress.XtraSpreadsheet.Commands;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraPrinting;

namespace Dravonix.Desktop.Masters
{
	public partial class CAOMCAODetailForm : XtraForm
	{
        /// <summary>
        /// Checks the entered form number on the server for the selected request type. Only the
        /// first returned row is compared. If its AccountID differs from the current client code,
        /// the number is reported as belonging to that other token; a matching AccountID or no rows
        /// passes silently. An empty form number skips the call entirely.
        /// </summary>
        private void FormNoTextEdit_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!Util.IsNullOrEmpty(FormNoTextEdit.EditValue))
            {
                ApiService apiService = new ApiService();
                // Both the form number and the value of CAOMCAOComboBoxEdit go into the query, so
                // the check depends on the request type as well as the number.
                var dataResponse = apiService.GetResponse("Masters/CheckCAOMCAOFormNo/Get?FormNo=" + FormNoTextEdit.EditValue.ToOrionString() + "&ReqType=" + CAOMCAOComboBoxEdit.EditValue.ToOrionString());
                if (dataResponse.StatusCode == HttpStatusCode.OK)
                {
                    var dataTask = dataResponse.Content.ReadAsAsync<DataTable>();
                    // Wait blocks the UI thread until the body is deserialized into a DataTable.
                    // Every API call in this file follows the same pattern.
                    dataTask.Wait();
                    var data = dataTask.Result;
                    if (data != null)
                    {
                        if (data.Rows.Count > 0)
                        {
                            // ToOrionString yields a string, and string.Equals(object) is true
                            // only when the cell holds a string with the same text. A cell of any
                            // other type therefore counts as a different account.
                            if (!ClientCodeHelpButtonEdit.EditValue.ToOrionString().Equals(data.Rows[0]["AccountID"]))
                            {
                                // The message only informs. e.Cancel is not set, so focus still
                                // leaves the editor with the number unchanged.
                                OrionMessageBox.Show("This Form No Already Present In Other Token No - " + Util.ToOrionString(data.Rows[0]["AccountID"]));
                                return;
                            }
                        }
                    }
                }
                else { throw new APIException("Error Getting CAO/MCAO Form No Detail", dataResponse); }
            }
        }

        /// <summary>
        /// Runs only for CAO requests. It rejects a UCC code that already exists for a client in
        /// the client master, or for a CAO account returned by GetCAOMCAOClientHelp. On either hit
        /// the editor is emptied and the method returns, so the second lookup is skipped after a
        /// first hit. Other request types are not checked here.
        /// </summary>
        private void UCCCodeTextEdit_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (CAOMCAOComboBoxEdit.EditValue.ToOrionString().Equals("CAO"))
            {
                // A non-null FirstOrDefault means at least one client record came back for this
                // code.
                if (DB.GetClientHelp(string.Empty, UCCCodeTextEdit.EditValue.ToOrionString(), AccountType.Client).FirstOrDefault() != null)
                {
                    OrionMessageBox.Show("This UCC Code is Already Present In Client Master");
                    UCCCodeTextEdit.EditValue = string.Empty;
                    return;
                }
                List<ClientMasterHelp> clientlist = DB.GetCAOMCAOClientHelp(UCCCodeTextEdit.EditValue.ToOrionString(), string.Empty, AccountType.CAO);
                // A null list is handled like an empty one, and the code is accepted.
                if (clientlist != null)
                {
                    if (clientlist.Count > 0)
                    {
                        OrionMessageBox.Show("This UCC Code is Already Present In Another Offline Account");
                        UCCCodeTextEdit.EditValue = string.Empty;
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Cascades the call-log status into the sub-status lookup. The sub-status list is reloaded
        /// from static code group "00108", filtered by the chosen status. Clearing the status
        /// leaves the previous sub-status list in place.
        /// </summary>
        private void Status_EditValueChanged(object sender, System.EventArgs e)
        {
            if (!Util.IsNullOrEmpty(oClientCallingLog1.Status.EditValue))
            {
                oClientCallingLog1.SubStatus.Properties.DataSource = G.GetStaticCode("00108", oClientCallingLog1.Status.EditValue.ToOrionString());
                oClientCallingLog1.SubStatus.Properties.ValueMember = "Code";
                oClientCallingLog1.SubStatus.Properties.DisplayMember = "Name";
            }
        }

        /// <summary>
        /// Fetches the UCC linking rows for the current client code. The grid dialog opens only
        /// when more than one row comes back, so zero or one row shows nothing. An empty client
        /// code returns before any call. A non-OK response is logged with its body and reported;
        /// exceptions are shown as a message without logging.
        /// </summary>
        private void CheckUCCLinking_Click(object sender, EventArgs e)
        {
            try
            {
                if (Util.IsNullOrEmpty(ClientCodeHelpButtonEdit.EditValue))
                {
                    return;
                }
                ApiService apiService = new ApiService();
                var dataResponse = apiService.GetResponse("Masters/UCCLinkinhDetail/Get?AccountID=" + ClientCodeHelpButtonEdit.EditValue.ToOrionString());
                if (dataResponse.StatusCode == HttpStatusCode.OK)
                {
                    var dataTask = dataResponse.Content.ReadAsAsync<DataTable>();
                    dataTask.Wait();
                    var data = dataTask.Result;
                    if (data != null)
                    {
                        if (data.Rows.Count > 1)
                        {
                            Form frm = new OrionGridDisplayForm(data);
                            frm.StartPosition = FormStartPosition.CenterScreen;
                            frm.ShowDialog();
                        }
                    }
                }
                else
                {
                    Logger.Log(dataResponse.Content.ReadAsStringAsync().Result);
                    OrionMessageBox.Show("Error On Getting UCC Linking Detail");
                }
            }
            catch (Exception ex)
            {
                OrionMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Opens the custodian form for the CPCode in the focused row of the exchange grid. If the
        /// focused row has no code, nothing happens.
        /// </summary>
        private void CustCodeButton_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            string custcode = oClientExchange1.GridView3.GetFocusedRowCellValue("CPCode").ToOrionString();
            if (!string.IsNullOrEmpty(custcode))
            {
                // detail.CustCode is set before the form is built, so the detail object already
                // carries the chosen code when it is handed over as MainDetail.
                detail.CustCode = custcode;
                // The nested initializer assigns MainDetail on the control instance that
                // OCustodianDetailControl already holds; it does not replace that control.
                AccountCustodianForm frm = new AccountCustodianForm
                {
                    OCustodianDetailControl = { MainDetail = this.detail },
                    StartPosition = FormStartPosition.CenterScreen
                };
                // Detail is loaded before ShowDialog, which blocks until the custodian form
                // closes.
                frm.OCustodianDetailControl.ShowCustodianDetail(ClientCodeHelpButtonEdit.EditValue.ToOrionString(), string.Empty, custcode, string.Empty);
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Loads the income history each time the popup gains focus. The grid control gc is first
        /// switched to IncomeGV, replacing whatever view it showed. It is then bound to fresh data,
        /// or cleared when no client code is set. Errors are both shown and logged.
        /// </summary>
        private void IncomeHistoryPopupContainerEdit_Enter(object sender, EventArgs e)
        {
            gc.MainView = IncomeGV;
            try
            {

                if (!Util.IsNullOrEmpty(ClientCodeHelpButtonEdit.EditValue))
                {
                    DataTable dt = DB.GetIncomeDetailHistory(ClientCodeHelpButtonEdit.EditValue.ToOrionString());
                    gc.DataSource = dt;

                }
                else
                {
                    gc.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                OrionMessageBox.Show(ex.Message);
                Logger.Log(ex);
            }
        }

        /// <summary>
        /// Enables the open date only while the status code is "07"; any other code disables it. An
        /// empty status leaves the date editor as it was.
        /// </summary>
        private void StatusLookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            if (!Util.IsNullOrEmpty(StatusLookUpEdit.EditValue))
            {
                if (StatusLookUpEdit.EditValue.ToOrionString().Equals("07"))
                {
                    OpenDateEdit.Enabled = true;
                }
                else
                {
                    OpenDateEdit.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Records this editor as the active control. ClientCodeHelpButtonEdit_Validating clears
        /// the marker again.
        /// </summary>
        private void ClientCodeHelpButtonEdit_GotFocus(object sender, EventArgs e)
        {
            FormActiveControl = nameof(ClientCodeHelpButtonEdit);
        }

        /// <summary>
        /// ValidateData("TAB") runs only when ViewType is empty. ViewType is reset after every
        /// pass, so a value set elsewhere suppresses exactly one validation. FormActiveControl is
        /// cleared here, pairing with the GotFocus handler that set it.
        /// </summary>
        private void ClientCodeHelpButtonEdit_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (Util.IsNullOrEmpty(ViewType))
            {
                ValidateData("TAB");
            }
            ViewType = string.Empty;
            FormActiveControl = string.Empty;
        }

        /// <summary>
        /// Applies setup that depends on client type. SetClientType runs for any non-empty type;
        /// the rest depends on whether KycMaster is loaded. With KycMaster present, type "I"
        /// enables the nominee and other-holder sections, disables the director and legal-entity
        /// sections, and loads address proof group "00013" with default "01". Any other type does
        /// the reverse, using group "00086" with default "02". Without KycMaster, only the annual
        /// income list changes.
        /// </summary>
        private void ClientTypeLookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            if (Util.IsNullOrEmpty(ClientTypeLookUpEdit.EditValue))
            {
                return;
            }
            okycMasterControl1.SetClientType(ClientTypeLookUpEdit.EditValue.ToOrionString());
            if (KycMaster != null)
            {
                if (ClientTypeLookUpEdit.EditValue.ToOrionString() == "I")
                {
                    ApplyIndividualSetting();
                    DirectoryDetailAccordionControlElement.Enabled = false;
                    LegalEntityDocumentsAccordionControlElement.Enabled = false;
                    NomineeDetailAccordionControlElement.Enabled = true;
                    OtherHolderAccordionControlElement.Enabled = true;
                    oAddressDynamic1.ProofText.Properties.DisplayMember = "Name";
                    oAddressDynamic1.ProofText.Properties.ValueMember = "Code";
                    oAddressDynamic1.ProofText.Properties.DataSource = G.GetStaticCode("00013");
                    oAddressDynamic1.ProofText.EditValue = "01";
                    okycMasterControl1.AnnualIncome.Properties.DataSource = G.GetStaticCode("00009");
                }
                else
                {
                    ApplyNonIndividualSetting();
                    DirectoryDetailAccordionControlElement.Enabled = true;
                    LegalEntityDocumentsAccordionControlElement.Enabled = true;
                    NomineeDetailAccordionControlElement.Enabled = false;
                    OtherHolderAccordionControlElement.Enabled = false;
                    oAddressDynamic1.ProofText.Properties.DisplayMember = "Name";
                    oAddressDynamic1.ProofText.Properties.ValueMember = "Code";
                    oAddressDynamic1.ProofText.Properties.DataSource = G.GetStaticCode("00086");
                    oAddressDynamic1.ProofText.EditValue = "02";
                    okycMasterControl1.AnnualIncome.Properties.DataSource = G.GetStaticCode("00010");
                }
            }
            else
            {
                // The annual income groups split the same way in both branches: "00009" for type
                // "I", "00010" for anything else.
                if (ClientTypeLookUpEdit.EditValue.ToOrionString() == "I")
                {
                    okycMasterControl1.AnnualIncome.Properties.DataSource = G.GetStaticCode("00009");
                }
                else
                {
                    okycMasterControl1.AnnualIncome.Properties.DataSource = G.GetStaticCode("00010");
                }
            }
            // Category and detail.ClientType fall back to "I" when the text form of the value is
            // empty, so neither is left blank.
            if (string.IsNullOrEmpty(ClientTypeLookUpEdit.EditValue.ToOrionString()))
            {
                this.oClientExchange1.Category = "I";
                this.detail.ClientType = "I";
            }
            else
            {
                // oClientExchange1.Category and detail.ClientType are kept equal to the selected
                // type.
                this.oClientExchange1.Category = ClientTypeLookUpEdit.EditValue.ToOrionString();
                this.detail.ClientType = ClientTypeLookUpEdit.EditValue.ToOrionString();
            }
        }

        /// <summary>
        /// Keeps the sub-branch editor's main branch and detail.Branch in step with the branch
        /// code, and an empty branch clears both. When detail is null, only the sub-branch link is
        /// updated.
        /// </summary>
        private void BranchButtonEdit_EditValueChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(BranchButtonEdit.EditValue.ToOrionString()))
            {
                SubBranchButtonEdit.MainBranchControlName = BranchButtonEdit.EditValue.ToOrionString();
                if (detail != null)
                {
                    detail.Branch = BranchButtonEdit.EditValue.ToOrionString();
                }
            }
            else
            {
                SubBranchButtonEdit.MainBranchControlName = string.Empty;
                if (detail != null)
                {
                    detail.Branch = string.Empty;
                }
            }
        }

        /// <summary>
        /// Switches the section shown for the clicked accordion element. A client code is required
        /// first; without one, nothing changes and ActiveElement keeps its old value. Cases match
        /// the element's Text exactly, so a caption that matches no case falls to the "Wrong
        /// Choice" default.
        /// </summary>
        private void AccordionControl1_ElementClick(object sender, ElementClickEventArgs e)
        {
            if (string.IsNullOrEmpty(ClientCodeHelpButtonEdit.EditValue.ToOrionString()))
            {
                OrionMessageBox.Show("Client Code Can't Be Empty");
                return;
            }
            ActiveElement = e.Element;
            // The modification sub-requests panel is hidden for every element. Only the KYC
            // Registration case for non-CAO requests turns it back on.
            this.oModificationSubRequestsMaster1.Visible = false;
            switch (e.Element.Text)
            {
                case "KYC Registration":
                    HideControl();
                    // For CAO, KYC Registration hides groupControl1 and collapses the split
                    // container to Panel1. Other request types show both panels and the
                    // sub-requests control.
                    if (CAOMCAOComboBoxEdit.EditValue.ToOrionString().Equals("CAO"))
                    {
                        groupControl1.Visible = false;
                        this.splitContainerControl1.PanelVisibility = splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;

                        this.oModificationSubRequestsMaster1.Visible = false;
                    }
                    else
                    {
                        groupControl1.Visible = true;
                        this.splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;
                        this.oModificationSubRequestsMaster1.Visible = true;
                    }
                    break;
                case "KYC Detail":
                    HideControl();
                    groupControl1.Visible = true;
                    splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;
                    okycMasterControl1.Visible = true;
                    break;
                case "Address Detail":
                    HideControl();
                    groupControl1.Visible = true;
                    splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;
                    oAddressDynamic1.Visible = true;
                    // SetAddressAadhar runs only while the proof reference number is empty, so an
                    // entered reference is left as typed.
                    if (Util.IsNullOrEmpty(oAddressDynamic1.ProofRefNoText.EditValue))
                    {
                        SetAddressAadhar();
                    }
                    break;
                case "Depository Detail":
                    HideControl();
                    groupControl1.Visible = true;
                    splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;
                    oDepositoryDynamic1.Visible = true;
                    break;
                case "Contact Detail":
                    HideControl();
                    groupControl1.Visible = true;
                    splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;
                    oContactDynamic1.Visible = true;
                    // Contact rows are seeded from KYC data only when the grid has no DataTable or
                    // an empty one.
                    DataTable dt = oContactDynamic1.ContactGridControl.DataSource as DataTable;
                    if (dt == null || dt.Rows.Count <= 0)
                        SetKYCContactDetail();
                    break;
                case "Director Detail":
                    HideControl();
                    groupControl1.Visible = true;
                    splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;
                    oDirectorDynamic1.Visible = true;
                    break;
                case "Nominee Detail":
                    HideControl();
                    groupControl1.Visible = true;
                    splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;
                    oNomineeAddress1.Visible = true;
                    break;
                case "Exchange Detail":
                    HideControl();
                    groupControl1.Visible = true;
                    splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;
                    oClientExchange1.Visible = true;
                    break;
                case "Brokerage Detail":
                    HideControl();
                    groupControl1.Visible = true;
                    splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;
                    oClientBrokerageMappingDynamic1.Visible = true;
                    break;
                case "Bank Detail":
                    HideControl();
                    groupControl1.Visible = true;
                    splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;
                    oBankDetailDynamic1.Visible = true;
                    break;
                case "Client Document":
                    HideControl();
                    groupControl1.Visible = true;
                    splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;
                    oClientDocument1.Visible = true;
                    break;
                case "Legal Entity Documents":
                    HideControl();
                    groupControl1.Visible = true;
                    splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;
                    oDirectorDocument1.Visible = true;
                    break;
                case "Other Holder Detail":
                    HideControl();
                    groupControl1.Visible = true;
                    splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;
                    oOtherHolderDetail1.Visible = true;
                    break;
                case "Client Back Office Detail":
                    HideControl();
                    groupControl1.Visible = true;
                    splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;
                    oClientBrokOfficeDetail1.Visible = true;
                    break;
                case "Payment Detail":
                    HideControl();
                    groupControl1.Visible = true;
                    splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;
                    oPaymentDetailAndScheme1.Visible = true;
                    // GetDPScheme is called on every visit to Payment Detail, not only the first.
                    GetDPScheme();
                    break;
                case "Call Log Detail":
                    HideControl();
                    groupControl1.Visible = true;
                    splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;
                    oClientCallingLog1.Visible = true;
                    break;
                default:
                    OrionMessageBox.Show("Wrong Choice");
                    break;
            }
            // The clicked element gets the sign icon after any case, the default included.
            e.Element.Image = Resources.IconSetSigns3_16x16;
        }

        /// <summary>
        /// Any change of proof type re-runs SetAddressAadhar. The Address Detail click, by
        /// contrast, runs it only while the reference number is empty.
        /// </summary>
        private void ProofText_EditValueChanged(object sender, EventArgs e)
        {
            SetAddressAadhar();
        }

        /// <summary>
        /// Fills zone and region from the branch chosen through the help lookup. G.HelpObject must
        /// hold a BranchMaster; any other object, or null, leaves zone and region untouched. The
        /// object is not compared with the typed branch code.
        /// </summary>
        private void BranchButtonEdit_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!Util.IsNullOrEmpty(BranchButtonEdit.EditValue))
            {
                BranchMaster hp = G.HelpObject as BranchMaster;
                if (hp != null)
                {
                    ZoneHelpButtonEdit.EditValue = hp.ZoneID;
                    RegionHelpButtonEdit.EditValue = hp.RegionID;
                }
            }
        }

        private void NameText_Validating1(object sender, System.ComponentModel.CancelEventArgs e)
        {
            AddressMaster addressMaster = Util.ToListof<AddressMaster>(oAddressDynamic1.AddressGridControl.DataSource as DataTable).Where(xx => xx.AddressType.Equals("C") && xx.AddressPrimary.Equals("Y")).FirstOrDefault();
            if (addressMaster == null) { return; }
            if (Util.IsNullOrEmpty(this.oDirectorDynamic1.AddressLine1Text.EditValue) && OrionMessageBox.Show("IS Director Address Same As First Holder Address ?", "Director Address Detail", System.Windows.Forms.MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.Yes)
            {
                // All fourteen fields, including proof type, reference, date and expiry, are
                // copied on Yes. Answering No changes nothing.
                this.oDirectorDynamic1.AddressLine1Text.EditValue = addressMaster.AddressLine1;
                this.oDirectorDynamic1.AddressLine2Text.EditValue = addressMaster.AddressLine2;
                this.oDirectorDynamic1.AddressLine3Text.EditValue = addressMaster.AddressLine3;
                this.oDirectorDynamic1.CityText.EditValue = addressMaster.AddressCity;
                this.oDirectorDynamic1.PincodeText.EditValue = addressMaster.AddressPincode;
                this.oDirectorDynamic1.DistrictText.EditValue = addressMaster.District;
                this.oDirectorDynamic1.StateText.EditValue = addressMaster.AddressState;
                this.oDirectorDynamic1.CountryText.EditValue = addressMaster.AddressCountry;
                this.oDirectorDynamic1.OtherStateText.EditValue = addressMaster.AddressStateOther;
                this.oDirectorDynamic1.ProofText.EditValue = addressMaster.AddressProof;
                this.oDirectorDynamic1.OtherProofText.EditValue = addressMaster.AddressProofOther;
                this.oDirectorDynamic1.ProofRefNoText.EditValue = addressMaster.AddressProofRef;
                this.oDirectorDynamic1.ProofDateText.EditValue = addressMaster.AddressProofDate;
                this.oDirectorDynamic1.ExpiryDateText.EditValue = addressMaster.AddressProofExpiry;
            }
        }

        /// <summary>
        /// Performs the same copy as NameText_Validating1, with the same row filter and
        /// empty-line-1 condition, but into the nominee address control.
        /// </summary>
        private void NameText_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            AddressMaster addressMaster = Util.ToListof<AddressMaster>(oAddressDynamic1.AddressGridControl.DataSource as DataTable).Where(xx => xx.AddressType.Equals("C") && xx.AddressPrimary.Equals("Y")).FirstOrDefault();
            if (addressMaster == null) { return; }
            if (Util.IsNullOrEmpty(this.oNomineeAddress1.AddressLine1Text.EditValue) && OrionMessageBox.Show("IS Nominee Address Same As First Holder Address ?", "Nominee Address Detail", System.Windows.Forms.MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.Yes)
            {
                this.oNomineeAddress1.AddressLine1Text.EditValue = addressMaster.AddressLine1;
                this.oNomineeAddress1.AddressLine2Text.EditValue = addressMaster.AddressLine2;
                this.oNomineeAddress1.AddressLine3Text.EditValue = addressMaster.AddressLine3;
                this.oNomineeAddress1.CityText.EditValue = addressMaster.AddressCity;
                this.oNomineeAddress1.PincodeText.EditValue = addressMaster.AddressPincode;
                this.oNomineeAddress1.DistrictText.EditValue = addressMaster.District;
                this.oNomineeAddress1.StateText.EditValue = addressMaster.AddressState;
                this.oNomineeAddress1.CountryText.EditValue = addressMaster.AddressCountry;
                this.oNomineeAddress1.OtherStateText.EditValue = addressMaster.AddressStateOther;
                this.oNomineeAddress1.ProofText.EditValue = addressMaster.AddressProof;
                this.oNomineeAddress1.OtherProofText.EditValue = addressMaster.AddressProofOther;
                this.oNomineeAddress1.ProofRefNoText.EditValue = addressMaster.AddressProofRef;
                this.oNomineeAddress1.ProofDateText.EditValue = addressMaster.AddressProofDate;
                this.oNomineeAddress1.ExpiryDateText.EditValue = addressMaster.AddressProofExpiry;
            }
        }

        /// <summary>
        /// Runs two PAN checks in sequence after validation, each a blocking API call. First, the
        /// PAN is sent with CheckType P to list other accounts that hold it, shown with the mobile
        /// and email relation columns hidden. Second, it is looked up in the debarred PAN list. A
        /// non-OK first response is logged and reported but does not stop the second call. Any
        /// exception aborts the rest and only shows its message.
        /// </summary>
        private void PANNoTextEdit_Validated(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(PANNoTextEdit.EditValue.ToOrionString()))
                {
                    return;
                }

                ApiService apiService = new ApiService();
                // The PAN is URL-encoded before it is placed in the query string.
                var dataResponse = apiService.GetResponse("Masters/EmailMobileCheck/Get?AccountID=" + ClientCodeHelpButtonEdit.EditValue.ToOrionString() + "&CheckValue=" + PANNoTextEdit.EditValue.ToOrionString().OrionUrlEncode() + "&CheckType=P");
                if (dataResponse.StatusCode == HttpStatusCode.OK)
                {
                    var dataTask = dataResponse.Content.ReadAsAsync<List<ClientMasterHelp>>();
                    dataTask.Wait();
                    var data = dataTask.Result;
                    if (data != null)
                    {
                        if (data.Count > 0)
                        {
                            // The count in the message is the number of returned rows; for
                            // example, two rows give "Found in Another 2 Accounts".
                            OrionMessageBox.Show("This PAN No Found in Another " + data.Count + " Accounts Please Check.");
                            OrionGridDisplayForm gridform = new OrionGridDisplayForm(data);
                            // Columns are hidden by FieldName, so the loop does not depend on
                            // column order.
                            for (int i = 0; i < gridform.GridView1.Columns.Count; i++)
                            {
                                if (gridform.GridView1.Columns[i].FieldName == "MobileRelatedTo")
                                {
                                    gridform.GridView1.Columns[i].Visible = false;
                                }
                                if (gridform.GridView1.Columns[i].FieldName == "EmailRelatedTo")
                                {
                                    gridform.GridView1.Columns[i].Visible = false;
                                }
                            }
                            gridform.ShowDialog();
                        }
                    }
                }
                else
                {
                    Logger.Log(dataResponse.Content.ReadAsStringAsync().Result);
                    OrionMessageBox.Show("Error On Checking Email Or Mobile");
                }
                // A new ApiService makes the second call, and its response replaces the first in
                // dataResponse.
                ApiService apiService2 = new ApiService();
                dataResponse = apiService2.GetResponse("Masters/PANCheck/Get?PANNo=" + PANNoTextEdit.EditValue.ToOrionString().OrionUrlEncode());
                if (dataResponse.StatusCode == HttpStatusCode.OK)
                {
                    var dataTask = dataResponse.Content.ReadAsAsync<DataTable>();
                    dataTask.Wait();
                    var data = dataTask.Result;
                    if (data != null)
                    {
                        if (data.Rows.Count > 0)
                        {
                            OrionMessageBox.Show("This PAN No Found in SEBI Debarded PAN List Please Check.");
                            OrionGridDisplayForm gridform = new OrionGridDisplayForm(data);
                            gridform.ShowDialog();
                        }
                    }
                }
                else
                {
                    Logger.Log(dataResponse.Content.ReadAsStringAsync().Result);
                    OrionMessageBox.Show("Error On Checking Email Or Mobile");
                }
            }
            catch (Exception ex)
            {
                OrionMessageBox.Show(ex.Message);
            }
        }
    }
}
