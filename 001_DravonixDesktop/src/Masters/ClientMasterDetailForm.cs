/*
 * Defines a client master editing form: a header of core client fields sits above an accordion
 * whose elements pick which section control is shown. Construction runs InitializeComponent, then
 * Init. Init binds the lookups, sets defaults, wires event handlers, hides the section controls
 * and re-shows the KYC section. It also builds a read-only income-history grid that opens in a
 * popup. ShowSavedClientDetail loads a stored client and passes its code to each section's loader,
 * and ClientMasterMainDetail copies the header editors back into the shared detail model.
 */
using DevExpress.Utils;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using Dravonix.Desktop.Controls;
using Dravonix.Models.Masters;
using Dravonix.Utility;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Dravonix.Desktop.Masters
{
    public partial class ClientMasterDetailForm : XtraForm
    {
		/// <summary>
		/// Header values gathered by the ClientMasterMainDetail method are written here; it starts
		/// as an empty instance, and that method recreates it if it has been set to null.
		/// </summary>
		public ClientMasterMainDetail detail = new ClientMasterMainDetail();

		/// <summary>
		/// Section models, each created empty when the form is constructed and exposed as public
		/// fields.
		/// </summary>
		public ClientKYCMaster KycMaster = new ClientKYCMaster();

		public AddressMaster AddMaster = new AddressMaster();

		public BankDetail bankdetail = new BankDetail();

		public DepositoryDetail DPDetail = new DepositoryDetail();

		public RelatedPersonDetail RPDetail = new RelatedPersonDetail();

		public ContactDetail ConDetail = new ContactDetail();

		public Nominee NomDetail = new Nominee();
		
		/// <summary>
		/// Both strings start empty rather than null, so comparisons on them need no null check.
		/// </summary>
		public string ViewType = "";
		
		public string FormActiveControl = "";
		
		/// <summary>
		/// Accordion element treated as the current section; Init points it at the KYC element,
		/// matching the one section control it leaves visible.
		/// </summary>
		public AccordionControlElement ActiveElement;

		/// <summary>
		/// Set by ShowSavedClientDetail from the repository; it stays null until then and becomes
		/// null again when a lookup finds no client.
		/// </summary>
		public ClientMasterDetail clientMasterDetail;

        private System.ComponentModel.IContainer components;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem ItemForMobileNo;
        private LayoutControlItem ItemForFirmID;
        private SplitContainerControl splitContainerControl1;
        private GroupControl MainDetailGroup;
        private LabelControl labelControl30;
        private LabelControl labelControl29;
        private LabelControl labelControl28;
        private HelpButtonEdit RMButtonEdit;
        private HelpButtonEdit SubBranchButtonEdit;
        private HelpButtonEdit BranchButtonEdit;
        private HelpButtonEdit ClientCodeHelpButtonEdit;
        private LabelControl labelControl13;
        private LabelControl labelControl4;
        private OTextEdit PANNoTextEdit;
        private LookUpEdit ClientTypeLookUpEdit;
        private LabelControl labelControl3;
        private OTextEdit ClientNameTextEdit;
        private LabelControl labelControl2;
        private LabelControl labelControl1;
        private SplitContainerControl splitContainerControl2;
        private AccordionControl accordionControl1;
        private AccordionControlElement KYCDetailAccordionControlElement;
        private AccordionControlElement AddressDetailAccordionControlElement;
        private AccordionControlElement BankDetailAccordionControlElement;
        private AccordionControlElement DepositoryDetailAccordionControlElement;
        private AccordionControlElement DirectoryDetailAccordionControlElement;
        private AccordionControlElement ContactDetailAccordionControlElement;
        private AccordionControlElement NomineeDetailAccordionControlElement;
        private AccordionControlElement ExchangeAccordionControlElement;
        private OGroupControl MenuGroup;
        private AccordionControlElement BrokerageDetailAccordionControlElement;
        private OTMKYCMasterControl okycMasterControl1;
        private XtraScrollableControl xtraScrollableControl1;
        private SplitContainerControl splitContainerControl3;
        private SplitContainerControl splitContainerControl4;
        private XtraScrollableControl xtraScrollableControl2;
        private OAddress oAddressDynamic1;
        private OBankDetail oBankDetailDynamic1;
        private ODirector oDirectorDynamic1;
        private OContact oContactDynamic1;
        private ONomineeAddress oNomineeAddress1;
        private OClientBrokerageMapping oClientBrokerageMappingDynamic1;
        private OClientExchange oClientExchange1;
        private XtraScrollableControl xtraScrollableControl3;
        private ODepository oDepositoryDynamic1;
        private OClientCustomField oClientCustomField1;
        private AccordionControlElement CustomAccordionControlElement;
        private OClientBrokOfficeDetail oClientBrokOfficeDetail1;
        private AccordionControlElement ClientBackOfficeDetailAccordionControlElement;
        private OClientDocumentClientMaster oClientDocument1;
        private AccordionControlElement ClientDocumentAccordionControlElement;
        private LookUpEdit StatusLookUpEdit;
        private LabelControl labelControl5;
        private LabelControl labelControl6;
        private HelpButtonEdit FamilyGroupHelpButtonEdit;
        private DateEdit OpenDateEdit;
        private LabelControl labelControl7;
        private ODateEdit DateOfBirthEdit;
        private DateEdit CloseDateEdit;
        private LabelControl labelControl8;
        private ODirectorDocument oDirectorDocument1;
        private AccordionControlElement LegalEntityDocumentsAccordionControlElement;
        private OOtherHolderDetail oOtherHolderDetail1;
        private OMFDetail omfDetail1;
        private AccordionControlElement OtherHolderAccordionControlElement;
        private AccordionControlElement MutualFundAccordionControlElement;
        private LookUpEdit AadharSeededLookUpEdit;
        private LabelControl labelControl9;
        private LabelControl labelControl11;
        private OTextEdit LastModifyByTextEdit;
        private DateEdit LastModifyDateEdit;
        private LabelControl labelControl10;
        private OTextEdit RMNameTextEdit;
        private DateEdit MainLastTradeDateEdit;
        private LabelControl labelControl12;
        private ComboBoxEdit ClientPrefixComboBoxEdit;
        private LabelControl labelControl15;
        private OTextEdit RegionIDTextEdit;
        private LabelControl labelControl14;
        private OTextEdit ZoneIDTextEdit;
        private PopupContainerEdit IncomeHistoryPopupContainerEdit;
        private LabelControl labelControl16;
        private OUBOClientDetail OUBOClientDetailControl;
        private AccordionControlElement UBOAccordionControlElement;
        private AccordionControlElement RemarkAccordionControlElement;
        private ORemarkDetail ORemarkDetailControl;
        private AccordionControlElement CustodianDetailAccordionControlElement;
        private AccordionControlElement ExpenseAccordionControlElement;
        private OExpenceDetail oExpenceDetail1;

        /// <summary>
        /// Init runs before the code is applied, so lookups, defaults and event handlers are in
        /// place when ViewAction works on the form. A null or empty code skips straight to focusing
        /// the code editor and leaves a blank form. Any exception from Init or ViewAction is caught
        /// and shown, so the form still opens instead of failing construction.
        /// </summary>
        public ClientMasterDetailForm(string ClinetCode)
        {
            InitializeComponent();
            try
            {
                Init();
                if (!string.IsNullOrEmpty(ClinetCode))
                {
					ClientCodeHelpButtonEdit.EditValue = ClinetCode;
					ViewAction();
                }
                ClientCodeHelpButtonEdit.Focus();
            }
            catch (Exception ex)
            {
                // Only the exception message is shown, and the form keeps whatever partial state
                // Init or ViewAction reached before the failure.
                OrionMessageBox.Show("Some Issue In Loading Due to Error " + ex.Message.ToString());
            }
        }

        /// <summary>
        /// Form for a new client: same Init and error handling as the other constructor, but no
        /// code is loaded and focus is not moved.
        /// </summary>
        public ClientMasterDetailForm()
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
        /// Must run after InitializeComponent, since every designer control it configures is
        /// created there. It binds the three lookups to static code lists from G.GetStaticCode and
        /// sets defaults: client type I, status 01 and today's open date. It wires the change and
        /// validation handlers, shows only the KYC section and assembles the income popup grid.
        /// </summary>
        private void Init()
        {
            ClientTypeLookUpEdit.Properties.DisplayMember = "Name";
            ClientTypeLookUpEdit.Properties.ValueMember = "Code";
            ClientTypeLookUpEdit.Properties.DataSource = G.GetStaticCode("00005");
            ClientTypeLookUpEdit.EditValue = "I";

            AadharSeededLookUpEdit.Properties.DisplayMember = "Name";
            AadharSeededLookUpEdit.Properties.ValueMember = "Code";
            AadharSeededLookUpEdit.Properties.DataSource = G.GetStaticCode("00094");

            // The handler is attached before the default status is assigned, so setting 01 on the
            // next lines changes the value from empty and raises StatusLookUpEdit_EditValueChanged
            // during Init.
            StatusLookUpEdit.EditValueChanged += StatusLookUpEdit_EditValueChanged;
            StatusLookUpEdit.Properties.DataSource = G.GetStaticCode("00068");
            StatusLookUpEdit.EditValue = "01";

			ClientCodeHelpButtonEdit.Validating += ClientCodeHelpButtonEdit_Validating;
            accordionControl1.ElementClick += AccordionControl1_ElementClick;
            // Attached after ClientTypeLookUpEdit already holds its default I, so that first
            // assignment does not raise ClientTypeLookUpEdit_EditValueChanged; the type-specific
            // setup below is done inline instead.
            ClientTypeLookUpEdit.EditValueChanged += ClientTypeLookUpEdit_EditValueChanged;
            ClientCodeHelpButtonEdit.GotFocus += ClientCodeHelpButtonEdit_GotFocus;
            // Hide first, then re-show KYC: HideControl hides the section controls and clears the
            // element icons, and the next lines restore the KYC control and give its element the
            // icon.
            HideControl();
            KYCDetailAccordionControlElement.Image = Dravonix.Desktop.Properties.Resources.IconSetSigns3_16x16;
            okycMasterControl1.Visible = true;
            okycMasterControl1.SetClientType(Util.ToOrionString(ClientTypeLookUpEdit.EditValue));

            if (Util.ToOrionString(ClientTypeLookUpEdit.EditValue) == "I")
            {
                ApplyIndividualSetting();
                NomineeDetailAccordionControlElement.Enabled = true;
                DirectoryDetailAccordionControlElement.Enabled = false;
                UBOAccordionControlElement.Enabled = false;
            }
            else if (Util.ToOrionString(ClientTypeLookUpEdit.EditValue) == "NI")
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

            // Runs after the branch above, so every element listed here, Directory, UBO and
            // Nominee included, starts disabled whatever the client type. KYC and CustodianDetail
            // are not in this list and keep their designer state.
            AddressDetailAccordionControlElement.Enabled = false;
            BankDetailAccordionControlElement.Enabled = false;
            RemarkAccordionControlElement.Enabled = false;
            DepositoryDetailAccordionControlElement.Enabled = false;
            DirectoryDetailAccordionControlElement.Enabled = false;
            UBOAccordionControlElement.Enabled = false;
            ContactDetailAccordionControlElement.Enabled = false;
            NomineeDetailAccordionControlElement.Enabled = false;
            ExchangeAccordionControlElement.Enabled = false;
            BrokerageDetailAccordionControlElement.Enabled = false;
            CustomAccordionControlElement.Enabled = false;
            ClientBackOfficeDetailAccordionControlElement.Enabled = false;
            ClientDocumentAccordionControlElement.Enabled = false;
            LegalEntityDocumentsAccordionControlElement.Enabled = false;
            OtherHolderAccordionControlElement.Enabled = false;
            MutualFundAccordionControlElement.Enabled = false;
            ExpenseAccordionControlElement.Enabled= false;
            ActiveElement = KYCDetailAccordionControlElement;
            PANNoTextEdit.Validated += PANNoTextEdit_Validated;
            oNomineeAddress1.NameText.Validating += NameText_Validating;
            oDirectorDynamic1.NameText.Validating += NameText_Validating1;
            // The open date defaults to today with the time part dropped.
            OpenDateEdit.EditValue = System.DateTime.Now.Date;

            oAddressDynamic1.ProofText.EditValueChanged += ProofText_EditValueChanged;

            BranchButtonEdit.Validating += BranchButtonEdit_Validating;
			// The UCC-linking button inside the depository control is made visible here and routed
			// to CheckUCCLinking_Click.
			oDepositoryDynamic1.CheckUCCLinking.Visible=true;
			oDepositoryDynamic1.CheckUCCLinking.Click += CheckUCCLinking_Click;

			ClientNameTextEdit.Validating += ClientNameTextEdit_Validating;

            // BeginInit on the grid and the view batches the column and option changes, and
            // EndInit on each applies them. The view is ended before the read-only loop, and the
            // grid is ended after the view has been attached to it.
            gc.BeginInit();
            IncomeGV.BeginInit();
            IncomeGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[]
            {
                        new DevExpress.XtraGrid.Columns.GridColumn{ Name ="gvAccountID", FieldName="AccountID" , Caption = "Account ID", Width=50, Visible = true},              
                        new DevExpress.XtraGrid.Columns.GridColumn{ Name ="gvAnnualIcomeCode", FieldName="AnnualIncome" , Caption = "Annual Income", Width=100, Visible = true},
                        new DevExpress.XtraGrid.Columns.GridColumn{ Name ="gvAnnualIncomeDate", FieldName="AnnualIncomeDate" , Caption = "Annual Income Date", Width=75, Visible = true},
                        new DevExpress.XtraGrid.Columns.GridColumn{ Name ="gvNetWorth", FieldName="NetWorth" , Caption = "Net Worth", Width=50, Visible = true},
                        new DevExpress.XtraGrid.Columns.GridColumn{ Name ="gvNetworthDate", FieldName="NetWorthDate" , Caption = "Net Worth Date", Width=50, Visible = true},
                        new DevExpress.XtraGrid.Columns.GridColumn{ Name ="gvUpdateBy", FieldName="UpdateBy" , Caption = "Update By", Width=50, Visible = true},
                        new DevExpress.XtraGrid.Columns.GridColumn{ Name ="gvUpdateDate", FieldName="UpdateDate" , Caption = "Update Date", Width=50, Visible = true},
                    });
            // When a best fit is run, it measures up to 100 rows in Full mode; the header height
            // stays fixed rather than growing to fit captions.
            IncomeGV.OptionsView.BestFitMaxRowCount = 100;
            IncomeGV.OptionsView.BestFitMode = DevExpress.XtraGrid.Views.Grid.GridBestFitMode.Full;
            IncomeGV.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.False;
            IncomeGV.OptionsView.ShowGroupPanel = false;
            IncomeGV.EndInit();
            // Each column is made read-only, and Editable is also set to false below, so income
            // history cells cannot be edited.
            foreach (DevExpress.XtraGrid.Columns.GridColumn column in IncomeGV.Columns)
            {
                column.OptionsColumn.ReadOnly = true;
            }
            IncomeGV.RowCellStyle += (sender, e) =>
            {
            };
            // Registers IncomeGV with gc. gc then fills pcc, and pcc becomes the popup of
            // IncomeHistoryPopupContainerEdit, so opening that editor shows the grid.
            gc.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { IncomeGV });
            gc.Dock = System.Windows.Forms.DockStyle.Fill;
            pcc.Controls.Add(gc);
            IncomeHistoryPopupContainerEdit.Properties.PopupControl = pcc;
            pcc.VerticalScroll.Visible = false;
            IncomeGV.OptionsBehavior.Editable = false;
            gc.EndInit();

            // Init sets no data source on the grid; entering the popup editor raises
            // IncomeHistoryPopupContainerEdit_Enter.
            IncomeHistoryPopupContainerEdit.Enter += IncomeHistoryPopupContainerEdit_Enter;

            // Button clicks on the exchange control's customer-code editor are routed to
            // CustCodeButton_ButtonClick.
            oClientExchange1.CustCodeButton.ButtonClick += CustCodeButton_ButtonClick;
        }
        #region Controls
        /// <summary>
        /// Created by field initializers, which run before either constructor body, so these
        /// objects already exist when Init configures them.
        /// </summary>
        GridControl gc = new GridControl();
        GridView IncomeGV = new GridView();
        PopupContainerControl pcc = new PopupContainerControl();
        #endregion

        /// <summary>
        /// Resets the section area: each listed section control is hidden and each listed accordion
        /// element loses its icon. A caller then shows one control and sets its element's icon to
        /// mark it active. CustodianDetailAccordionControlElement is not among the cleared
        /// elements.
        /// </summary>
        public void HideControl()
        {
            okycMasterControl1.Visible = false;
            oAddressDynamic1.Visible = false;
            oDepositoryDynamic1.Visible = false;
            oContactDynamic1.Visible = false;
            oDirectorDynamic1.Visible = false;
            OUBOClientDetailControl.Visible = false;
            oNomineeAddress1.Visible = false;
            oClientExchange1.Visible = false;
            oClientBrokerageMappingDynamic1.Visible = false;
            oBankDetailDynamic1.Visible = false;
            ORemarkDetailControl.Visible = false;
            oClientCustomField1.Visible = false;
            oClientBrokOfficeDetail1.Visible = false;
            oClientDocument1.Visible = false;
            oDirectorDocument1.Visible = false;
            oOtherHolderDetail1.Visible = false;
            omfDetail1.Visible = false;
            oExpenceDetail1.Visible = false;

            KYCDetailAccordionControlElement.Image = null;
            AddressDetailAccordionControlElement.Image = null;
            BankDetailAccordionControlElement.Image = null;
            RemarkAccordionControlElement.Image = null;
            DepositoryDetailAccordionControlElement.Image = null;
            DirectoryDetailAccordionControlElement.Image = null;
            UBOAccordionControlElement.Image = null;
            ContactDetailAccordionControlElement.Image = null;
            NomineeDetailAccordionControlElement.Image = null;
            ExchangeAccordionControlElement.Image = null;
            BrokerageDetailAccordionControlElement.Image = null;
            CustomAccordionControlElement.Image = null;
            ClientBackOfficeDetailAccordionControlElement.Image = null;
            ClientDocumentAccordionControlElement.Image = null;
            LegalEntityDocumentsAccordionControlElement.Image = null;
            OtherHolderAccordionControlElement.Image = null;
            MutualFundAccordionControlElement.Image = null;
            ExpenseAccordionControlElement.Image= null;
        }

        /// <summary>
        /// Loads a stored client by the code in the code editor, passing the fixed second argument
        /// A. A null result returns before any section loader runs and leaves the form contents as
        /// they were. Otherwise each loader gets the same code, read again from the editor for
        /// every call. The later loaders take no argument, and the expense section is filled
        /// directly through oExpenceDetail1.ShowData.
        /// </summary>
        public void ShowSavedClientDetail()
        {
            clientMasterDetail = Repository.DB.GetClientMasterDetail(Util.ToOrionString(ClientCodeHelpButtonEdit.EditValue), "A");
            if (clientMasterDetail == null)
            {
                return;
            }
            ShowClientMaster(Util.ToOrionString(ClientCodeHelpButtonEdit.EditValue));
            ShowAddressDetail(Util.ToOrionString(ClientCodeHelpButtonEdit.EditValue));
            ShowBankDetail(Util.ToOrionString(ClientCodeHelpButtonEdit.EditValue));
            ShowDPDetail(Util.ToOrionString(ClientCodeHelpButtonEdit.EditValue));
            ShowDirectorDetail(Util.ToOrionString(ClientCodeHelpButtonEdit.EditValue));
            ShowContactDetail(Util.ToOrionString(ClientCodeHelpButtonEdit.EditValue));
            ShowNomineeDetail(Util.ToOrionString(ClientCodeHelpButtonEdit.EditValue));
            ShowBrokerageMapping(Util.ToOrionString(ClientCodeHelpButtonEdit.EditValue));
            ShowClientExchange(Util.ToOrionString(ClientCodeHelpButtonEdit.EditValue));
            ShowClientCustomFeild(Util.ToOrionString(ClientCodeHelpButtonEdit.EditValue));
            ShowClientBackOffice(Util.ToOrionString(ClientCodeHelpButtonEdit.EditValue));
            ShowClientDocument(Util.ToOrionString(ClientCodeHelpButtonEdit.EditValue));
            ShowDirectorDocument();
            ShowMutualFund();
            ShowOtherHolderDetail();
            ShowUBODetail();
            ShowRemarkDetail();
            oExpenceDetail1.ShowData(Util.ToOrionString(ClientCodeHelpButtonEdit.EditValue));
        }

        /// <summary>
        /// Copies the header editors into detail, converting each value with Util.ToOrionString or,
        /// for the date of birth, Util.ToOrionDate. The Aadhar number is read from the KYC section
        /// control rather than a header editor.
        /// </summary>
        public void ClientMasterMainDetail()
        {
            if (detail == null)
            {
                // The type is fully qualified because, inside this class, the bare name
                // ClientMasterMainDetail binds to this method, not to the model type.
                detail = new Dravonix.Models.Masters.ClientMasterMainDetail();
            }
            detail.ClientCode = Util.ToOrionString(ClientCodeHelpButtonEdit.EditValue);
            detail.PanNo = Util.ToOrionString(PANNoTextEdit.EditValue);
            detail.ClientType = Util.ToOrionString(ClientTypeLookUpEdit.EditValue);
            detail.ClientName = Util.ToOrionString(ClientNameTextEdit.EditValue);
            detail.DOB = Util.ToOrionDate(DateOfBirthEdit.EditValue);
            detail.Branch = Util.ToOrionString(BranchButtonEdit.EditValue);
            detail.SubBranch = Util.ToOrionString(SubBranchButtonEdit.EditValue);
            detail.RMCode = Util.ToOrionString(RMButtonEdit.EditValue);
            detail.FamilyID = Util.ToOrionString(FamilyGroupHelpButtonEdit.EditValue);
            detail.AadharNo = Util.ToOrionString(okycMasterControl1.AadharNo.EditValue);
        }
    }
}
