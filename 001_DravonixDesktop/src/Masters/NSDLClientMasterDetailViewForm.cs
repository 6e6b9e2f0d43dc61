/*
 * Builds a view-only NSDL client master form. The constructor creates the designer controls. Init
 * then fills each lookup editor from a static code list, sets defaults, locks the embedded detail
 * controls and wires events. When a client code is given, the constructor puts it into
 * ClientCodeHelpButtonEdit and runs ViewAction. Any exception from Init or ViewAction is caught
 * and shown in a message box rather than escaping the constructor. Five shortcut buttons open
 * related NSDL screens through ShowScreen, which checks a role ID first and attaches the new form
 * to the same MDI parent.
 */
using System;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using System.Data;
using DevExpress.Utils;
using DevExpress.XtraBars.Navigation;
using Dravonix.Models.Masters;
using Dravonix.Utility;
using Newtonsoft.Json.Linq;
using System.Net.Http;
using Newtonsoft.Json;
using System.Security.Policy;
using Dravonix.Models;
using DevExpress.XtraLayout;
using Dravonix.Desktop.Properties;
using System.Net.Http.Headers;
using DevExpress.XtraEditors.DXErrorProvider;
using System.Net.NetworkInformation;
using static Dravonix.Desktop.Masters.NSDLClientMasterDetailViewForm;
using Dravonix.Desktop.Controls.NSDLControls;
using DevExpress.XtraRichEdit.Layout;


namespace Dravonix.Desktop.Masters
{
    public partial class NSDLClientMasterDetailViewForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// No initializer, so this is null until assigned.
        /// </summary>
        public AccordionControlElement ActiveElement;
        /// <summary>
        /// These section models start as new empty instances, so code that reads them before any
        /// load sees default values rather than null.
        /// </summary>
        public NSDLClientKYCMaster KycMaster = new NSDLClientKYCMaster();
        public NSDLAddressMaster AddMaster = new NSDLAddressMaster();
        public NSDLBankDetail bankdetail = new NSDLBankDetail();
        public DepositoryDetail DPDetail = new DepositoryDetail();
        public RelatedPersonDetail RPDetail = new RelatedPersonDetail();
        public NSDLContactDetail ConDetail = new NSDLContactDetail();
        public Nominee NomDetail = new Nominee();
        /// <summary>
        /// Unlike the model fields around it, this one has no initializer and stays null until
        /// assigned.
        /// </summary>
        public NSDLClientMasterDetail clientMasterDetail;
        public ClientMasterMainDetail detail = new ClientMasterMainDetail();
        /// <summary>
        /// Both strings start empty rather than null, so comparisons on them never meet a null
        /// before assignment.
        /// </summary>
        public string ViewType = string.Empty;
        public string FormActiveControl = string.Empty;


        /// <summary>
        /// Opens the view and, when ClinetCode is non-empty, shows that client. InitializeComponent
        /// sits outside the try block, so a designer failure propagates to the caller. Errors from
        /// Init or ViewAction only produce a message and leave a partly set-up form.
        /// </summary>
        public NSDLClientMasterDetailViewForm(string ClinetCode)
        {
            InitializeComponent();
            try
            {
                Init();
                if (!string.IsNullOrEmpty(ClinetCode))
                {
                    // The code goes into the editor first, so ViewAction runs with
                    // ClientCodeHelpButtonEdit already holding it.
                    ClientCodeHelpButtonEdit.EditValue = ClinetCode;
                    ViewAction();
                }
                // Focus is set on both paths. With a null or empty code the form opens with only
                // defaults and the cursor in the client code field.
                ClientCodeHelpButtonEdit.Focus();
            }
            catch (Exception ex)
            {
                // The message joins fixed text with ex.Message only. The form is still constructed
                // and opens in whatever state Init or ViewAction reached.
                OrionMessageBox.Show("Some Issue In Loading Due to Error " + ex.Message);
            }
        }

