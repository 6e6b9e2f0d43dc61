/*
 * A client master detail form: the user picks or types a client code, saved sections of that
 * client are loaded into panels chosen from an accordion, and a shared main-detail object built
 * from the header editors is handed to each section control. Both constructors run Init, which
 * binds the lookups, wires the event handlers, shows only the KYC panel and disables most
 * accordion sections. ValidateData decides from the chosen code whether to treat it as a new or an
 * existing client. Leaving the PAN field runs two blocking API checks. Leaving the nominee or
 * director name field can copy the primary address from the address grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Net;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraTab;
using Dravonix.Desktop.API;
using Dravonix.Desktop.Controls;
using Dravonix.Desktop.Repository;
using Dravonix.Desktop.Reports;
using Dravonix.Models;
using Dravonix.Models.Masters;
using Dravonix.Models.Reports;
using Dravonix.Models.Reports.Masters;
using Dravonix.Utility;
using Dravonix.Desktop.Properties;
using DevExpress.XtraEditors;
using DevExpress.XtraBars.Navigation;
using log4net;
using System.Linq;
using System.Drawing;
using Newtonsoft.Json;
using System.Net.Http;

namespace Dravonix.Desktop.Masters
{
    public partial class PMClientMasterDetailForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set to the KYC element at the end of Init, which matches the panel Init leaves visible.
        /// </summary>
        public AccordionControlElement ActiveElement;
        public Models.Masters.ClientKYCMaster KycMaster = new Models.Masters.ClientKYCMaster();
        /// <summary>
        /// Stays null until ShowSavedClientDetail loads it. That call overwrites it with null again
        /// when no saved record is returned.
        /// </summary>
        public Models.Masters.ClientMasterDetail clientMasterDetail = null;
        public Models.Masters.AddressMaster AddMaster = new Models.Masters.AddressMaster();
        public Models.Masters.BankDetail bankdetail = new Models.Masters.BankDetail();
        public Models.Masters.DepositoryDetail DPDetail = new Models.Masters.DepositoryDetail();
        public Models.Masters.RelatedPersonDetail RPDetail = new Models.Masters.RelatedPersonDetail();
        public Models.Masters.ContactDetail ConDetail = new Models.Masters.ContactDetail();
        public Models.Masters.Nominee NomDetail = new Models.Masters.Nominee();
        /// <summary>
        /// Shared main detail. ClientMasterMainDetail fills it from the header editors, and
        /// ValidateData assigns this same instance to each section control's MainDetail. Later
        /// changes to it are therefore visible through every one of those controls.
        /// </summary>
        public Models.Masters.ClientMasterMainDetail detail = new Models.Masters.ClientMasterMainDetail();
        public string ViewType = string.Empty;
        public string FormActiveControl = string.Empty;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem ItemForMobileNo;
        private DevExpress.XtraLayout.LayoutControlItem ItemForFirmID;
        private System.Windows.Forms.BindingSource clientMasterBindingSource;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.GroupControl MainDetailGroup;
        private DevExpress.XtraEditors.LabelControl labelControl30;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private Dravonix.Desktop.Controls.HelpButtonEdit RMButtonEdit;
        private Dravonix.Desktop.Controls.HelpButtonEdit SubBranchButtonEdit;
        private Dravonix.Desktop.Controls.HelpButtonEdit BranchButtonEdit;
        private Dravonix.Desktop.Controls.HelpButtonEdit ClientCodeHelpButtonEdit;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private Dravonix.Desktop.Controls.OTextEdit PANNoTextEdit;
        private DevExpress.XtraEditors.LookUpEdit ClientTypeLookUpEdit;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private Dravonix.Desktop.Controls.OTextEdit ClientNameTextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        private DevExpress.XtraBars.Navigation.AccordionControl accordionControl1;
        private DevExpress.XtraBars.Navigation.AccordionControlElement KYCDetailAccordionControlElement;
        private DevExpress.XtraBars.Navigation.AccordionControlElement AddressDetailAccordionControlElement;
        private DevExpress.XtraBars.Navigation.AccordionControlElement BankDetailAccordionControlElement;
        private DevExpress.XtraBars.Navigation.AccordionControlElement DepositoryDetailAccordionControlElement;
        private DevExpress.XtraBars.Navigation.AccordionControlElement ContactDetailAccordionControlElement;
        private Dravonix.Desktop.Controls.OGroupControl MenuGroup;
        private Dravonix.Desktop.Controls.OTMKYCMasterControl okycMasterControl1;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl3;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl4;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl2;
        private Dravonix.Desktop.Controls.OAddress oAddressDynamic1;
        private Dravonix.Desktop.Controls.OBankDetail oBankDetailDynamic1;
        private Dravonix.Desktop.Controls.OContact oContactDynamic1;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl3;
        private Dravonix.Desktop.Controls.ODepository oDepositoryDynamic1;
        private Dravonix.Desktop.Controls.OClientCustomField oClientCustomField1;
        private DevExpress.XtraBars.Navigation.AccordionControlElement CustomAccordionControlElement;
        private Dravonix.Desktop.Controls.OClientBrokOfficeDetail oClientBrokOfficeDetail1;
        private DevExpress.XtraBars.Navigation.AccordionControlElement ClientBackOfficeDetailAccordionControlElement;
        private Dravonix.Desktop.Controls.OClientDocument oClientDocument1;
        private DevExpress.XtraBars.Navigation.AccordionControlElement ClientDocumentAccordionControlElement;
        private DevExpress.XtraEditors.LookUpEdit StatusLookUpEdit;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private Dravonix.Desktop.Controls.HelpButtonEdit FamilyGroupHelpButtonEdit;
        private DevExpress.XtraEditors.DateEdit OpenDateEdit;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private Dravonix.Desktop.Controls.ODateEdit DateOfBirthEdit;
        private DevExpress.XtraEditors.DateEdit CloseDateEdit;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LookUpEdit AadharSeededLookUpEdit;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraBars.Navigation.AccordionControlElement RiskProfileAccordionControlElement;
        private Dravonix.Desktop.Controls.ORiskProfile oRiskProfile1;
        private DevExpress.XtraBars.Navigation.AccordionControlElement NomineeDetailAccordionControlElement;
        private Dravonix.Desktop.Controls.ONomineeAddress oNomineeAddress1;
        private DevExpress.XtraBars.Navigation.AccordionControlElement DirectoryDetailAccordionControlElement;
        private Dravonix.Desktop.Controls.ODirector oDirectorDynamic1;

        /// <summary>
        /// Opens the form already loaded with a client. After Init, a non-empty code is placed in
        /// the code editor and ViewAction runs. Any exception from Init or the load is shown as a
        /// message and is not rethrown, so the form is still created.
        /// </summary>
        public PMClientMasterDetailForm(string ClinetCode)
        {
            // InitializeComponent sits outside the try because Init and everything after it touch
            // the designer-created controls. A failure here propagates to the caller.
            InitializeComponent();
            try
            {
                Init();
                if (!string.IsNullOrEmpty(ClinetCode))
                {
                    ClientCodeHelpButtonEdit.EditValue = ClinetCode;
                    ViewAction();
                }
                // Focus goes to the code editor whether or not a code was passed.
                ClientCodeHelpButtonEdit.Focus();
            }
            catch (Exception ex)
            {
                OrionMessageBox.Show("Some Issue In Loading Due to Error " + ex.Message);
            }
        }

        /// <summary>
        /// Same setup as the code-taking constructor, but no client is loaded and the code editor
        /// is not focused.
        /// </summary>
        public PMClientMasterDetailForm()
        {
            InitializeComponent();
            try
            {
                Init();
            }
            catch (Exception ex)
            {
                OrionMessageBox.Show("Some Issue In Loading Due to Error " + ex.Message);
            }
        }

        private void Init()
        {
            // The client type lookup displays Name and stores Code from static list "00005". It
            // defaults to "I", so on a fresh form the branch below applies the individual
            // settings.
            ClientTypeLookUpEdit.Properties.DisplayMember = "Name";
            ClientTypeLookUpEdit.Properties.ValueMember = "Code";
            ClientTypeLookUpEdit.Properties.DataSource = G.GetStaticCode("00005");
            ClientTypeLookUpEdit.EditValue = "I";
            AadharSeededLookUpEdit.Properties.DisplayMember = "Name";
            AadharSeededLookUpEdit.Properties.ValueMember = "Code";
            AadharSeededLookUpEdit.Properties.DataSource = G.GetStaticCode("00094");
            // Only the data source and the default value "01" are set for status here; its display
            // and value members are not.
            StatusLookUpEdit.Properties.DataSource = G.GetStaticCode("00068");
            StatusLookUpEdit.EditValue = "01";
            // Handlers are subscribed only in Init. Calling Init a second time on the same form
            // would attach each of them twice.
            ClientCodeHelpButtonEdit.Validating += ClientCodeHelpButtonEdit_Validating;
            accordionControl1.ElementClick += AccordionControl1_ElementClick;
            ClientTypeLookUpEdit.EditValueChanged += ClientTypeLookUpEdit_EditValueChanged;
            ClientCodeHelpButtonEdit.GotFocus += ClientCodeHelpButtonEdit_GotFocus;
            // HideControl clears every panel and icon first, so the next two lines leave KYC as
            // the single visible, marked section.
            HideControl();
            KYCDetailAccordionControlElement.Image = Dravonix.Desktop.Properties.Resources.IconSetSigns3_16x16;
            okycMasterControl1.Visible = true;
            // The KYC control receives the current client type before the type-specific settings
            // are applied.
            okycMasterControl1.SetClientType(Dravonix.Utility.Util.ToOrionString(ClientTypeLookUpEdit.EditValue));
            // "I" selects ApplyIndividualSetting and "NI" selects ApplyNonIndividualSetting. Any
            // other value, including an empty one, falls to ApplyInstitutionSetting. For example,
            // EditValue "NI" gives the non-individual settings.
            if (Dravonix.Utility.Util.ToOrionString(ClientTypeLookUpEdit.EditValue) == "I")
            {
                ApplyIndividualSetting();
            }
            else if (Dravonix.Utility.Util.ToOrionString(ClientTypeLookUpEdit.EditValue) == "NI")
            {
                ApplyNonIndividualSetting();
            }
            else
            {
                ApplyInstitutionSetting();
            }
            // Eight sections start disabled. KYC, risk profile and director are left enabled here.
            AddressDetailAccordionControlElement.Enabled = false;
            BankDetailAccordionControlElement.Enabled = false;
            DepositoryDetailAccordionControlElement.Enabled = false;
            ContactDetailAccordionControlElement.Enabled = false;
            CustomAccordionControlElement.Enabled = false;
            ClientBackOfficeDetailAccordionControlElement.Enabled = false;
            ClientDocumentAccordionControlElement.Enabled = false;
            NomineeDetailAccordionControlElement.Enabled = false;
            ActiveElement = KYCDetailAccordionControlElement;
            // Validated fires only after validation has passed. The handler only warns and cannot
            // keep focus in the PAN field.
            PANNoTextEdit.Validated += PANNoTextEdit_Validated;
            // The open date defaults to today with the time part dropped.
            OpenDateEdit.EditValue = DateTime.Now.Date;
            // The nominee and director name fields each get their own handler, which offers to
            // copy the primary address into that control.
            oNomineeAddress1.NameText.Validating += NameText_Validating;
            oDirectorDynamic1.NameText.Validating += NameText_Validating1;
        }

        /// <summary>
        /// An empty PAN skips both checks. The first call asks the server for other accounts using
        /// this PAN, and a non-empty list produces a count message and a modal grid of those
        /// accounts. The second call runs next in every case and looks the PAN up in a separate
        /// list. Both calls block the UI thread until they return. Any exception is shown as a
        /// message.
        /// </summary>
        private void PANNoTextEdit_Validated(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(Dravonix.Utility.Util.ToOrionString(PANNoTextEdit.EditValue)))
                {
                    return;
                }
                ApiService apiService = new ApiService();
                // The client code editor supplies AccountID and CheckType=P selects the PAN check.
                // The PAN is URL-encoded so characters like '&' cannot break the query string.
                HttpResponseMessage response = apiService.GetResponse("Masters/EmailMobileCheck/Get?AccountID=" + Dravonix.Utility.Util.ToOrionString(ClientCodeHelpButtonEdit.EditValue) + "&CheckValue=" + Dravonix.Utility.Util.OrionUrlEncode(Dravonix.Utility.Util.ToOrionString(PANNoTextEdit.EditValue)) + "&CheckType=P");
                
                if (response.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    // Wait blocks until the body has been deserialized into the list.
                    var reqTask1 = response.Content.ReadAsAsync<List<ClientMasterHelp>>();
                    reqTask1.Wait();
                    List<ClientMasterHelp> model = reqTask1.Result;
                    if (model != null && model.Count > 0)
                    {
                        OrionMessageBox.Show("This PAN No Found in Another " + model.Count.ToString() + " Accounts Please Check.");
                        OrionGridDisplayForm orionGridDisplayForm = new OrionGridDisplayForm(model);
                        orionGridDisplayForm.ShowDialog();
                    }
                }
                else
                {
                    // A non-OK status logs the response body and shows a message. Execution still
                    // continues to the second check.
                    Logger.Log(response.Content.ReadAsStringAsync().Result);
                    OrionMessageBox.Show("Error On Checking Email Or Mobile");
                }

                // The second check runs even when duplicates were already reported above.
                ApiService apiService1 = new ApiService();
                response = apiService1.GetResponse("Masters/PANCheck/Get?PANNo=" + Dravonix.Utility.Util.OrionUrlEncode(Dravonix.Utility.Util.ToOrionString(PANNoTextEdit.EditValue)));

                if (response.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    // This response is read as a DataTable. A single row is enough to trigger the
                    // warning and the grid.
                    var reqTask1 = response.Content.ReadAsAsync<DataTable>();
                    reqTask1.Wait();
                    DataTable model = reqTask1.Result;
                    if (model != null && model.Rows.Count > 0)
                    {
                        OrionMessageBox.Show("This PAN No Found in SEBI Debarded PAN List Please Check.");
                        OrionGridDisplayForm orionGridDisplayForm = new OrionGridDisplayForm(model);
                        orionGridDisplayForm.ShowDialog();
                        return;
                    }
                }
                else
                {
                    Logger.Log(response.Content.ReadAsStringAsync().Result);
                    OrionMessageBox.Show("Error On Checking Email Or Mobile");
                }
            }
            catch (Exception ex)
            {
                OrionMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Offers to copy the client's primary address into the nominee panel when the nominee name
        /// field is left. The address grid's DataTable is turned into AddressMaster items, and the
        /// first one with AddressType "C" and AddressPrimary "Y" is taken. e.Cancel is never set,
        /// so focus always moves on.
        /// </summary>
        private void NameText_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var oaddress = Dravonix.Utility.Util.ToListof<Models.Masters.AddressMaster>(oAddressDynamic1.AddressGridControl.DataSource as System.Data.DataTable).Where(xx => xx.AddressType.Equals("C") && xx.AddressPrimary.Equals("Y")).FirstOrDefault();
            // With no matching address there is nothing to copy, and the user is not asked.
            if (oaddress == null)
            {
                return;
            }
            if (Dravonix.Utility.Util.IsNullOrEmpty(oNomineeAddress1.AddressLine1Text.EditValue) == true)
            {
                if (OrionMessageBox.Show("IS Nominee Address Same As First Holder Address ?", "Nominee Address Detail", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    // On Yes, fourteen fields are copied, from the address lines through the proof
                    // expiry date, overwriting whatever the other nominee fields held.
                    oNomineeAddress1.AddressLine1Text.EditValue = oaddress.AddressLine1;
                    oNomineeAddress1.AddressLine2Text.EditValue = oaddress.AddressLine2;
                    oNomineeAddress1.AddressLine3Text.EditValue = oaddress.AddressLine3;
                    oNomineeAddress1.CityText.EditValue = oaddress.AddressCity;
                    oNomineeAddress1.PincodeText.EditValue = oaddress.AddressPincode;
                    oNomineeAddress1.DistrictText.EditValue = oaddress.District;
                    oNomineeAddress1.StateText.EditValue = oaddress.AddressState;
                    oNomineeAddress1.CountryText.EditValue = oaddress.AddressCountry;
                    oNomineeAddress1.OtherStateText.EditValue = oaddress.AddressStateOther;
                    oNomineeAddress1.ProofText.EditValue = oaddress.AddressProof;
                    oNomineeAddress1.OtherProofText.EditValue = oaddress.AddressProofOther;
                    oNomineeAddress1.ProofRefNoText.EditValue = oaddress.AddressProofRef;
                    oNomineeAddress1.ProofDateText.EditValue = oaddress.AddressProofDate;
                    oNomineeAddress1.ExpiryDateText.EditValue = oaddress.AddressProofExpiry;
                }
            }
        }

        /// <summary>
        /// Works the same way as the nominee handler, but fills the director control's fields and
        /// asks with the director wording.
        /// </summary>
        private void NameText_Validating1(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var oaddress = Dravonix.Utility.Util.ToListof<Models.Masters.AddressMaster>(oAddressDynamic1.AddressGridControl.DataSource as System.Data.DataTable).Where(xx => xx.AddressType.Equals("C") && xx.AddressPrimary.Equals("Y")).FirstOrDefault();
            if (oaddress == null)
            {
                return;
            }
            if (Dravonix.Utility.Util.IsNullOrEmpty(oDirectorDynamic1.AddressLine1Text.EditValue) == true)
            {
                if (OrionMessageBox.Show("IS Director Address Same As First Holder Address ?", "Director Address Detail", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    oDirectorDynamic1.AddressLine1Text.EditValue = oaddress.AddressLine1;
                    oDirectorDynamic1.AddressLine2Text.EditValue = oaddress.AddressLine2;
                    oDirectorDynamic1.AddressLine3Text.EditValue = oaddress.AddressLine3;
                    oDirectorDynamic1.CityText.EditValue = oaddress.AddressCity;
                    oDirectorDynamic1.PincodeText.EditValue = oaddress.AddressPincode;
                    oDirectorDynamic1.DistrictText.EditValue = oaddress.District;
                    oDirectorDynamic1.StateText.EditValue = oaddress.AddressState;
                    oDirectorDynamic1.CountryText.EditValue = oaddress.AddressCountry;
                    oDirectorDynamic1.OtherStateText.EditValue = oaddress.AddressStateOther;
                    oDirectorDynamic1.ProofText.EditValue = oaddress.AddressProof;
                    oDirectorDynamic1.OtherProofText.EditValue = oaddress.AddressProofOther;
                    oDirectorDynamic1.ProofRefNoText.EditValue = oaddress.AddressProofRef;
                    oDirectorDynamic1.ProofDateText.EditValue = oaddress.AddressProofDate;
                    oDirectorDynamic1.ExpiryDateText.EditValue = oaddress.AddressProofExpiry;
                }
            }
        }

        #region SetControl 

        /// <summary>
        /// Hides all eleven section panels and clears all eleven accordion icons. A caller then
        /// shows one panel and sets its icon, as Init does for KYC, so only one section appears
        /// active at a time.
        /// </summary>
        public void HideControl()
        {
            okycMasterControl1.Visible = false;
            oAddressDynamic1.Visible = false;
            oDepositoryDynamic1.Visible = false;
            oContactDynamic1.Visible = false;
            oBankDetailDynamic1.Visible = false;
            oClientCustomField1.Visible = false;
            oClientBrokOfficeDetail1.Visible = false;
            oClientDocument1.Visible = false;
            oRiskProfile1.Visible = false;
            oNomineeAddress1.Visible = false;
            oDirectorDynamic1.Visible = false;
            KYCDetailAccordionControlElement.Image = null;
            AddressDetailAccordionControlElement.Image = null;
            BankDetailAccordionControlElement.Image = null;
            DepositoryDetailAccordionControlElement.Image = null;
            ContactDetailAccordionControlElement.Image = null;
            CustomAccordionControlElement.Image = null;
            ClientBackOfficeDetailAccordionControlElement.Image = null;
            ClientDocumentAccordionControlElement.Image = null;
            RiskProfileAccordionControlElement.Image = null;
            NomineeDetailAccordionControlElement.Image = null;
            DirectoryDetailAccordionControlElement.Image = null;
        }

        #endregion

        #region Extra

        /// <summary>
        /// Loads a saved client for the code in the editor, passing "A" to the lookup. When no
        /// record comes back, the method returns and leaves the panels as they were.
        /// </summary>
        public void ShowSavedClientDetail()
        {
            clientMasterDetail = DB.GetAdvClientMasterDetail(Dravonix.Utility.Util.ToOrionString(ClientCodeHelpButtonEdit.EditValue), "A");
            if (clientMasterDetail == null)
            {
                return;
            }
            // Each section loader receives the same code, re-read from the editor for every call.
            ShowClientMaster(Dravonix.Utility.Util.ToOrionString(ClientCodeHelpButtonEdit.EditValue));
            ShowAddressDetail(Dravonix.Utility.Util.ToOrionString(ClientCodeHelpButtonEdit.EditValue));
            ShowBankDetail(Dravonix.Utility.Util.ToOrionString(ClientCodeHelpButtonEdit.EditValue));
            ShowDPDetail(Dravonix.Utility.Util.ToOrionString(ClientCodeHelpButtonEdit.EditValue));
            ShowContactDetail(Dravonix.Utility.Util.ToOrionString(ClientCodeHelpButtonEdit.EditValue));
            ShowClientCustomFeild(Dravonix.Utility.Util.ToOrionString(ClientCodeHelpButtonEdit.EditValue));
            ShowClientBackOffice(Dravonix.Utility.Util.ToOrionString(ClientCodeHelpButtonEdit.EditValue));
            ShowClientDocument(Dravonix.Utility.Util.ToOrionString(ClientCodeHelpButtonEdit.EditValue));
            ShowRiskProfile(Dravonix.Utility.Util.ToOrionString(ClientCodeHelpButtonEdit.EditValue));
            ShowNomineeDetail(Dravonix.Utility.Util.ToOrionString(ClientCodeHelpButtonEdit.EditValue));
            ShowDirectorDetail(Dravonix.Utility.Util.ToOrionString(ClientCodeHelpButtonEdit.EditValue));
        }

        /// <summary>
        /// Copies the header editors into detail, creating it first if it is null. Strings go
        /// through ToOrionString and the birth date through ToOrionDate. Status, open and close
        /// dates, and the Aadhar-seeded choice are not copied here.
        /// </summary>
        public void ClientMasterMainDetail()
        {
            if (detail == null)
            {
                detail = new Models.Masters.ClientMasterMainDetail();
            }
            detail.ClientCode = Dravonix.Utility.Util.ToOrionString(ClientCodeHelpButtonEdit.EditValue);
            detail.PanNo = Dravonix.Utility.Util.ToOrionString(PANNoTextEdit.EditValue);
            detail.ClientType = Dravonix.Utility.Util.ToOrionString(ClientTypeLookUpEdit.EditValue);
            detail.ClientName = Dravonix.Utility.Util.ToOrionString(ClientNameTextEdit.EditValue);
            detail.DOB = Dravonix.Utility.Util.ToOrionDate(DateOfBirthEdit.EditValue);
            detail.Branch = Dravonix.Utility.Util.ToOrionString(BranchButtonEdit.EditValue);
            detail.SubBranch = Dravonix.Utility.Util.ToOrionString(SubBranchButtonEdit.EditValue);
            detail.RMCode = Dravonix.Utility.Util.ToOrionString(RMButtonEdit.EditValue);
            detail.FamilyID = Dravonix.Utility.Util.ToOrionString(FamilyGroupHelpButtonEdit.EditValue);          
        }

        /// <summary>
        /// Type chooses where the help object comes from: "VIEW" reads G.HelpObject and "TAB" reads
        /// the code editor's HelpObject. For any other Type the freshly created ClientMasterHelp
        /// stays in place and is not null. For example, "SAVE" goes straight to the existing-client
        /// branch.
        /// </summary>
        public void ValidateData(string Type)
        {
            try
            {
                // An empty code only refreshes the form. The section controls keep their previous
                // MainDetail.
                if (string.IsNullOrEmpty(Dravonix.Utility.Util.ToOrionString(ClientCodeHelpButtonEdit.EditValue)))
                {
                    RefreshAction();
                    return;
                }
                ClientMasterHelp clientmasterHelp = new ClientMasterHelp();
                if (Type.Equals("VIEW"))
                {
                    clientmasterHelp = G.HelpObject as ClientMasterHelp;
                }
                else if (Type.Equals("TAB"))
                {
                    clientmasterHelp = ClientCodeHelpButtonEdit.HelpObject as ClientMasterHelp;
                }
                // The as-cast gives null both when no help object is set and when the object has
                // another type. Either case is treated as a possible new client code.
                if (clientmasterHelp == null)
                {

                    // On Yes, the header is captured into detail and the same source is read
                    // again. If it is still null, the form is refreshed and the typed code is put
                    // back from detail.ClientCode, so the refresh does not lose it.
                    DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show("You Want To Open New Code?", "Are You Sure!", MessageBoxButtons.YesNo);
                    if (result == DialogResult.Yes)
                    {
                     
                        if (detail == null)
                        {
                            detail = new Models.Masters.ClientMasterMainDetail();
                        }
                        ClientMasterMainDetail();
                        ClientMasterHelp clientmasterHelp1 = new Models.Reports.Masters.ClientMasterHelp();
                        if (Type.Equals("VIEW"))
                        {
                            clientmasterHelp1 = G.HelpObject as ClientMasterHelp;
                        }
                        else if (Type.Equals("TAB"))
                        {
                            clientmasterHelp1 = ClientCodeHelpButtonEdit.HelpObject as ClientMasterHelp;
                        }
                        if (clientmasterHelp1 == null)
                        {
                            RefreshAction();
                            // The code is restored from detail because detail captured it before
                            // RefreshAction ran.
                            ClientCodeHelpButtonEdit.EditValue = Dravonix.Utility.Util.ToOrionString(detail.ClientCode);
                            return;
                        }
                        ShowDetail();
                    }
                    else if (result == DialogResult.No)
                    {
                        // On No, the code is cleared and the form refreshed. The early return also
                        // skips handing detail to the section controls below.
                        ClientCodeHelpButtonEdit.EditValue = string.Empty;
                        RefreshAction();
                        ClientCodeHelpButtonEdit.Focus();
                        return;
                    }
                }
                else
                {
                 
                    // Existing client: the header is captured into detail before RefreshControl.
                    // Writing detail.ClientCode back after the refresh keeps the chosen code in
                    // the editor for ShowDetail.
                    if (detail == null)
                    {
                        detail = new Models.Masters.ClientMasterMainDetail();
                    }
                    ClientMasterMainDetail();
                    ClientMasterHelp clientmasterHelp1 = new Models.Reports.Masters.ClientMasterHelp();
                    if (Type.Equals("VIEW"))
                    {
                        clientmasterHelp1 = G.HelpObject as ClientMasterHelp;
                    }
                    else if (Type.Equals("TAB"))
                    {
                        clientmasterHelp1 = ClientCodeHelpButtonEdit.HelpObject as ClientMasterHelp;
                    }
                    if (clientmasterHelp1 == null)
                    {
                        RefreshAction();
                        ClientCodeHelpButtonEdit.EditValue = Dravonix.Utility.Util.ToOrionString(detail.ClientCode);
                        return;
                    }
                    RefreshControl();
                    ClientCodeHelpButtonEdit.EditValue = Dravonix.Utility.Util.ToOrionString(detail.ClientCode);
                    ShowDetail();                  
                }
                // Nine section controls receive the same detail instance. The custom field and
                // risk profile controls do not receive it here.
                okycMasterControl1.MainDetail = detail;
                oAddressDynamic1.MainDetail = detail;
                oBankDetailDynamic1.MainDetail = detail;
                oDepositoryDynamic1.MainDetail = detail;
                oContactDynamic1.MainDetail = detail;
                oClientDocument1.MainDetail = detail;
                oClientBrokOfficeDetail1.MainDetail = detail;
                oNomineeAddress1.MainDetail = detail;
                oDirectorDynamic1.MainDetail = detail;
            }
            catch (Exception ex)
            {
                // Errors are logged and shown, and the form stays open.
                Logger.Log(ex);
                OrionMessageBox.Show(ex.Message);
            }
        }
        #endregion

    }
}
