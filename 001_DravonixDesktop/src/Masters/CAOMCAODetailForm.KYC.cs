/*
 * Opens and edits client account records in two modes, new account opening (CAO) and modification
 * (MCAO). Init binds the lookups, wires the section controls' events and builds the income history
 * popup, then calls RefreshAction so the form starts empty. A typed or picked client code goes
 * through ValidateData, which either loads the saved client or, after confirmation, starts a new
 * code, and then hands one shared detail object to every section control. For saving, SetValue
 * must run before ValidationCheck, because the check reads only the lists SetValue fills;
 * SaveKYCRegistration posts the header to the API and acts in CAO mode only. Helper methods fill
 * the address proof number, seed the contact grid from the KYC registry record of the PAN, and
 * load the DP scheme lookup.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Dravonix.Desktop.API;
using Dravonix.Desktop.Repository;
using Dravonix.Models;
using Dravonix.Models.Masters;
using Dravonix.Models.MastersValidator;
using Dravonix.Models.Reports.Masters;
using Dravonix.Models.KYC;
using Dravonix.Utility;
using Util = Dravonix.Utility.Util;

namespace Dravonix.Desktop.Masters
{
    public partial class CAOMCAODetailForm : XtraForm
    {
        /// <summary>
        /// The header of the client being opened or modified, shared with the section controls.
        /// </summary>
        public ClientMasterMainDetail detail = new ClientMasterMainDetail();
        /// <summary>The KYC row of the loaded client; null while no saved client is shown.</summary>
        public ClientKYCMaster KycMaster;
        /// <summary>
        /// Result of the last DB.GetClientMasterDetail call in ShowSavedClientDetail; null when
        /// that lookup found nothing.
        /// </summary>
        public ClientMasterDetail clientMasterDetail;
        public string ViewType = "";
        public string FormActiveControl = "";
        public AccordionControlElement ActiveElement;
        /// <summary>Token of the call-log entries of this request.</summary>
        public string UniqueTokenID = string.Empty;
        /// <summary>"ONLINE" when the request came from the online account opening.</summary>
        public string DataRecivedFrom = string.Empty;
        /// <summary>
        /// Copied into detail.VerifiedByBranch each time ClientMasterMainDetail runs; starts empty.
        /// </summary>
        public string VerifyByBranch = string.Empty;
        public string ModifSubType = string.Empty;
        /// <summary>Row counts of the MCAO section saves, one slot per section (see SaveAction).</summary>
        private int[] UpdateCount = new int[20];
        /// <summary>
        /// Kept between calls: RelatedPersonDetail overwrites it only when the director grid has
        /// rows, so it can still hold an earlier client's rows.
        /// </summary>
        private List<RelatedPersonDetail> relatedPersonDetails;
        /// <summary>
        /// The section lists below are filled by SetValue; a list is null when its grid has no
        /// DataTable source.
        /// </summary>
        private List<ClientDocument> clientDocuments;
        private List<DirectorDocument> directorDocuments;
        /// <summary>
        /// Header object rebuilt from the edits by SetValue and checked by ValidationCheck when it
        /// is not null.
        /// </summary>
        private ClientKYCMaster clientKYCMaster;
        private List<AddressMaster> addressMasters;
        private List<BankDetail> bankDetails;
        private List<DepositoryDetail> depositoryDetails;
        private List<ContactDetail> contactDetails;

        #region Controls
        /// <summary>The income history popup of the header, built in code.</summary>
        GridControl gc = new GridControl();
        /// <summary>
        /// A read-only view with seven fixed columns, put into gc by Init.
        /// </summary>
        GridView IncomeGV = new GridView();
        PopupContainerControl pcc = new PopupContainerControl();
        PopupContainerEdit IncomeHistoryPopupContainerEdit = new PopupContainerEdit();
        #endregion

        /// <summary>
        /// Errors from Init are caught and shown so the form still opens, but everything after the
        /// failing step in Init is left unbound or unwired.
        /// </summary>
        public CAOMCAODetailForm()
        {
            InitializeComponent();
            try
            {
                Init();
            }
            catch (Exception ex)
            {
                OrionMessageBox.Show("Some Issue In Loading Due to Error " + ex.Message.ToString());
            }
        }

        /// <summary>
        /// Binds the lookups, wires the handlers and builds the income popup. Opens on the KYC
        /// registration section of a new account opening (CAO).
        /// </summary>
        private void Init()
        {
            // The three lookups show Name and store Code, so their EditValue is the code, not the
            // display text.
            ClientTypeLookUpEdit.Properties.DisplayMember = "Name";
            ClientTypeLookUpEdit.Properties.ValueMember = "Code";
            ClientTypeLookUpEdit.Properties.DataSource = G.GetStaticCode("00005");
            AadharSeededLookUpEdit.Properties.DisplayMember = "Name";
            AadharSeededLookUpEdit.Properties.ValueMember = "Code";
            AadharSeededLookUpEdit.Properties.DataSource = G.GetStaticCode("00094");
            StatusLookUpEdit.Properties.DisplayMember = "Name";
            StatusLookUpEdit.Properties.ValueMember = "Code";
            StatusLookUpEdit.Properties.DataSource = G.GetStaticCode("00068");
            // SaveKYCRegistration saves only while this box holds exactly "CAO".
            CAOMCAOComboBoxEdit.EditValue = "CAO";

            // The form handles events of the section controls' inner edits as well as its own
            // header edits.
            StatusLookUpEdit.EditValueChanged += StatusLookUpEdit_EditValueChanged;
            ClientCodeHelpButtonEdit.Validating += ClientCodeHelpButtonEdit_Validating;
            ClientCodeHelpButtonEdit.GotFocus += ClientCodeHelpButtonEdit_GotFocus;
            ClientTypeLookUpEdit.EditValueChanged += ClientTypeLookUpEdit_EditValueChanged;
            accordionControl1.ElementClick += AccordionControl1_ElementClick;
            FormNoTextEdit.Validating += FormNoTextEdit_Validating;
            UCCCodeTextEdit.Validating += UCCCodeTextEdit_Validating;
            PANNoTextEdit.Validated += PANNoTextEdit_Validated;
            BranchButtonEdit.Validating += BranchButtonEdit_Validating;
            oNomineeAddress1.NameText.Validating += NameText_Validating;
            oDirectorDynamic1.NameText.Validating += NameText_Validating1;
            oAddressDynamic1.ProofText.EditValueChanged += ProofText_EditValueChanged;
            oClientCallingLog1.Status.EditValueChanged += Status_EditValueChanged;
            // The depository section's UCC linking button is made visible here, and its click is
            // handled by this form.
            oDepositoryDynamic1.CheckUCCLinking.Visible = true;
            oDepositoryDynamic1.CheckUCCLinking.Click += CheckUCCLinking_Click;
            oClientExchange1.CustCodeButton.ButtonClick += CustCodeButton_ButtonClick;

            // Each FieldName must equal a property or column of the rows bound to the income grid,
            // or that column stays empty.
            IncomeGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[]
            {
                new DevExpress.XtraGrid.Columns.GridColumn{ Name ="gvAccountID", FieldName="AccountID" , Caption = "Account ID", Visible = true},
                new DevExpress.XtraGrid.Columns.GridColumn{ Name ="gvAnnualIcomeCode", FieldName="AnnualIncome" , Caption = "Annual Income", Visible = true},
                new DevExpress.XtraGrid.Columns.GridColumn{ Name ="gvAnnualIncomeDate", FieldName="AnnualIncomeDate" , Caption = "Annual Income Date", Visible = true},
                new DevExpress.XtraGrid.Columns.GridColumn{ Name ="gvNetWorth", FieldName="NetWorth" , Caption = "Net Worth", Visible = true},
                new DevExpress.XtraGrid.Columns.GridColumn{ Name ="gvNetworthDate", FieldName="NetWorthDate" , Caption = "Net Worth Date", Visible = true},
                new DevExpress.XtraGrid.Columns.GridColumn{ Name ="gvUpdateBy", FieldName="UpdateBy" , Caption = "Update By", Visible = true},
                new DevExpress.XtraGrid.Columns.GridColumn{ Name ="gvUpdateDate", FieldName="UpdateDate" , Caption = "Update Date", Visible = true},
            });
            IncomeGV.OptionsView.ShowGroupPanel = false;
            IncomeGV.OptionsBehavior.Editable = false;
            // The view is registered with the grid before the grid is placed in the popup
            // container.
            gc.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { IncomeGV });
            gc.Dock = DockStyle.Fill;
            pcc.Controls.Add(gc);
            IncomeHistoryPopupContainerEdit.Properties.PopupControl = pcc;
            // The popup opens at 800 by 300 pixels, much larger than the 162 by 20 edit that opens
            // it.
            IncomeHistoryPopupContainerEdit.Properties.PopupFormSize = new System.Drawing.Size(800, 300);
            IncomeHistoryPopupContainerEdit.Name = "IncomeHistoryPopupContainerEdit";
            IncomeHistoryPopupContainerEdit.Location = new System.Drawing.Point(440, 75);
            IncomeHistoryPopupContainerEdit.Size = new System.Drawing.Size(162, 20);
            // The edit value is fixed text that serves as the edit's caption, not data.
            IncomeHistoryPopupContainerEdit.EditValue = "Income History";
            // Placed on groupControl1 at a fixed position in code, beside the header fields.
            groupControl1.Controls.Add(IncomeHistoryPopupContainerEdit);
            IncomeHistoryPopupContainerEdit.Enter += IncomeHistoryPopupContainerEdit_Enter;

            // Runs last, once every handler and the popup exist, so the form starts on an empty
            // record.
            RefreshAction();
        }

        /// <summary>
        /// Hides every section control and clears every accordion icon; the caller then shows one
        /// section and marks it.
        /// </summary>
        public void HideControl()
        {
            // Sixteen section controls are hidden here, one per section shown by the accordion.
            okycMasterControl1.Visible = false;
            oAddressDynamic1.Visible = false;
            oBankDetailDynamic1.Visible = false;
            oDepositoryDynamic1.Visible = false;
            oDirectorDynamic1.Visible = false;
            oContactDynamic1.Visible = false;
            oNomineeAddress1.Visible = false;
            oClientExchange1.Visible = false;
            oClientBrokerageMappingDynamic1.Visible = false;
            oClientDocument1.Visible = false;
            oDirectorDocument1.Visible = false;
            oOtherHolderDetail1.Visible = false;
            oClientBrokOfficeDetail1.Visible = false;
            oPaymentDetailAndScheme1.Visible = false;
            oClientCallingLog1.Visible = false;
            oModificationSubRequestsMaster1.Visible = false;

            // The icon marks the visible section, so each icon is cleared along with the controls.
            KYCRegistrationAccordionControlElement.Image = null;
            KYCDetailAccordionControlElement.Image = null;
            AddressDetailAccordionControlElement.Image = null;
            BankDetailAccordionControlElement.Image = null;
            DepositoryDetailAccordionControlElement.Image = null;
            DirectoryDetailAccordionControlElement.Image = null;
            ContactDetailAccordionControlElement.Image = null;
            NomineeDetailAccordionControlElement.Image = null;
            ExchangeAccordionControlElement.Image = null;
            BrokerageDetailAccordionControlElement.Image = null;
            ClientDocumentAccordionControlElement.Image = null;
            LegalEntityDocumentsAccordionControlElement.Image = null;
            OtherHolderAccordionControlElement.Image = null;
            BackOfficeDetailAccordionControlElement.Image = null;
            PaymentDetailAccordionControlElement.Image = null;
            CallLogAccordionControlElement.Image = null;
        }

        /// <summary>
        /// Loads the saved client of the code in the edit box and fills every section from it.
        /// With no saved client KycMaster stays null and the form is left as it is.
        /// </summary>
        public void ShowSavedClientDetail()
        {
            // Reads the code from the edit box, not from detail, so the box must already hold the
            // code.
            clientMasterDetail = DB.GetClientMasterDetail(Util.ToOrionString(ClientCodeHelpButtonEdit.EditValue), "A");
            // Only the first KYC row is used; a null detail or a null or empty kycDetail list
            // gives null.
            KycMaster = clientMasterDetail == null || clientMasterDetail.kycDetail == null ? null : clientMasterDetail.kycDetail.FirstOrDefault();
            if (KycMaster == null)
            {
                return;
            }
            // Set before the Show methods run, so the request source is current while they load.
            DataRecivedFrom = Util.ToOrionString(KycMaster.RequestFrom);
            // The sections load in this fixed order, starting with the header.
            ShowClientMaster();
            ShowAddressDetail();
            ShowBankDetail();
            ShowDPDetail();
            ShowDirectorDetail();
            ShowContactDetail();
            ShowNomineeDetail();
            ShowBrokerageMapping();
            ShowClientExchange();
            ShowClientDocument();
            ShowDirectorDocument();
            ShowOtherHolderDetail();
            ShowClientBackOffice();
            ShowPaymentDetail();
            ShowClientCallLog();
            ShowModifSubStatus();
        }

        /// <summary>Copies the header edits into detail, creating it if it was cleared.</summary>
        public void ClientMasterMainDetail()
        {
            if (detail == null)
            {
                detail = new ClientMasterMainDetail();
            }
            // Every field is overwritten from the current edits, so this must run after the header
            // is filled.
            detail.ClientCode = Util.ToOrionString(ClientCodeHelpButtonEdit.EditValue);
            detail.PanNo = Util.ToOrionString(PANNoTextEdit.EditValue);
            detail.ClientType = Util.ToOrionString(ClientTypeLookUpEdit.EditValue);
            detail.ClientName = Util.ToOrionString(ClientNameTextEdit.EditValue);
            detail.DOB = Util.ToOrionDate(DateOfBirthEdit.EditValue);
            detail.Branch = Util.ToOrionString(BranchButtonEdit.EditValue);
            detail.SubBranch = Util.ToOrionString(SubBranchButtonEdit.EditValue);
            detail.RMCode = Util.ToOrionString(RMButtonEdit.EditValue);
            // The Aadhaar number comes from the KYC section control, not from a header edit.
            detail.AadharNo = Util.ToOrionString(okycMasterControl1.AadharNo.EditValue);
            detail.VerifiedByBranch = VerifyByBranch;
        }

        /// <summary>Flushes the director grid and returns its rows (the previous list when it is empty).</summary>
        public List<RelatedPersonDetail> RelatedPersonDetail()
        {
            // The grid is flushed first so an edit still open in a cell reaches the DataTable
            // before it is read.
            G.UpdateGrid(oDirectorDynamic1.DirectorGridControl);
            DataTable table = oDirectorDynamic1.DirectorGridControl.DataSource as DataTable;
            // A null or empty table keeps the earlier list, so removing every director row does
            // not clear relatedPersonDetails.
            if (table != null && table.Rows.Count > 0)
            {
                relatedPersonDetails = table.ToListof<RelatedPersonDetail>();
            }
            return relatedPersonDetails;
        }

        /// <summary>
        /// "VIEW" takes the client chosen in the view help, "TAB" looks the typed code up among
        /// the accounts. A code not found is opened as a new account after confirmation.
        /// </summary>
        public void ValidateData(string Type)
        {
            try
            {
                // An empty code resets the whole form and stops.
                if (string.IsNullOrEmpty(Util.ToOrionString(ClientCodeHelpButtonEdit.EditValue)))
                {
                    RefreshAction();
                    return;
                }
                // The code is copied now because RefreshAction below may change the box, and it is
                // put back afterwards.
                string code = Util.ToOrionString(ClientCodeHelpButtonEdit.EditValue);
                ClientMasterHelp helpObj = null;
                // The comparison is case sensitive; for example "view" matches neither branch, so
                // helpObj stays null and the new code prompt appears.
                if (Type.Equals("VIEW"))
                {
                    // G.HelpObject holds the row picked in the help window; the as cast gives null
                    // when it is not a ClientMasterHelp.
                    helpObj = G.HelpObject as ClientMasterHelp;
                }
                else if (Type.Equals("TAB"))
                {
                    List<ClientMasterHelp> list = DB.GetCAOMCAOClientHelp(string.Empty, code, AccountType.Normal);
                    // Only a row whose code equals the typed code, ignoring case, is taken; for
                    // example "ab01" matches "AB01" but not "AB010".
                    helpObj = list == null ? null : list.FirstOrDefault(xx => code.Equals(xx.ClientCode, StringComparison.OrdinalIgnoreCase));
                }
                if (helpObj == null)
                {
                    // RefreshAction runs whichever answer is given, so the form is emptied before
                    // a new code starts.
                    DialogResult dialogResult = XtraMessageBox.Show("You Want To Open New Code?", "Are You Sure!", MessageBoxButtons.YesNo);
                    RefreshAction();
                    if (dialogResult == DialogResult.Yes)
                    {
                        ClientCodeHelpButtonEdit.EditValue = code;
                        ClientMasterMainDetail();
                    }
                    else
                    {
                        // On No the method returns before the section controls get a new detail,
                        // so they keep the previous one.
                        ClientCodeHelpButtonEdit.Focus();
                        return;
                    }
                }
                else
                {
                    // The previous client is cleared, the code is restored, and ShowDetail then
                    // loads the found client.
                    RefreshControl();
                    ClientCodeHelpButtonEdit.EditValue = code;
                    ShowDetail();
                    // The header is copied after loading, so detail holds the loaded values.
                    ClientMasterMainDetail();
                }
                // Reassigned on every pass because ClientMasterMainDetail() replaces detail with a
                // new object when it is null; all sixteen sections then share that one object.
                okycMasterControl1.MainDetail = detail;
                oAddressDynamic1.MainDetail = detail;
                oBankDetailDynamic1.MainDetail = detail;
                oDepositoryDynamic1.MainDetail = detail;
                oContactDynamic1.MainDetail = detail;
                oDirectorDynamic1.MainDetail = detail;
                oNomineeAddress1.MainDetail = detail;
                oClientExchange1.MainDetail = detail;
                oClientBrokerageMappingDynamic1.MainDetail = detail;
                oClientDocument1.MainDetail = detail;
                oDirectorDocument1.MainDetail = detail;
                oOtherHolderDetail1.MainDetail = detail;
                oClientBrokOfficeDetail1.MainDetail = detail;
                oPaymentDetailAndScheme1.MainDetail = detail;
                oClientCallingLog1.MainDetail = detail;
                oModificationSubRequestsMaster1.MainDetail = detail;
            }
            catch (Exception ex)
            {
                Logger.Log(ex);
                OrionMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Copies the KYC header and the section grids into the lists ValidationCheck reads
        /// (MCAO saves every section at once).
        /// </summary>
        public void SetValue()
        {
            // Rebuilt from the header edits on every call.
            clientKYCMaster = ClientMasterControlToObject();
            G.UpdateGrid(oAddressDynamic1.AddressGridControl);
            // The ?. gives a null list when the grid has no DataTable, which makes ValidationCheck
            // skip that section.
            addressMasters = (oAddressDynamic1.AddressGridControl.DataSource as DataTable)?.ToListof<AddressMaster>();
            G.UpdateGrid(oBankDetailDynamic1.BankGridControl);
            bankDetails = (oBankDetailDynamic1.BankGridControl.DataSource as DataTable)?.ToListof<BankDetail>();
            G.UpdateGrid(oDepositoryDynamic1.DepositoryGridControl);
            depositoryDetails = (oDepositoryDynamic1.DepositoryGridControl.DataSource as DataTable)?.ToListof<DepositoryDetail>();
            G.UpdateGrid(oContactDynamic1.ContactGridControl);
            contactDetails = (oContactDynamic1.ContactGridControl.DataSource as DataTable)?.ToListof<ContactDetail>();
            // Called for its side effect of filling relatedPersonDetails; the returned list is not
            // used here.
            RelatedPersonDetail();
            G.UpdateGrid(oClientDocument1.DocumentGridControl);
            clientDocuments = (oClientDocument1.DocumentGridControl.DataSource as DataTable)?.ToListof<ClientDocument>();
            G.UpdateGrid(oDirectorDocument1.DocumentGridControl);
            // Unlike the other lists, directorDocuments is never null, because a missing table
            // gives an empty list.
            directorDocuments = (oDirectorDocument1.DocumentGridControl.DataSource as DataTable)?.ToListof<DirectorDocument>() ?? new List<DirectorDocument>();
        }

        /// <summary>
        /// Validates what SetValue collected, every section before anything is reported, so one
        /// message lists all failing sections. A section without rows is skipped.
        /// </summary>
        public bool ValidationCheck()
        {
            // Only the header, address, bank, depository and contact data are checked here, in
            // that order.
            List<FluentValidation.Results.ValidationResult> results = new List<FluentValidation.Results.ValidationResult>();
            if (clientKYCMaster != null) results.Add(new ClientKYCMasterValidation().Validate(clientKYCMaster));
            if (addressMasters != null) results.Add(new AAddressMasterValidation().Validate(addressMasters));
            if (bankDetails != null) results.Add(new BBankDetailValidation().Validate(bankDetails));
            if (depositoryDetails != null) results.Add(new DDepositoryDetailValidation().Validate(depositoryDetails));
            if (contactDetails != null) results.Add(new CContactDetailValidation().Validate(contactDetails));
            // Only failures are kept; for example, failing bank and contact checks give two
            // results shown together in one error.
            results = results.Where(xx => !xx.IsValid).ToList();
            if (results.Count > 0)
            {
                G.ShowError(new ExceptionModel("Data Validation Failed", results));
                return false;
            }
            return true;
        }

        /// <summary>
        /// Saves the registration header (form number, UCC code, type, PAN, name, branch) of a
        /// new account: the KYC row of the account. In MCAO the header goes with SaveClientMaster.
        /// </summary>
        public void SaveKYCRegistration()
        {
            // Any mode other than exactly "CAO" returns without saving.
            if (!CAOMCAOComboBoxEdit.EditValue.Equals("CAO"))
            {
                return;
            }
            try
            {
                // The form number is set on the built object separately, after
                // ClientMasterControlToObject returns.
                ClientKYCMaster master = ClientMasterControlToObject();
                master.FormNo = FormNoTextEdit.EditValue.ToOrionString();
                // Both the client code and the form number are required before any API call is
                // made.
                if (string.IsNullOrEmpty(master.ClientCode) || Util.IsNullOrEmpty(FormNoTextEdit.EditValue))
                {
                    OrionMessageBox.Show("Client Code And Form No Can't Be Empty");
                    return;
                }
                ApiService aps = new ApiService();
                var content = aps.PostResponse("Masters/CAOMCAOClientMaster/Post", master);
                if (content.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    // The response body is read as a decimal count of saved rows; Wait blocks the
                    // UI thread until it has been read.
                    var result = content.Content.ReadAsAsync<decimal>();
                    result.Wait();
                    // The format "{0:0}" prints a whole number; for example, a count of 1 shows "1
                    // Record Added Or Updated."
                    OrionMessageBox.Show(String.Format("{0:0} Record Added Or Updated.", result.Result));
                    // After a successful save the client is loaded again so the form shows the
                    // stored values.
                    ShowDetail();
                }
                else
                {
                    // A response other than OK is read as an ExceptionModel and shown as the
                    // error.
                    G.ShowError(content.Content.ReadAsAsync<ExceptionModel>().Result);
                }
            }
            catch (Exception ex)
            {
                Logger.Log(ex.Message);
                OrionMessageBox.Show(ex.Message);
            }
        }

        /// <summary>Fills the address proof reference with the Aadhaar number when the proof is Aadhaar ("01").</summary>
        public void SetAddressAadhar()
        {
            // All three conditions are needed; KycMaster is null while no saved client is loaded.
            if (!Util.IsNullOrEmpty(oAddressDynamic1.ProofText.EditValue) && Util.ToOrionString(oAddressDynamic1.ProofText.EditValue).Equals("01") && KycMaster != null)
            {
                // Overwrites any reference number already typed in the proof reference box.
                oAddressDynamic1.ProofRefNoText.EditValue = KycMaster.Aadhar;
            }
        }

        /// <summary>Seeds the contact grid with the e-mail and mobile of the KYC registry record of the PAN.</summary>
        public void SetKYCContactDetail()
        {
            try
            {
                // Without a PAN no request is made and the grid is left unchanged.
                if (Util.IsNullOrEmpty(PANNoTextEdit.EditValue))
                {
                    return;
                }
                ApiService service = new ApiService();
                // The PAN is URL-encoded before it goes into the query string.
                var response = service.GetResponse("Masters/KYCRegistrationDetail/Get?PANNo=" + Util.OrionUrlEncode(Util.ToOrionString(PANNoTextEdit.EditValue)));
                if (response.StatusCode != System.Net.HttpStatusCode.OK)
                {
                    // The error body is logged before the user sees a generic message.
                    Logger.Log(response.Content.ReadAsStringAsync().Result);
                    OrionMessageBox.Show("Error On Getting KYC Registration Detail");
                    return;
                }
                // Only the first registry record is used; a null or empty result adds no contacts.
                KYCRegistrationData kyc = response.Content.ReadAsAsync<List<KYCRegistrationData>>().Result?.FirstOrDefault();
                List<ContactDetail> contactList = new List<ContactDetail>();
                if (kyc != null && !string.IsNullOrEmpty(kyc.EmailID))
                {
                    // The e-mail row has contact type "E" and is marked both primary and active.
                    contactList.Add(new ContactDetail { Delete = "N", ClientCode = Util.ToOrionString(ClientCodeHelpButtonEdit.EditValue), ContactType = "E", ContactEmail = kyc.EmailID, PrimaryFlag = "Y", ActiveFlag = "Y", RelatedTo = "0" });
                }
                if (kyc != null && !string.IsNullOrEmpty(kyc.MobileNo))
                {
                    // The mobile row has contact type "M" and the ISD code "91".
                    contactList.Add(new ContactDetail { Delete = "N", ClientCode = Util.ToOrionString(ClientCodeHelpButtonEdit.EditValue), ISD = "91", ContactType = "M", ContactNo = kyc.MobileNo, PrimaryFlag = "Y", ActiveFlag = "Y", RelatedTo = "0" });
                }
                if (contactList.Count > 0)
                {
                    // AcceptChanges first sets every row to Unchanged, which SetAdded requires;
                    // every row is then marked Added so it counts as a new row.
                    DataTable table = Util.ToDataTable(contactList);
                    table.AcceptChanges();
                    foreach (DataRow dr in table.Rows)
                    {
                        dr.SetAdded();
                    }
                    // Replaces the grid's whole source, so any contact rows it already showed are
                    // dropped; when no contact was built the grid is left alone.
                    oContactDynamic1.ContactGridControl.DataSource = table;
                }
            }
            catch (Exception ex)
            {
                Logger.Log(ex);
                OrionMessageBox.Show(ex.Message);
            }
        }

        /// <summary>Loads the DP schemes (scheme slabs) into the payment section's scheme lookup.</summary>
        public void GetDPScheme()
        {
            // SlabID is the value member, so the scheme lookup's EditValue is a slab ID.
            oPaymentDetailAndScheme1.SchemeLookUp.Properties.ValueMember = "SlabID";
            oPaymentDetailAndScheme1.SchemeLookUp.Properties.DisplayMember = "SlabDesc";
            oPaymentDetailAndScheme1.SchemeLookUp.Properties.DataSource = DB.SchemeSlabMasterHelp(string.Empty, string.Empty);
        }
    }
}