        /// <summary>
        /// Same set-up as the other constructor, but no client is loaded and no focus is set.
        /// </summary>
        public NSDLClientMasterDetailViewForm()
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
        /// Prepares every editor before the form is shown. Order matters in two places:
        /// TypeLookUpEdit gets its value before SubTypeLookUpEdit's list is filtered by it, and
        /// event handlers are attached only after the defaults are assigned.
        /// </summary>
        void Init()
        {
            // The check edit's value is the string flag N, not a bool.
            DormetClientFlagCheckEdit.EditValue = "N";
            // The client type label and editor are hidden, yet the editor is still bound and given
            // a default below, so it carries a value.
            labelControl3.Visible = false;
            ClientTypeLookUpEdit.Visible = false;
            // Each lookup stores Code and displays Name. A default EditValue only shows text if
            // that code exists in the bound list.
            OccupationLookUpEdit.Properties.DisplayMember = "Name";
            OccupationLookUpEdit.Properties.ValueMember = "Code";
            OccupationLookUpEdit.Properties.DataSource = G.GetNSDLStaticCode("00013");
            OccupationLookUpEdit.EditValue = "02";
            ClientTypeLookUpEdit.Properties.DisplayMember = "Name";
            ClientTypeLookUpEdit.Properties.ValueMember = "Code";
            ClientTypeLookUpEdit.Properties.DataSource = G.GetStaticCode("00005");
            ClientTypeLookUpEdit.EditValue = "I";
            // No default is set for this editor, so it starts empty.
            BSDAFlagLookUpEdit.Properties.DataSource = G.GetNSDLStaticCode("00083");
            BSDAFlagLookUpEdit.Properties.DisplayMember = "Name";
            BSDAFlagLookUpEdit.Properties.ValueMember = "Code";
            CategoryLookUpEdit.Properties.DisplayMember = "Name";
            CategoryLookUpEdit.Properties.ValueMember = "Code";
            CategoryLookUpEdit.Properties.DataSource = G.GetNSDLStaticCode("00007");
            CategoryLookUpEdit.EditValue = "01";
            TypeLookUpEdit.Properties.DisplayMember = "Name";
            TypeLookUpEdit.Properties.ValueMember = "Code";
            TypeLookUpEdit.Properties.DataSource = G.GetNSDLStaticCode("00009");
            TypeLookUpEdit.EditValue = "01"; 
            NominationFlagLookUpEdit.Properties.DisplayMember = "Name";
            NominationFlagLookUpEdit.Properties.ValueMember = "Code";
            NominationFlagLookUpEdit.Properties.DataSource = G.GetNSDLStaticCode("00078");
            NominationFlagLookUpEdit.EditValue = "O";
            SubTypeLookUpEdit.Properties.DisplayMember = "Name";
            SubTypeLookUpEdit.Properties.ValueMember = "Code";
            // Sub types are filtered by the current type value. Because TypeLookUpEdit was set to
            // 01 just above, this asks for list 00009 narrowed by 01, and the next line picks 01
            // from that narrowed list.
            SubTypeLookUpEdit.Properties.DataSource = G.GetNSDLStaticCode("00009", Util.ToOrionString(TypeLookUpEdit.EditValue));
            SubTypeLookUpEdit.EditValue = "01";
            StatusLookUpEdit.Properties.DataSource = G.GetNSDLStaticCode("00008");
            StatusLookUpEdit.Properties.DisplayMember = "Name";
            StatusLookUpEdit.Properties.ValueMember = "Code";
            StatusLookUpEdit.EditValue = "01";
            AnnualIncomeLookUpEdit.Properties.DataSource = G.GetNSDLStaticCode("00063");
            AnnualIncomeLookUpEdit.Properties.DisplayMember = "Name";
            AnnualIncomeLookUpEdit.Properties.ValueMember = "Code";
            // Null leaves no income entry selected.
            AnnualIncomeLookUpEdit.EditValue = null;
            // Handlers are attached only here, after the defaults above. Setting TypeLookUpEdit to
            // 01 therefore did not reach TypeLookUpEdit_EditValueChanged, which is why the sub
            // type list was filled directly earlier.
            this.ClientCodeHelpButtonEdit.Validating += new
System.ComponentModel.CancelEventHandler(this.ClientCodeHelpButtonEdit_Validating);
            ClientTypeLookUpEdit.EditValueChanged += ClientTypeLookUpEdit_EditValueChanged;
            PANNoTextEdit.Validated += PANNoTextEdit_Validated;
            TypeLookUpEdit.EditValueChanged += TypeLookUpEdit_EditValueChanged;
            // Both dates default to today, with the time part at midnight.
            OpenDateEdit.EditValue = DateTime.Now.Date;
            CloseDateEdit.EditValue = DateTime.Now.Date;
            // These embedded controls are switched off as a whole. The ReadOnly = false lines
            // later in this method run after these calls, so they have the last word on the few
            // fields they reopen.
            G.DisableControls(onsdlAddress1);
            G.DisableControls(onsdlBankDetail1);
            G.DisableControls(onsdlNomineeAddress1);
            G.DisableControls(onsdlOtherHolding1);
            G.DisableControls(onsdlpoaCorpSignMapping1);
            G.DisableControls(onsdlCorpSignDetail1);
            // Reopens single fields inside the disabled controls: the address type detail and the
            // CKYC reference number.
            onsdlAddress1.AddressTypeDetail.ReadOnly  = false;
            onsdlOtherHolding1.CKYCRefNo.ReadOnly  = false;
            // The BSDA negative flag sits on the form itself. It is left editable and starts at
            // the string N.
            BSDANegFlagCheckEdit.ReadOnly = false;
            BSDANegFlagCheckEdit.EditValue = "N";
            // The karta control is not passed to DisableControls, so it is trimmed piece by piece.
            // The co-parcener labels, inputs and the refresh, add and delete buttons are hidden,
            // and the karta's own fields are made read-only.
            onsdlKartaAccountOpeningDetail1.CopNameOfCopLabel.Visible = false;
            onsdlKartaAccountOpeningDetail1.CopGenderLabel.Visible = false;
            onsdlKartaAccountOpeningDetail1.CopDOBLabel.Visible = false;
            onsdlKartaAccountOpeningDetail1.CopRelWithKartaLabel.Visible = false;
            onsdlKartaAccountOpeningDetail1.CopMemberLabel.Visible = false;
            onsdlKartaAccountOpeningDetail1.CopName.Visible = false;
            onsdlKartaAccountOpeningDetail1.CopGender.Visible = false;
            onsdlKartaAccountOpeningDetail1.CopDOB.Visible = false;
            onsdlKartaAccountOpeningDetail1.CopRelationWithKarta.Visible = false;
            onsdlKartaAccountOpeningDetail1.CopMember.Visible = false;
            onsdlKartaAccountOpeningDetail1.RefreshButton.Visible = false;
            onsdlKartaAccountOpeningDetail1.AddButton.Visible = false;
            onsdlKartaAccountOpeningDetail1.DeleteButton.Visible = false;
            onsdlKartaAccountOpeningDetail1.NameOfKarta.ReadOnly = true;
            onsdlKartaAccountOpeningDetail1.NameOfKartaFather.ReadOnly = true;
            onsdlKartaAccountOpeningDetail1.Gender.ReadOnly = true;
            onsdlKartaAccountOpeningDetail1.DOB.ReadOnly = true;
            onsdlKartaAccountOpeningDetail1.PANNo.ReadOnly = true;
            onsdlKartaAccountOpeningDetail1.AadharNo.ReadOnly = true;
            onsdlKartaAccountOpeningDetail1.VIDNo.ReadOnly = true;
            onsdlKartaAccountOpeningDetail1.DateOfFormation.ReadOnly = true;
            onsdlKartaAccountOpeningDetail1.NoOfMember.ReadOnly = true;
            onsdlKartaAccountOpeningDetail1.AncestralFlag.ReadOnly = true;
            // Each shortcut button opens a related screen through ShowScreen under its own role
            // ID.
            ChargesMappingSimpleButton.Click += ChargesMappingSimpleButton_Click;
            BookConsumptionLedgerSimpleButton.Click += BookConsumptionLedgerSimpleButton_Click;
            FinancialLedgerQuerySimpleButton.Click += FinancialLedgerQuerySimpleButton_Click;
            ClientTransactionSimpleButton.Click += ClientTransactionSimpleButton_Click;
            ClientHoldingSimpleButton.Click += ClientHoldingSimpleButton_Click;
            // Gender choices come from a small in-memory table rather than a static code list. The
            // one-letter code is stored and the name is displayed, so a stored M shows as Male.
            DataTable dt = new DataTable();
            dt.Columns.Add("Code", typeof(string));
            dt.Columns.Add("Name", typeof(string));
            dt.Rows.Add("M", "Male");
            dt.Rows.Add("F", "Female");
            dt.Rows.Add("T", "Transgender");
            GenderLookUpEdit.Properties.DataSource = dt;
            GenderLookUpEdit.Properties.ValueMember = "Code";
            GenderLookUpEdit.Properties.DisplayMember = "Name";
            ModeOfOperationLookUpEdit.Properties.DataSource = G.GetNSDLStaticCode("00069");
            ModeOfOperationLookUpEdit.Properties.ValueMember = "Code";
            ModeOfOperationLookUpEdit.Properties.DisplayMember = "Name";
            CommunicationSentToLookUpEdit.Properties.DataSource = G.GetNSDLStaticCode("00070");
            CommunicationSentToLookUpEdit.Properties.ValueMember = "Code";
            CommunicationSentToLookUpEdit.Properties.DisplayMember = "Name";
            // These are repository items used in the grid, so DataSource and the members are set
            // on the item itself rather than through Properties.
            ExchangeIDRepositoryItemLookUpEdit.DataSource = G.GetNSDLStaticCode("00051");
            ExchangeIDRepositoryItemLookUpEdit.ValueMember="Code";
            ExchangeIDRepositoryItemLookUpEdit.DisplayMember = "Name";
            SegmentIDRepositoryItemLookUpEdit.DataSource = G.GetNSDLStaticCode("00052");
            SegmentIDRepositoryItemLookUpEdit.ValueMember = "Code";
            SegmentIDRepositoryItemLookUpEdit.DisplayMember = "Name";
            PanVerifyLookUpEdit.Properties.DataSource = G.GetNSDLStaticCode("00067");
            PanVerifyLookUpEdit.Properties.ValueMember = "Code";
            PanVerifyLookUpEdit.Properties.DisplayMember = "Name";
            // Reopens the mandate and ACH fields of the bank detail control, which was disabled
            // earlier in this method.
            onsdlBankDetail1.UMRN.ReadOnly = false;
            onsdlBankDetail1.StartDate.ReadOnly = false;
            onsdlBankDetail1.Limit.ReadOnly = false;
            onsdlBankDetail1.UntilCancel.ReadOnly = false;
            onsdlBankDetail1.Frequency.ReadOnly = false;
            onsdlBankDetail1.Status.ReadOnly = false;
            onsdlBankDetail1.ACHCustomerIDText.ReadOnly = false;
            onsdlBankDetail1.RejectionReasonText.ReadOnly = false;
            onsdlBankDetail1.ACHBankIFSCText.ReadOnly = false;
            onsdlBankDetail1.ACHBankAccountNoText.ReadOnly = false;
            onsdlBankDetail1.ACHBankNameText.ReadOnly = false;
        }

