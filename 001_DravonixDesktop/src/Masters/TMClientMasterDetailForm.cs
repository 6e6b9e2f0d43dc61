/*
 * Defines the client master detail form, where a client's header fields (code, PAN, type, name,
 * branch, RM, dates, status) sit above an accordion that switches between detail panels such as
 * KYC, address, bank, depository, nominee and exchange. Both constructors run Init, which fills
 * the lookups from static code lists, wires the event handlers, builds the income history popup
 * grid and leaves only the KYC panel shown and only the KYC element enabled. HideControl hides the
 * panels and clears the element icons so that one panel can then be shown and marked.
 * ShowSavedClientDetail loads a saved client by the code in the header and passes that code to
 * each panel's Show method. ClientMasterMainDetail copies the header editors into the shared
 * detail object.
 */
using DevExpress.XtraEditors;
using Dravonix.Desktop.Controls;
using Dravonix.Models.Common;
using Dravonix.Utility;
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraBars.Navigation;
using System.Windows.Forms;
using System.Security;

namespace Dravonix.Desktop.Masters
{
    public partial class TMClientMasterDetailForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Opens the form for an existing client. Init must run first so that lookups and handlers
        /// are in place before the code is set and ViewAction loads it. An empty or null code skips
        /// the load and leaves a blank form. Any exception from Init or the load is caught and
        /// shown in a message box, so the form still opens, possibly half filled.
        /// </summary>
        public TMClientMasterDetailForm(string ClinetCode)
        {
            InitializeComponent();
            try
            {
                Init();
                if (!string.IsNullOrEmpty(ClinetCode))
                {
                    // The code is set from here, not typed in, so the Validating handler wired in
                    // Init is not raised by this assignment.
                    ClientCodeHelpButtonEdit.EditValue = ClinetCode;
                    ViewAction();
                }
                // Focus goes to the client code editor in both the load and no-load paths, which
                // also raises the GotFocus handler hooked in Init.
                ClientCodeHelpButtonEdit.Focus();
            }
            catch (Exception ex)
            {
                OrionMessageBox.Show("Some Issue In Loading Due to Error " + ex.Message);
            }
        }
        /// <summary>
        /// Opens an empty form for a new client. It runs the same Init as the other constructor but
        /// loads nothing and sets no focus.
        /// </summary>
        public TMClientMasterDetailForm()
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

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem ItemForMobileNo;
        private DevExpress.XtraLayout.LayoutControlItem ItemForFirmID;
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
        private OTMBankDetail oBankDetailDynamic1;
        private ODirector oDirectorDynamic1;
        private OContact oContactDynamic1;
        private ONomineeAddress oNomineeAddress1;
        private OClientBrokerageMapping oClientBrokerageMappingDynamic1;
        private OClientExchange oClientExchange1;
        private XtraScrollableControl xtraScrollableControl3;
        private OTMDepository oDepositoryDynamic1;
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
        /// Tracks the accordion element whose panel is shown. Init sets it to the KYC element,
        /// which matches the panel Init leaves visible.
        /// </summary>
        public AccordionControlElement ActiveElement;
        public Models.Masters.ClientKYCMaster KycMaster = new Models.Masters.ClientKYCMaster();
        public Models.Masters.AddressMaster AddMaster = new Models.Masters.AddressMaster();
        public Models.Masters.BankDetail bankdetail = new Models.Masters.BankDetail();
        public Models.Masters.DepositoryDetail DPDetail = new Models.Masters.DepositoryDetail();
        public Models.Masters.RelatedPersonDetail RPDetail = new Models.Masters.RelatedPersonDetail();
        public Models.Masters.ContactDetail ConDetail = new Models.Masters.ContactDetail();
        public Models.Masters.Nominee NomDetail = new Models.Masters.Nominee();
        /// <summary>
        /// Stays null until ShowSavedClientDetail assigns the repository result; that method
        /// returns early when the result is null.
        /// </summary>
        public Models.Masters.ClientMasterDetail clientMasterDetail;
        /// <summary>
        /// Header values for the current client, filled by ClientMasterMainDetail. The method
        /// recreates the object if something has set this field to null.
        /// </summary>
        public Models.Masters.ClientMasterMainDetail detail = new Models.Masters.ClientMasterMainDetail();
        public string ViewType = string.Empty;
        public string FormActiveControl = string.Empty;

