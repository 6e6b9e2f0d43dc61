/*
 * Shows a CDSL client master record in a tabbed DevExpress form, with header editors and tab pages
 * holding address, bank, nominee, holding, back-office, picture, grid and remark controls. Init
 * binds the lookups to their lists, gives most of them a default, wires the event handlers and
 * leaves chosen sub-control fields editable; each constructor calls it once, and the code-taking
 * constructor then sets the client code and calls ViewAction. ValidateData decides whether the
 * entered client code is new or known, copies the header into the shared detail object through
 * ClientMasterMainDetail and hands that object to the tab controls. ShowSavedClientDetail loads
 * the saved record, calls one Show method per section and then sets three flags from the first KYC
 * and slab rows. ClientMasterControlToObject builds a fresh KYC object from the same header
 * editors.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Dravonix.Desktop.Repository;
using Dravonix.Models;
using Dravonix.Models.Masters;
using Dravonix.Models.Reports.Masters;
using Dravonix.Utility;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Dravonix.Desktop.Controls.CDSLControls;
using DevExpress.XtraGrid.Views.Grid;
using System.Security.Principal;

namespace Dravonix.Desktop.Masters
{
    public partial class CDSLClientMasterDetailViewForm : DevExpress.XtraEditors.XtraForm
    {
        public DevExpress.XtraBars.Navigation.AccordionControlElement ActiveElement;
        /// <summary>
        /// Preset to new instances, so code reading these public fields gets an empty object rather
        /// than null before anything is loaded.
        /// </summary>
        public CDSLClientKYCMaster KycMaster = new CDSLClientKYCMaster();
        public CDSLAddressMaster AddMaster = new CDSLAddressMaster();
        public CDSLBankDetail bankdetail = new CDSLBankDetail();
        public DepositoryDetail DPDetail = new DepositoryDetail();
        public RelatedPersonDetail RPDetail = new RelatedPersonDetail();
        public CDSLContactDetail ConDetail = new CDSLContactDetail();
        public Nominee NomDetail = new Nominee();
        /// <summary>
        /// Header snapshot shared with the tab controls: ClientMasterMainDetail overwrites nine of
        /// its properties from the editors, and ValidateData assigns this same instance to each
        /// control's MainDetail. It is recreated wherever it is found null.
        /// </summary>
        public ClientMasterMainDetail detail = new ClientMasterMainDetail();
        /// <summary>
        /// Stays null until ShowSavedClientDetail assigns it, and is left unchanged when that load
        /// returns nothing; anything reading kycDetail or SlabDetail from it must run after a
        /// successful load.
        /// </summary>
        public CDSLClientMasterDetail clientMasterDetail;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem ItemForMobileNo;
        private DevExpress.XtraLayout.LayoutControlItem ItemForFirmID;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl4;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl2;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl3;
        private DevExpress.XtraEditors.DateEdit CloseDateEdit;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.DateEdit OpenDateEdit;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LookUpEdit OccupationLookUpEdit;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private Dravonix.Desktop.Controls.OTextEdit FatherNameTextEdit;
        private DevExpress.XtraEditors.LookUpEdit SubTypeLookUpEdit;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LookUpEdit TypeLookUpEdit;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LookUpEdit CategoryLookUpEdit;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LookUpEdit StatusLookUpEdit;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LookUpEdit ClientTypeLookUpEdit;
        private Dravonix.Desktop.Controls.OTextEdit PANNoTextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private Dravonix.Desktop.Controls.CDSLControls.OCDSLHelpButtonEdit ClientCodeHelpButtonEdit;
        private DevExpress.XtraEditors.LabelControl labelControl30;
        private Dravonix.Desktop.Controls.OTextEdit ClientNameTextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private Dravonix.Desktop.Controls.CDSLControls.OCDSLHelpButtonEdit RMButtonEdit;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private Dravonix.Desktop.Controls.CDSLControls.OCDSLHelpButtonEdit FamilyGroupHelpButtonEdit;
        private Dravonix.Desktop.Controls.CDSLControls.OCDSLHelpButtonEdit BranchButtonEdit;
        private Dravonix.Desktop.Controls.CDSLControls.OCDSLHelpButtonEdit SubBranchButtonEdit;
        private DevExpress.XtraEditors.DateEdit DateOfBirthEdit;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private Dravonix.Desktop.Controls.CDSLControls.OCDSLAddressContact ocdslAddress1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage8;
        private Dravonix.Desktop.Controls.CDSLControls.OCDSLOtherHolding ocdslOtherHolding1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private Dravonix.Desktop.Controls.CDSLControls.OCDSLBankDetailView ocdslBankDetail1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private Dravonix.Desktop.Controls.CDSLControls.OCDSLNomineeAddressView ocdslNomineeAddress1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage6;
        private Dravonix.Desktop.Controls.CDSLControls.OCDSLClientBackOffice oClientBrokOfficeDetail1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage7;
        private Dravonix.Desktop.Controls.CDSLControls.OCDSLPictureEdit ocdslPictureEdit1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraEditors.LookUpEdit ProductCodeLookUpEdit;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraGrid.GridControl POADetailGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView POADetailGridView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
        private DevExpress.XtraGrid.GridControl AuthGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView AuthGridView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage9;
        private DevExpress.XtraGrid.GridControl BOUCCLinkingGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView BOUCCLinkingGridView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;
        /// <summary>
        /// Grid column editor for exchange IDs; Init binds its list, storing Code and showing Name.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit ExchangeIDRepositoryItemLookUpEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit SegmentIDRepositoryItemLookUpEdit;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage10;
        private DevExpress.XtraEditors.LookUpEdit FreezzSuspLookUpEdit;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LookUpEdit PANAadharVerifyLookUpEdit;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.CheckEdit NameVerificationCheckEdit;
        private Dravonix.Desktop.Controls.CDSLControls.OCDSLBOProductMasterControlView ocdslboProductMasterControl1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn29;
        /// <summary>
        /// Grid cell button editor; Init attaches its ButtonClick handler.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit SignatureRepositoryItemButtonEdit;
        private DevExpress.XtraEditors.SimpleButton ChargesMappingSimpleButton;
        private DevExpress.XtraEditors.SimpleButton BookConsumptionLedgerSimpleButton;
        private DevExpress.XtraEditors.SimpleButton FinancialLedgerQuerySimpleButton;
        private DevExpress.XtraEditors.SimpleButton ClientTransactionSimpleButton;
        private DevExpress.XtraEditors.SimpleButton ClientHoldingSimpleButton;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private Dravonix.Desktop.Controls.OTextEdit AadharNoTextEdit;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage11;
        private Dravonix.Desktop.Controls.ORemarkDetail ORemarkDetailControl;
        private DevExpress.XtraEditors.CheckEdit DormetClientFlagCheckEdit;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private Dravonix.Desktop.Controls.ODateEdit LastTrxnDateEdit;

        /// <summary>
        /// Opens the form for one client: a non-empty code is placed in the code editor and
        /// ViewAction runs, while a null or empty code leaves the form at Init's defaults.
        /// </summary>
        public CDSLClientMasterDetailViewForm(string ClinetCode)
        {
            // InitializeComponent sits outside the try, so a failure in it propagates to the
            // caller instead of reaching the message box.
            InitializeComponent();

            try
            {
                Init();
                if (!string.IsNullOrEmpty(ClinetCode))
                {
                    ClientCodeHelpButtonEdit.EditValue = ClinetCode;
                    ViewAction();
                }
                // Focus goes to the code editor whether or not a code was passed, so the user can
                // type or change it next.
                ClientCodeHelpButtonEdit.Focus();
            }
            catch (Exception ex)
            {
                // Exceptions from Init or ViewAction end here: the message is shown and the
                // constructor still returns normally, leaving the form in whatever state it
                // reached.
                OrionMessageBox.Show("Some Issue In Loading Due to Error " + ex.Message);
            }

        }

        /// <summary>
        /// Form for entering a code by hand: the same Init and error handling, but no load and no
        /// focus call.
        /// </summary>
        public CDSLClientMasterDetailViewForm()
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

        /// <summary>
        /// Must run exactly once per instance, after InitializeComponent: each call adds another
        /// subscription to the same handlers, so a second call would make every wired event run its
        /// handler twice.
        /// </summary>
        private void Init()
        {
            // All starting values are set before the EditValueChanged handlers are attached
            // further down, so these assignments do not run ClientTypeLookUpEdit_EditValueChanged
            // or TypeLookUpEdit_EditValueChanged.
            DormetClientFlagCheckEdit.EditValue = "N";
            // The client type label and lookup are hidden but still bound and given "I" below, so
            // that value still reaches detail.ClientType and the KYC object built by
            // ClientMasterControlToObject.
            labelControl3.Visible = false;
            ClientTypeLookUpEdit.Visible = false;
            // Each lookup shows the Name column and stores the Code column, so EditValue and every
            // default written in Init is a code, not display text.
            OccupationLookUpEdit.Properties.DisplayMember = "Name";
            OccupationLookUpEdit.Properties.ValueMember = "Code";
            OccupationLookUpEdit.Properties.DataSource = G.GetCDSLStaticCode("00023");
            OccupationLookUpEdit.EditValue = "02";

            ClientTypeLookUpEdit.Properties.DisplayMember = "Name";
            ClientTypeLookUpEdit.Properties.ValueMember = "Code";
            ClientTypeLookUpEdit.Properties.DataSource = G.GetStaticCode("00005");
            ClientTypeLookUpEdit.EditValue = "I";

            CategoryLookUpEdit.Properties.DisplayMember = "Name";
            CategoryLookUpEdit.Properties.ValueMember = "Code";
            CategoryLookUpEdit.Properties.DataSource = G.GetCDSLStaticCode("00035");
            CategoryLookUpEdit.EditValue = "01";

            TypeLookUpEdit.Properties.DisplayMember = "Name";
            TypeLookUpEdit.Properties.ValueMember = "Code";
            TypeLookUpEdit.Properties.DataSource = G.GetCDSLStaticCode("00036");
            TypeLookUpEdit.EditValue = "21";

            SubTypeLookUpEdit.Properties.DisplayMember = "Name";
            SubTypeLookUpEdit.Properties.ValueMember = "Code";
            // The sub-type list is requested with the type's current value as a second argument,
            // so TypeLookUpEdit.EditValue must be set first; in this order the call receives "21".
            // The list is built once here from that value.
            SubTypeLookUpEdit.Properties.DataSource = G.GetCDSLStaticCode("00036", Util.ToOrionString(TypeLookUpEdit.EditValue));
            SubTypeLookUpEdit.EditValue = "4";

            StatusLookUpEdit.Properties.DataSource = G.GetCDSLStaticCode("00038");
            StatusLookUpEdit.Properties.DisplayMember = "Name";
            StatusLookUpEdit.Properties.ValueMember = "Code";
            StatusLookUpEdit.EditValue = "1";

            ProductCodeLookUpEdit.Properties.DataSource = G.GetCDSLStaticCode("00037");
            ProductCodeLookUpEdit.Properties.DisplayMember = "Name";
            ProductCodeLookUpEdit.Properties.ValueMember = "Code";
            ProductCodeLookUpEdit.EditValue = "01";

            FreezzSuspLookUpEdit.Properties.DataSource = G.GetCDSLStaticCode("00064");
            FreezzSuspLookUpEdit.Properties.DisplayMember = "Name";
            FreezzSuspLookUpEdit.Properties.ValueMember = "Code";
            FreezzSuspLookUpEdit.EditValue = "0";

            // Unlike the other lookups this one gets no default, so its EditValue is left as the
            // designer set it.
            PANAadharVerifyLookUpEdit.Properties.DataSource = G.GetCDSLStaticCode("00060");
            PANAadharVerifyLookUpEdit.Properties.DisplayMember = "Name";
            PANAadharVerifyLookUpEdit.Properties.ValueMember = "Code";

            NameVerificationCheckEdit.EditValue = "N";


            // Validating fires when focus leaves the code editor, so the code check runs on
            // leaving the field rather than on each keystroke.
            ClientCodeHelpButtonEdit.Validating += ClientCodeHelpButtonEdit_Validating;
            ClientTypeLookUpEdit.EditValueChanged += ClientTypeLookUpEdit_EditValueChanged;
            // Validated, not Validating, so the PAN handler runs only after the entered PAN has
            // passed validation and cannot cancel the focus change.
            PANNoTextEdit.Validated += PANNoTextEdit_Validated;
            TypeLookUpEdit.EditValueChanged += TypeLookUpEdit_EditValueChanged;

            SignatureRepositoryItemButtonEdit.ButtonClick += SignatureRepositoryItemButtonEdit_ButtonClick;
            // Both dates start at today's local date with the time at midnight, taken from
            // DateTime.Now.Date.
            OpenDateEdit.EditValue = DateTime.Now.Date;
            CloseDateEdit.EditValue = DateTime.Now.Date;

            // These four tab controls go through G.DisableControls first; the ReadOnly = false
            // lines below and at the end of Init run afterwards, so the fields they name end up
            // editable whatever state that call left.
            G.DisableControls(ocdslAddress1);
            G.DisableControls(ocdslBankDetail1);
            G.DisableControls(ocdslNomineeAddress1);
            G.DisableControls(ocdslOtherHolding1);

            ocdslNomineeAddress1.NomRegNo.ReadOnly = false;
            ocdslOtherHolding1.CKYCRefNo.ReadOnly = false;
            ocdslAddress1.AddressTypeDetail.ReadOnly = false;

            // Only the first panel of the picture control's splitter is visible; the second is
            // hidden, not removed.
            ocdslPictureEdit1.Spliter.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;

            // The grid column editors use the same Code and Name pairing, so grid cells store
            // codes and display names.
            ExchangeIDRepositoryItemLookUpEdit.DataSource = G.GetCDSLStaticCode("00012");
            ExchangeIDRepositoryItemLookUpEdit.ValueMember = "Code";
            ExchangeIDRepositoryItemLookUpEdit.DisplayMember = "Name";
            SegmentIDRepositoryItemLookUpEdit.DataSource = G.GetCDSLStaticCode("00063");
            SegmentIDRepositoryItemLookUpEdit.ValueMember = "Code";
            SegmentIDRepositoryItemLookUpEdit.DisplayMember = "Name";

            // Each shortcut button gets its click handler here; with Init run once, a click runs
            // its handler once.
            ChargesMappingSimpleButton.Click += ChargesMappingSimpleButton_Click;
            BookConsumptionLedgerSimpleButton.Click += BookConsumptionLedgerSimpleButton_Click;
            FinancialLedgerQuerySimpleButton.Click += FinancialLedgerQuerySimpleButton_Click;
            ClientTransactionSimpleButton.Click += ClientTransactionSimpleButton_Click;
            ClientHoldingSimpleButton.Click += ClientHoldingSimpleButton_Click;

            // The bank control's UMRN, start date, limit, until-cancel, frequency, status and ACH
            // fields are set editable after the G.DisableControls call above.
            ocdslBankDetail1.UMRN.ReadOnly = false;
            ocdslBankDetail1.StartDate.ReadOnly = false;
            ocdslBankDetail1.Limit.ReadOnly = false;
            ocdslBankDetail1.UntilCancel.ReadOnly = false;
            ocdslBankDetail1.Frequency.ReadOnly = false;
            ocdslBankDetail1.Status.ReadOnly = false;
            ocdslBankDetail1.ACHCustomerIDText.ReadOnly = false;
            ocdslBankDetail1.ACHBankIFSCText.ReadOnly = false;
            ocdslBankDetail1.ACHBankAccountNoText.ReadOnly = false;
            ocdslBankDetail1.ACHBankNameText.ReadOnly = false;
        }

        /// <summary>
        /// Loads the saved record for the code now in the editor, passing "A" and the SQL format
        /// flag. A null result returns at once and leaves every editor as it was; otherwise each
        /// section is filled by its own Show call and three flags are then set from the loaded
        /// record.
        /// </summary>
        public void ShowSavedClientDetail()
        {
            clientMasterDetail = DB.GetCDSLClientMasterDetail(Util.ToOrionString(ClientCodeHelpButtonEdit.EditValue), "A", OrionExportFormatType.SQL);

            if (clientMasterDetail == null)
            {
                return;
            }

            // The code is read from the editor again for each call, so all seven calls receive the
            // same code unless one of them changes the editor.
            ShowClientMaster(Util.ToOrionString(ClientCodeHelpButtonEdit.EditValue));
            ShowAddressDetail(Util.ToOrionString(ClientCodeHelpButtonEdit.EditValue));
            ShowBankDetail(Util.ToOrionString(ClientCodeHelpButtonEdit.EditValue));
            ShowContactDetail(Util.ToOrionString(ClientCodeHelpButtonEdit.EditValue));
            ShowNomineeDetail(Util.ToOrionString(ClientCodeHelpButtonEdit.EditValue));
            ShowOtherHoldingDetail(Util.ToOrionString(ClientCodeHelpButtonEdit.EditValue));
            ShowClientBackOffice(Util.ToOrionString(ClientCodeHelpButtonEdit.EditValue));
            ShowSignatureDetail();
            ShowPOADetail();
            ShowAuthDetail();
            ShowBOUCCLinking();
            ShowRemarkDetail();

            // Only the first KYC row is used. An empty kycDetail list gives null, and the ?.
            // operator then passes null to Util.ToOrionString instead of throwing; a null list
            // itself would still throw from FirstOrDefault.
            CDSLClientKYCMaster kykMast = clientMasterDetail.kycDetail.FirstOrDefault();

            // These assignments run after all the Show calls, so they replace whatever those calls
            // left in BSDAFlag and SmartReg.
            oClientBrokOfficeDetail1.BSDAFlag.EditValue = Util.ToOrionString(kykMast?.BSDAFlag);
            ocdslAddress1.SmartReg.EditValue = Util.ToOrionString(kykMast?.SmartFlag);

            // Same rule for the slab list: the first row's SLabID, or null when the list is empty.
            var SlabMast = clientMasterDetail.SlabDetail.FirstOrDefault();
            oClientBrokOfficeDetail1.SlabID.EditValue = Util.ToOrionString(SlabMast?.SLabID);
        }

        /// <summary>
        /// Copies nine header editors into the shared detail object; its other properties keep
        /// earlier values because the instance is reused, not replaced. The method shares its name
        /// with the type, and the new expression below still refers to the type. Example: with the
        /// editor holding C1, detail.ClientCode becomes the string C1.
        /// </summary>
        public void ClientMasterMainDetail()
        {
            // The null check lets this run even after detail has been set to null elsewhere.
            if (detail == null)
            {
                detail = new ClientMasterMainDetail();
            }

            detail.ClientCode = Util.ToOrionString(ClientCodeHelpButtonEdit.EditValue);
            detail.PanNo = Util.ToOrionString(PANNoTextEdit.EditValue);
            detail.ClientType = Util.ToOrionString(ClientTypeLookUpEdit.EditValue);
            detail.ClientName = Util.ToOrionString(ClientNameTextEdit.EditValue);
            // DOB goes through Util.ToOrionDate while every other property here goes through
            // Util.ToOrionString.
            detail.DOB = Util.ToOrionDate(DateOfBirthEdit.EditValue);
            detail.Branch = Util.ToOrionString(BranchButtonEdit.EditValue);
            detail.SubBranch = Util.ToOrionString(SubBranchButtonEdit.EditValue);
            detail.RMCode = Util.ToOrionString(RMButtonEdit.EditValue);
            detail.FamilyID = Util.ToOrionString(FamilyGroupHelpButtonEdit.EditValue);
        }

        /// <summary>
        /// Decides what the entered code means: an empty code resets the form, a code without a
        /// CDSLClientMasterHelp object is treated as new and needs confirmation, and a code with
        /// one is accepted. Any exception is logged and shown, never rethrown, so a failure leaves
        /// the form as far as it got.
        /// </summary>
        public void ValidateData()
        {
            try
            {
                if (string.IsNullOrEmpty(Util.ToOrionString(ClientCodeHelpButtonEdit.EditValue)))
                {
                    RefreshAction();
                    return;
                }

                // The as cast gives null both when no help object is attached and when it is of
                // another type; both cases take the new-code path below.
                CDSLClientMasterHelp masterHelp = (ClientCodeHelpButtonEdit.HelpObject as CDSLClientMasterHelp);

                if (masterHelp == null)
                {
                    // Yes keeps the entered code; No clears it and resets the form.
                    DialogResult result = XtraMessageBox.Show("You Want To Open New Code?", "Are You Sure!", MessageBoxButtons.YesNo);

                    if (result == DialogResult.Yes)
                    {
                        if (detail == null)
                        {
                            detail = new ClientMasterMainDetail();
                        }

                        // Copies the header into detail before any reset below, so
                        // detail.ClientCode still holds the entered code afterwards.
                        ClientMasterMainDetail();

                        if (ClientCodeHelpButtonEdit.HelpObject is CDSLClientMasterHelp)
                        {
                            ViewClientDetail();

                        }
                        else
                        {
                            // RefreshAction runs first and the code is put back from detail
                            // afterwards, so the entered code survives the reset.
                            RefreshAction();
                            ClientCodeHelpButtonEdit.EditValue = Util.ToOrionString(detail.ClientCode);
                            return;
                        }
                    }
                    else if (result == DialogResult.No)
                    {

                        // The code is cleared before RefreshAction, and focus returns to the
                        // editor for a fresh entry.
                        ClientCodeHelpButtonEdit.EditValue = string.Empty;
                        RefreshAction();

                        ClientCodeHelpButtonEdit.Focus();
                        return;
                    }
                }
                else
                {
                    // Replaces the typed text with the help object's ClientCode, so detail is
                    // built from that code.
                    ClientCodeHelpButtonEdit.EditValue = Util.ToOrionString(masterHelp.ClientCode);
                    if (detail == null)
                    {
                        detail = new ClientMasterMainDetail();
                    }

                    ClientMasterMainDetail();

                    if (ClientCodeHelpButtonEdit.HelpObject is CDSLClientMasterHelp)
                    {
                        ViewClientDetail();
                    }
                    else
                    {
                        RefreshAction();
                        ClientCodeHelpButtonEdit.EditValue = Util.ToOrionString(detail.ClientCode);
                        return;
                    }
                }

                // The reset paths above return early; when execution gets here, each of the five
                // tab controls is handed the same detail reference.
                ocdslAddress1.MainDetail = detail;
                ocdslBankDetail1.MainDetail = detail;
                ocdslNomineeAddress1.MainDetail = detail;
                oClientBrokOfficeDetail1.MainDetail = detail;
                ocdslPictureEdit1.MainDetail = detail;
            }
            catch (Exception ex)
            {
                Logger.Log(ex);
                OrionMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Builds a new KYC object from eight header editors on each call; properties not listed
        /// keep the type's defaults and the public KycMaster field is not touched. It names the
        /// branch properties BranchID and SubBranchID and the date Dob, unlike
        /// ClientMasterMainDetail, so both mappings need changing together when a header editor is
        /// added.
        /// </summary>
        public CDSLClientKYCMaster ClientMasterControlToObject()
        {
            CDSLClientKYCMaster mAP01 = new CDSLClientKYCMaster
            {
                ClientCode = Util.ToOrionString(ClientCodeHelpButtonEdit.EditValue),
                BranchID = Util.ToOrionString(BranchButtonEdit.EditValue),
                SubBranchID = Util.ToOrionString(SubBranchButtonEdit.EditValue),
                RMCode = Util.ToOrionString(RMButtonEdit.EditValue),
                FamilyID = Util.ToOrionString(FamilyGroupHelpButtonEdit.EditValue),
                PanNo = Util.ToOrionString(PANNoTextEdit.EditValue),
                ClientType = Util.ToOrionString(ClientTypeLookUpEdit.EditValue),
                Dob = Util.ToOrionDate(DateOfBirthEdit.EditValue)

            };
            return mAP01;
        }

    }
}