        /// <summary>
        /// Keeps the sub type list in step with the chosen type. A null or empty type returns early
        /// and leaves the existing list in place.
        /// </summary>
        private void TypeLookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(Util.ToOrionString(TypeLookUpEdit.EditValue)))
                return;
            // Uses the same two-argument call as Init, so a changed type gets the same narrowed
            // list that the initial type got.
            SubTypeLookUpEdit.Properties.DataSource = G.GetNSDLStaticCode("00009", Util.ToOrionString(TypeLookUpEdit.EditValue));
        }

        private void PANNoTextEdit_Validated(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// The client type editor is hidden on this view and nothing else depends on its value, so
        /// a change needs no further work here.
        /// </summary>
        private void ClientTypeLookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the charges mapping screen only for users passing the NSDLChargesMapping role
        /// check.
        /// </summary>
        private void ChargesMappingSimpleButton_Click(object sender, EventArgs e)
        {
            ShowScreen(typeof(Dravonix.Desktop.Masters.NSDLExpenseMappingForm), "NSDLChargesMapping");
        }

        /// <summary>
        /// Opens the book issue registration screen under the NSDLBookConsumptionLedger role.
        /// </summary>
        private void BookConsumptionLedgerSimpleButton_Click(object sender, EventArgs e)
        {
            ShowScreen(typeof(Dravonix.Desktop.DIS.NSDLBookIssueRegistrationForm), "NSDLBookConsumptionLedger");
        }

        /// <summary>
        /// Opens the financial ledger query under the NSDLFinancialLedgerQuery role.
        /// </summary>
        private void FinancialLedgerQuerySimpleButton_Click(object sender, EventArgs e)
        {
            ShowScreen(typeof(Dravonix.Desktop.Reports.Financial.NSDLFinancialLedgerQueryForm), "NSDLFinancialLedgerQuery");
        }

        /// <summary>
        /// Opens the transaction statement under the NSDLClientTransactionStatement role.
        /// </summary>
        private void ClientTransactionSimpleButton_Click(object sender, EventArgs e)
        {
            ShowScreen(typeof(Dravonix.Desktop.Reports.NSDL.NSDLTransactionStatementForm), "NSDLClientTransactionStatement");
        }

        /// <summary>
        /// Opens the holding statement under the NSDLClientHoldingStatement role.
        /// </summary>
        private void ClientHoldingSimpleButton_Click(object sender, EventArgs e)
        {
            ShowScreen(typeof(Dravonix.Desktop.Reports.NSDL.NSDLHoldingStatementForm), "NSDLClientHoldingStatement");
        }

        /// <summary>
        /// Opens the NSDL screen that the menu opens under the same role, in the same main window.
        /// </summary>
        void ShowScreen(Type form, string RoleID)
        {
            // IsInRole is called with the role ID and true. When it returns false, the method
            // returns and no form is created.
            if (!G.IsInRole(RoleID, true))
                return;
            // Activator.CreateInstance needs a public parameterless constructor on the type. The
            // cast throws InvalidCastException if the type is not an XtraForm. Neither error is
            // caught here, so it reaches the click handler.
            XtraForm client = (XtraForm)Activator.CreateInstance(form);
            // The new form joins this form's MDI parent. If this form has none, MdiParent is null
            // and the new form opens as a separate window.
            client.MdiParent = MdiParent;
            // Show is non-modal, and each call creates a new instance, so pressing a button twice
            // opens two copies.
            client.Show();
        }

        /// <summary>
        /// Designer-created controls. Init reads and changes many of them, so InitializeComponent
        /// must run before Init in both constructors.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem ItemForMobileNo;
        private DevExpress.XtraLayout.LayoutControlItem ItemForFirmID;
        private System.Windows.Forms.BindingSource clientMasterBindingSource;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl4;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl2;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl3;
        /// <summary>
        /// Both date editors are set to today's date by Init.
        /// </summary>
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
        /// <summary>
        /// Hidden by Init but still bound to its code list and defaulted to I.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit ClientTypeLookUpEdit;
        private Dravonix.Desktop.Controls.OTextEdit PANNoTextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        /// <summary>
        /// Holds the client code. The code-taking constructor writes it, and Init attaches its
        /// Validating handler.
        /// </summary>
        private Dravonix.Desktop.Controls.NSDLControls.ONSDLHelpButtonEdit ClientCodeHelpButtonEdit;
        private DevExpress.XtraEditors.LabelControl labelControl30;
        private Dravonix.Desktop.Controls.OTextEdit ClientNameTextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private Dravonix.Desktop.Controls.NSDLControls.ONSDLHelpButtonEdit RMButtonEdit;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private Dravonix.Desktop.Controls.NSDLControls.ONSDLHelpButtonEdit FamilyGroupHelpButtonEdit;
        private Dravonix.Desktop.Controls.NSDLControls.ONSDLHelpButtonEdit BranchButtonEdit;
        private Dravonix.Desktop.Controls.NSDLControls.ONSDLHelpButtonEdit SubBranchButtonEdit;
        private DevExpress.XtraEditors.DateEdit DateOfBirthEdit;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        /// <summary>
        /// The tab pages host the embedded NSDL detail controls that Init disables or trims.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        /// <summary>
        /// Disabled by Init, except for its AddressTypeDetail field.
        /// </summary>
        private Dravonix.Desktop.Controls.NSDLControls.ONSDLAddressContact onsdlAddress1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage8;
        private Dravonix.Desktop.Controls.NSDLControls.ONSDLOtherHolding onsdlOtherHolding1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        /// <summary>
        /// Disabled by Init, then its mandate and ACH fields are reopened.
        /// </summary>
        private Dravonix.Desktop.Controls.NSDLControls.ONSDLBankDetailView onsdlBankDetail1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private Dravonix.Desktop.Controls.NSDLControls.ONSDLNomineeAddressView onsdlNomineeAddress1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage6;
        private Dravonix.Desktop.Controls.NSDLControls.ONSDLClientBackOffice oClientBrokOfficeDetail1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage7;
        private Dravonix.Desktop.Controls.NSDLControls.ONSDLPictureEdit onsdlPictureEdit1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private Dravonix.Desktop.Controls.NSDLControls.ONSDLPOACorpSignMapping onsdlpoaCorpSignMapping1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private Dravonix.Desktop.Controls.OTextEdit ShortNameTextEdit;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl4;
        private DevExpress.XtraEditors.CheckEdit AncestralCheckEdit;
        private Dravonix.Desktop.Controls.ODateEdit DateOfFormationDateEdit;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private Dravonix.Desktop.Controls.OTextEdit NoOfCoparcenerTextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private Dravonix.Desktop.Controls.OTextEdit UPIIDTextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.CheckEdit SaralFlagCheckEdit;
        private DevExpress.XtraEditors.CheckEdit CustodianFlagCheckEdit;
        private DevExpress.XtraEditors.CheckEdit NoNomineeFlagCheckEdit;
        private Dravonix.Desktop.Controls.OTextEdit SEBITextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private Dravonix.Desktop.Controls.ODateEdit RBIDateEdit;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private Dravonix.Desktop.Controls.OTextEdit RBIRefNoTextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.CheckEdit AutoPledgeIndCheckEdit;
        private DevExpress.XtraEditors.CheckEdit RGESSCheckEdit;
        private DevExpress.XtraEditors.CheckEdit EStatementCheckEdit;
        private DevExpress.XtraEditors.TextEdit LEITextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private Dravonix.Desktop.Controls.ODateEdit NetWorthDateEdit;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private Dravonix.Desktop.Controls.ONumberEdit NetWorthNumberEdit;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private Dravonix.Desktop.Controls.ODateEdit AnnualIncomeDateDateEdit;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LookUpEdit AnnualIncomeLookUpEdit;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.CheckEdit UIDAuthCheckEdit;
        private DevExpress.XtraEditors.LabelControl labelControl37;
        private Dravonix.Desktop.Controls.OTextEdit UIDTextEdit;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage9;
        /// <summary>
        /// Not passed to DisableControls. Init hides its co-parcener inputs and buttons and makes
        /// the karta fields read-only one by one.
        /// </summary>
        private Dravonix.Desktop.Controls.NSDLControls.ONSDLKartaAccountOpeningDetail onsdlKartaAccountOpeningDetail1;
        private DevExpress.XtraEditors.SimpleButton ChargesMappingSimpleButton;
        private DevExpress.XtraEditors.SimpleButton BookConsumptionLedgerSimpleButton;
        private DevExpress.XtraEditors.SimpleButton FinancialLedgerQuerySimpleButton;
        private DevExpress.XtraEditors.SimpleButton ClientTransactionSimpleButton;
        private DevExpress.XtraEditors.SimpleButton ClientHoldingSimpleButton;
        private DevExpress.XtraEditors.LookUpEdit NominationFlagLookUpEdit;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.CheckEdit BSDANegFlagCheckEdit;
        private DevExpress.XtraEditors.LookUpEdit GenderLookUpEdit;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        private DevExpress.XtraEditors.LookUpEdit CommunicationSentToLookUpEdit;
        private DevExpress.XtraEditors.LookUpEdit ModeOfOperationLookUpEdit;
        private DevExpress.XtraEditors.LabelControl labelControl33;
        private DevExpress.XtraEditors.LabelControl labelControl32;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage10;
        /// <summary>
        /// Grid for exchange and segment links. The two repository lookups declared with its
        /// columns are bound to static code lists in Init.
        /// </summary>
        private DevExpress.XtraGrid.GridControl BOUCCLinkingGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView BOUCCLinkingGridView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit ExchangeIDRepositoryItemLookUpEdit;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit SegmentIDRepositoryItemLookUpEdit;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.LabelControl labelControl34;
        /// <summary>
        /// Bound in Init to a static code list with no default value.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit PanVerifyLookUpEdit;
        private DevExpress.XtraEditors.CheckEdit GSECIDTFlagCheckEdit;
        private DevExpress.XtraEditors.CheckEdit StandingInstIndicatorCheckEdit;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage11;
        private Dravonix.Desktop.Controls.NSDLControls.ONSDLCorpSignDetail onsdlCorpSignDetail1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage12;
        private Dravonix.Desktop.Controls.ORemarkDetail ORemarkDetailControl;
        /// <summary>
        /// Starts at the string N on Init's first line.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit DormetClientFlagCheckEdit;
        private DevExpress.XtraEditors.LabelControl labelControl35;
        private Dravonix.Desktop.Controls.ODateEdit LastTrxnDateEdit;
        private DevExpress.XtraEditors.LabelControl labelControl36;
        /// <summary>
        /// Bound in Init to a static code list with no default value, so it starts empty.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit BSDAFlagLookUpEdit;
        private Dravonix.Desktop.Controls.ODateEdit BSDAOptOutDTDateEdit;
        private DevExpress.XtraEditors.LabelControl labelControl38;

    }
}