        /// <summary>
        /// Sets up the form once per instance. The order matters: data sources and defaults are
        /// assigned before most handlers are attached, the KYC panel is shown after HideControl
        /// clears everything, and the income grid is built before it is attached to the popup.
        /// </summary>
        private void Init()
        {
            #region Client Type
            List<StaticCodeData> StaticData = G.GetStaticCode("00005").ToListof<StaticCodeData>();
            ClientTypeLookUpEdit.Properties.DisplayMember = "Name";
            ClientTypeLookUpEdit.Properties.ValueMember = "Code";
            // Entries whose code is "I" are filtered out, so the type list cannot offer that code.
            ClientTypeLookUpEdit.Properties.DataSource = StaticData.Where(xx => !xx.Code.Equals("I")).ToList();//excluding IN client type
            // The default "NI" is assigned before ClientTypeLookUpEdit_EditValueChanged is
            // attached below, so setting it here does not run that handler; the type-based setup
            // is done inline further down instead.
            ClientTypeLookUpEdit.EditValue = "NI";
            #endregion

            #region KYC Detail

            AadharSeededLookUpEdit.Properties.DisplayMember = "Name";
            AadharSeededLookUpEdit.Properties.ValueMember = "Code";
            // The Aadhaar seeded lookup uses the static code list as returned, with no filtering.
            AadharSeededLookUpEdit.Properties.DataSource = G.GetStaticCode("00094");

            // This handler is attached before the default status "01" is assigned on the next
            // lines, so the handler is already in place when that value is set.
            StatusLookUpEdit.EditValueChanged += StatusLookUpEdit_EditValueChanged;
            StatusLookUpEdit.Properties.DataSource = G.GetStaticCode("00068");
            StatusLookUpEdit.EditValue = "01";

            #endregion

            ClientCodeHelpButtonEdit.Validating += ClientCodeHelpButtonEdit_Validating;
            accordionControl1.ElementClick += new ElementClickEventHandler(AccordionControl1_ElementClick);
            ClientTypeLookUpEdit.EditValueChanged += new EventHandler(ClientTypeLookUpEdit_EditValueChanged);
            ClientCodeHelpButtonEdit.GotFocus += new EventHandler(ClientCodeHelpButtonEdit_GotFocus);

            // All panels are hidden and all icons cleared first, so after this step the KYC panel
            // is the only one made visible and the only element given the icon.
            HideControl();
            KYCDetailAccordionControlElement.Image = Properties.Resources.IconSetSigns3_16x16;
            okycMasterControl1.Visible = true;
            // The KYC control receives the current type, which is "NI" at this point because of
            // the default set above.
            okycMasterControl1.SetClientType(ClientTypeLookUpEdit.EditValue.ToOrionString());

            // With the default of "NI" and "I" excluded from the list, the second branch is the
            // one taken during Init. Each branch applies its own layout and enables nominee,
            // director and UBO elements to suit that type.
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
            // These assignments run after the type branch and set the nominee, director and UBO
            // elements to disabled again. When Init returns, KYC is the only element among those
            // listed here left enabled.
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
            ExpenseAccordionControlElement.Enabled = false;

            // Kept in step with the visible panel and icon set above.
            ActiveElement = KYCDetailAccordionControlElement;

            PANNoTextEdit.Validated += PANNoTextEdit_Validated;
            // The nominee and director panels have separate handlers on their name fields.
            oNomineeAddress1.NameText.Validating += NameText_Validating;

            oDirectorDynamic1.NameText.Validating += NameText_Validating1;

            #region openDate
            // Only the date part is kept, so a new client's open date has no time of day.
            OpenDateEdit.EditValue = DateTime.Now.Date;
            #endregion

            oAddressDynamic1.ProofText.EditValueChanged += ProofText_EditValueChanged;
            BranchButtonEdit.Validating += BranchButtonEdit_Validating;

            ClientNameTextEdit.Validating += ClientNameTextEdit_Validating;
            #region Depository

            // The depository panel's UCC linking button is made visible here and given its click
            // handler, so the action is available on this form.
            oDepositoryDynamic1.CheckUCCLinking.Visible = true;
            oDepositoryDynamic1.CheckUCCLinking.Click += CheckUCCLinking_Click;

            #endregion

            #region IncomeHistory

            #region Popup
            // BeginInit on the grid control and its view delays layout while the columns and
            // options are set. Each call is paired with an EndInit below.
            gc.BeginInit();
            IncomeGV.BeginInit();
            // The seven read-only columns show income and net worth history with update details.
            // FieldName must match property names on whatever data is later bound to the grid, or
            // the cells stay empty.
            IncomeGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                new DevExpress.XtraGrid.Columns.GridColumn(){Name = "gvAccountID", FieldName = "AccountID" , Caption = "Account ID", Width =50, Visible = true },
                new DevExpress.XtraGrid.Columns.GridColumn(){Name = "gvAnnualIcomeCode", FieldName = "AnnualIncome" , Caption = "Annual Income", Width =100,  Visible = true },
                new DevExpress.XtraGrid.Columns.GridColumn(){Name = "gvAnnualIncomeDate", FieldName = "AnnualIncomeDate" , Caption = "Annual Income Date", Width =75,   Visible = true },
                new DevExpress.XtraGrid.Columns.GridColumn(){Name = "gvNetWorth", FieldName = "NetWorth" ,Caption = "Net Worth", Width =50,  Visible = true },
                new DevExpress.XtraGrid.Columns.GridColumn(){Name = "gvNetworthDate", FieldName = "NetWorthDate" , Caption = "Net Worth Date", Width =50,  Visible = true },
                new DevExpress.XtraGrid.Columns.GridColumn(){Name = "gvUpdateBy", FieldName = "UpdateBy" , Caption = "Update By", Width =50,  Visible = true },
                new DevExpress.XtraGrid.Columns.GridColumn(){Name = "gvUpdateDate", FieldName = "UpdateDate" , Caption = "Update Date", Width =50,  Visible = true },
            });

            // Best fit measures at most the first 100 rows when sizing columns, which limits the
            // work on long histories.
            IncomeGV.OptionsView.BestFitMaxRowCount = 100;
            IncomeGV.OptionsView.BestFitMode = DevExpress.XtraGrid.Views.Grid.GridBestFitMode.FullSort;
            IncomeGV.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.False;
            IncomeGV.OptionsView.ShowGroupPanel = false;
            IncomeGV.EndInit();

            // The columns are set read-only after the view's EndInit. Editable is also turned off
            // for the whole view below, so the popup is display only.
            foreach (DevExpress.XtraGrid.Columns.GridColumn item in IncomeGV.Columns)
            {
                item.OptionsColumn.ReadOnly = true;
            }
            IncomeGV.RowCellStyle += delegate (object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
            {
            };
            // The view is registered with the grid control, and the grid fills the popup
            // container.
            gc.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[]
                    {
                        this.IncomeGV,
                    });
            this.gc.Dock = System.Windows.Forms.DockStyle.Fill;

            this.pcc.Controls.Add(gc);
            // The popup container, holding the grid, becomes the drop-down of the income history
            // editor, so opening that editor shows the grid.
            IncomeHistoryPopupContainerEdit.Properties.PopupControl = pcc;
            this.pcc.VerticalScroll.Visible = false;

            this.IncomeGV.OptionsBehavior.Editable = false;
            // Closes the BeginInit on the grid control made at the start of this region, after the
            // view, docking and popup wiring are done.
            this.gc.EndInit();

            #endregion

            // The Enter handler runs when the income history editor takes focus, before its popup
            // is used.
            IncomeHistoryPopupContainerEdit.Enter += IncomeHistoryPopupContainerEdit_Enter;

            #endregion

            oClientExchange1.CustCodeButton.ButtonClick += CustCodeButton_ButtonClick;
        }

        /// <summary>
        /// These three are created by field initialisers, so they exist before the constructor body
        /// calls Init, which builds and links them.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gc = new DevExpress.XtraGrid.GridControl();
        private DevExpress.XtraGrid.Views.Grid.GridView IncomeGV = new DevExpress.XtraGrid.Views.Grid.GridView();

        private PopupContainerControl pcc = new PopupContainerControl();

        /// <summary>
        /// Resets the detail area: each listed panel is hidden and each listed element's icon is
        /// cleared. Callers then show one panel and set its element's icon, as Init does for KYC,
        /// so only one panel is shown and marked at a time.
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
            ExpenseAccordionControlElement.Image = null;
        }

        /// <summary>
        /// Reloads a saved client from the code in the header editor. The repository is queried
        /// first, and a null result returns at once, leaving every panel as it was. Otherwise each
        /// Show method runs in turn; the first twelve get the code, and the next five take no
        /// argument. An exception from any of them propagates to the caller, and panels filled
        /// before the failure keep the new data.
        /// </summary>
        public void ShowSavedClientDetail()
        {
            // The second argument "A" is passed as is to the repository query.
            clientMasterDetail = Repository.DB.GetClientMasterDetail(ClientCodeHelpButtonEdit.EditValue.ToOrionString(), "A");
            if (clientMasterDetail == null)
            {
                return;
            }

            // The header editor is read again for each call, so the code must not change while
            // this method runs, or later panels would load a different client.
            ShowClientMaster(ClientCodeHelpButtonEdit.EditValue.ToOrionString());
            ShowAddressDetail(ClientCodeHelpButtonEdit.EditValue.ToOrionString());
            ShowBankDetail(ClientCodeHelpButtonEdit.EditValue.ToOrionString());
            ShowDPDetail(ClientCodeHelpButtonEdit.EditValue.ToOrionString());
            ShowDirectorDetail(ClientCodeHelpButtonEdit.EditValue.ToOrionString());
            ShowContactDetail(ClientCodeHelpButtonEdit.EditValue.ToOrionString());
            ShowNomineeDetail(ClientCodeHelpButtonEdit.EditValue.ToOrionString());
            ShowBrokerageMapping(ClientCodeHelpButtonEdit.EditValue.ToOrionString());
            ShowClientExchange(ClientCodeHelpButtonEdit.EditValue.ToOrionString());
            ShowClientCustomFeild(ClientCodeHelpButtonEdit.EditValue.ToOrionString());
            ShowClientBackOffice(ClientCodeHelpButtonEdit.EditValue.ToOrionString());
            ShowClientDocument(ClientCodeHelpButtonEdit.EditValue.ToOrionString());
            ShowDirectorDocument();
            ShowMutualFund();
            ShowOtherHolderDetail();
            ShowUBODetail();
            ShowRemarkDetail();
            // The expense panel loads its data directly from the client code instead of through a
            // Show helper of this form.
            oExpenceDetail1.ShowData(ClientCodeHelpButtonEdit.EditValue.ToOrionString());
        }
        /// <summary>
        /// Copies the current header editors into the detail object so it matches what is on
        /// screen. It reads only the header editors and the KYC control's Aadhaar field. The other
        /// panels are not read, so their data must be collected separately.
        /// </summary>
        public void ClientMasterMainDetail()
        {
            if (detail == null) detail = new Models.Masters.ClientMasterMainDetail();
            detail.ClientCode = ClientCodeHelpButtonEdit.EditValue.ToOrionString();
            detail.PanNo = PANNoTextEdit.EditValue.ToOrionString();
            detail.ClientType = ClientTypeLookUpEdit.EditValue.ToOrionString();
            detail.ClientName = ClientNameTextEdit.EditValue.ToOrionString();
            // The date of birth goes through the date converter, not the string converter used for
            // the other fields.
            detail.DOB = DateOfBirthEdit.EditValue.ToOrionDate();
            detail.Branch = BranchButtonEdit.EditValue.ToOrionString();
            detail.SubBranch = SubBranchButtonEdit.EditValue.ToOrionString();
            detail.RMCode = RMButtonEdit.EditValue.ToOrionString();
            detail.FamilyID = FamilyGroupHelpButtonEdit.EditValue.ToOrionString();
            // The Aadhaar number comes from the KYC panel's editor, not from the header area.
            detail.AadharNo = okycMasterControl1.AadharNo.EditValue.ToOrionString();
        }

    }
}
