namespace Dravonix.Desktop.Masters
{
    public partial class UCCModificationForm : DevExpress.XtraEditors.XtraForm
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            ItemForMobileNo = new DevExpress.XtraLayout.LayoutControlItem();
            ItemForFirmID = new DevExpress.XtraLayout.LayoutControlItem();
            clientMasterBindingSource = new System.Windows.Forms.BindingSource(components);
            splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            xtraScrollableControl3 = new DevExpress.XtraEditors.XtraScrollableControl();
            MainDetailGroup = new DevExpress.XtraEditors.GroupControl();
            ModificationStatusCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            StatusLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            labelControl5 = new DevExpress.XtraEditors.LabelControl();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ClientTypeLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            PANNoTextEdit = new Controls.OTextEdit();
            labelControl4 = new DevExpress.XtraEditors.LabelControl();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            ClientCodeHelpButtonEdit = new Controls.HelpButtonEdit();
            labelControl30 = new DevExpress.XtraEditors.LabelControl();
            ClientNameTextEdit = new Controls.OTextEdit();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            labelControl28 = new DevExpress.XtraEditors.LabelControl();
            RMButtonEdit = new Controls.HelpButtonEdit();
            labelControl29 = new DevExpress.XtraEditors.LabelControl();
            BranchButtonEdit = new Controls.HelpButtonEdit();
            SubBranchButtonEdit = new Controls.HelpButtonEdit();
            DateOfBirthEdit = new DevExpress.XtraEditors.DateEdit();
            labelControl13 = new DevExpress.XtraEditors.LabelControl();
            splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            splitContainerControl4 = new DevExpress.XtraEditors.SplitContainerControl();
            xtraScrollableControl2 = new DevExpress.XtraEditors.XtraScrollableControl();
            ODirectorDocumentControl = new Controls.ODirectorDocument();
            OClientBackOfficeControl = new Controls.OClientBrokOfficeDetail();
            OClientDocumentControl = new Controls.OClientDocumentClientMaster();
            oNomineeAddressModify1 = new Controls.ONomineeAddressModify();
            oClientExchange1 = new Controls.OClientExchange();
            oDirector1 = new Controls.ODirector();
            oBankDetailDynamic1 = new Controls.OBankDetail();
            oDepositoryDynamic1 = new Controls.ODepository();
            oAddressDynamic1 = new Controls.OAddress();
            okycMasterControl1 = new Controls.OTMKYCMasterControl();
            oContactDynamic1 = new Controls.OContact();
            MenuGroup = new Controls.OGroupControl();
            accordionControl1 = new DevExpress.XtraBars.Navigation.AccordionControl();
            KYCDetailAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            AddressDetailAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            BankDetailAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            DepositoryDetailAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            ContactDetailAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            DirectoryDetailAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            ExchangeDetailAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            NomineeAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            DocumentDetailAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            BackOffDetailAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            DirectorDocAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            splitContainerControl3 = new DevExpress.XtraEditors.SplitContainerControl();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForMobileNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForFirmID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(clientMasterBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(splitContainerControl1)).BeginInit();
            splitContainerControl1.SuspendLayout();
            xtraScrollableControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(MainDetailGroup)).BeginInit();
            MainDetailGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(ModificationStatusCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(StatusLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ClientTypeLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(PANNoTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ClientCodeHelpButtonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ClientNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(RMButtonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(BranchButtonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(SubBranchButtonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(DateOfBirthEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(DateOfBirthEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(splitContainerControl2)).BeginInit();
            splitContainerControl2.SuspendLayout();
            xtraScrollableControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(splitContainerControl4)).BeginInit();
            splitContainerControl4.SuspendLayout();
            xtraScrollableControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(MenuGroup)).BeginInit();
            MenuGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(accordionControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(splitContainerControl3)).BeginInit();
            splitContainerControl3.SuspendLayout();
            SuspendLayout();
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Size = new System.Drawing.Size(50, 25);
            // 
            // ItemForMobileNo
            // 
            ItemForMobileNo.Location = new System.Drawing.Point(0, 576);
            ItemForMobileNo.Name = "ItemForMobileNo";
            ItemForMobileNo.Size = new System.Drawing.Size(784, 24);
            ItemForMobileNo.TextSize = new System.Drawing.Size(107, 13);
            // 
            // ItemForFirmID
            // 
            ItemForFirmID.Location = new System.Drawing.Point(0, 0);
            ItemForFirmID.Name = "ItemForFirmID";
            ItemForFirmID.Size = new System.Drawing.Size(784, 24);
            ItemForFirmID.TextSize = new System.Drawing.Size(107, 13);
            // 
            // splitContainerControl1
            // 
            splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            splitContainerControl1.Horizontal = false;
            splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            splitContainerControl1.Name = "splitContainerControl1";
            splitContainerControl1.Panel1.Controls.Add(xtraScrollableControl3);
            splitContainerControl1.Panel1.MinSize = 50;
            splitContainerControl1.Panel1.Text = "Panel1";
            splitContainerControl1.Panel2.Controls.Add(splitContainerControl2);
            splitContainerControl1.Panel2.Text = "Panel2";
            splitContainerControl1.Size = new System.Drawing.Size(1048, 773);
            splitContainerControl1.SplitterPosition = 104;
            splitContainerControl1.TabIndex = 34;
            splitContainerControl1.Text = "splitContainerControl1";
            // 
            // xtraScrollableControl3
            // 
            xtraScrollableControl3.Controls.Add(MainDetailGroup);
            xtraScrollableControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            xtraScrollableControl3.Location = new System.Drawing.Point(0, 0);
            xtraScrollableControl3.Name = "xtraScrollableControl3";
            xtraScrollableControl3.Size = new System.Drawing.Size(1048, 104);
            xtraScrollableControl3.TabIndex = 9;
            // 
            // MainDetailGroup
            // 
            MainDetailGroup.Controls.Add(ModificationStatusCheckEdit);
            MainDetailGroup.Controls.Add(StatusLookUpEdit);
            MainDetailGroup.Controls.Add(labelControl5);
            MainDetailGroup.Controls.Add(labelControl1);
            MainDetailGroup.Controls.Add(ClientTypeLookUpEdit);
            MainDetailGroup.Controls.Add(PANNoTextEdit);
            MainDetailGroup.Controls.Add(labelControl4);
            MainDetailGroup.Controls.Add(labelControl2);
            MainDetailGroup.Controls.Add(ClientCodeHelpButtonEdit);
            MainDetailGroup.Controls.Add(labelControl30);
            MainDetailGroup.Controls.Add(ClientNameTextEdit);
            MainDetailGroup.Controls.Add(labelControl3);
            MainDetailGroup.Controls.Add(labelControl28);
            MainDetailGroup.Controls.Add(RMButtonEdit);
            MainDetailGroup.Controls.Add(labelControl29);
            MainDetailGroup.Controls.Add(BranchButtonEdit);
            MainDetailGroup.Controls.Add(SubBranchButtonEdit);
            MainDetailGroup.Controls.Add(DateOfBirthEdit);
            MainDetailGroup.Controls.Add(labelControl13);
            MainDetailGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            MainDetailGroup.Location = new System.Drawing.Point(0, 0);
            MainDetailGroup.Name = "MainDetailGroup";
            MainDetailGroup.Size = new System.Drawing.Size(1048, 104);
            MainDetailGroup.TabIndex = 0;
            MainDetailGroup.Text = "Main Detail";
            // 
            // ModificationStatusCheckEdit
            // 
            ModificationStatusCheckEdit.Location = new System.Drawing.Point(483, 24);
            ModificationStatusCheckEdit.Name = "ModificationStatusCheckEdit";
            ModificationStatusCheckEdit.Properties.Caption = "Modification Success";
            ModificationStatusCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            ModificationStatusCheckEdit.Properties.ValueChecked = "Y";
            ModificationStatusCheckEdit.Properties.ValueUnchecked = "N";
            ModificationStatusCheckEdit.Size = new System.Drawing.Size(139, 19);
            ModificationStatusCheckEdit.TabIndex = 3;
            // 
            // StatusLookUpEdit
            // 
            StatusLookUpEdit.Location = new System.Drawing.Point(520, 50);
            StatusLookUpEdit.Name = "StatusLookUpEdit";
            StatusLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            StatusLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Code", "Code"), new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name") });
            StatusLookUpEdit.Properties.DisplayMember = "Name";
            StatusLookUpEdit.Properties.NullText = "";
            StatusLookUpEdit.Properties.ValueMember = "Code";
            StatusLookUpEdit.Size = new System.Drawing.Size(102, 20);
            StatusLookUpEdit.TabIndex = 5;
            // 
            // labelControl5
            // 
            labelControl5.Location = new System.Drawing.Point(483, 53);
            labelControl5.Name = "labelControl5";
            labelControl5.Size = new System.Drawing.Size(31, 13);
            labelControl5.TabIndex = 8;
            labelControl5.Text = "Status";
            // 
            // labelControl1
            // 
            labelControl1.Location = new System.Drawing.Point(7, 27);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(55, 13);
            labelControl1.TabIndex = 0;
            labelControl1.Text = "Client Code";
            // 
            // ClientTypeLookUpEdit
            // 
            ClientTypeLookUpEdit.Location = new System.Drawing.Point(389, 24);
            ClientTypeLookUpEdit.Name = "ClientTypeLookUpEdit";
            ClientTypeLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            ClientTypeLookUpEdit.Properties.NullText = "";
            ClientTypeLookUpEdit.Properties.ReadOnly = true;
            ClientTypeLookUpEdit.Size = new System.Drawing.Size(88, 20);
            ClientTypeLookUpEdit.TabIndex = 2;
            // 
            // PANNoTextEdit
            // 
            PANNoTextEdit.EditValue = "";
            PANNoTextEdit.Location = new System.Drawing.Point(237, 24);
            PANNoTextEdit.Name = "PANNoTextEdit";
            PANNoTextEdit.Properties.MaxLength = 10;
            PANNoTextEdit.Properties.ReadOnly = true;
            PANNoTextEdit.Size = new System.Drawing.Size(87, 20);
            PANNoTextEdit.TabIndex = 1;
            PANNoTextEdit.UpperCaseAlways = true;
            // 
            // labelControl4
            // 
            labelControl4.Location = new System.Drawing.Point(191, 27);
            labelControl4.Name = "labelControl4";
            labelControl4.Size = new System.Drawing.Size(40, 13);
            labelControl4.TabIndex = 2;
            labelControl4.Text = "PAN No.";
            // 
            // labelControl2
            // 
            labelControl2.Location = new System.Drawing.Point(7, 53);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new System.Drawing.Size(57, 13);
            labelControl2.TabIndex = 6;
            labelControl2.Text = "Client Name";
            // 
            // ClientCodeHelpButtonEdit
            // 
            ClientCodeHelpButtonEdit.ADVProductCodeControlName = "";
            ClientCodeHelpButtonEdit.ClientHelpAccountType = AccountType.All;
            ClientCodeHelpButtonEdit.ControlName = "";
            ClientCodeHelpButtonEdit.Exchange = "";
            ClientCodeHelpButtonEdit.ExpenditureType = "";
            ClientCodeHelpButtonEdit.HelpType = HelpTypeEnum.Client;
            ClientCodeHelpButtonEdit.Location = new System.Drawing.Point(98, 24);
            ClientCodeHelpButtonEdit.MainBranchControlName = "";
            ClientCodeHelpButtonEdit.Name = "ClientCodeHelpButtonEdit";
            ClientCodeHelpButtonEdit.PatternTest = false;
            ClientCodeHelpButtonEdit.ProductCodeControlName = "";
            ClientCodeHelpButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            ClientCodeHelpButtonEdit.Properties.MaxLength = 20;
            ClientCodeHelpButtonEdit.Segment = "";
            ClientCodeHelpButtonEdit.SettlementType = "";
            ClientCodeHelpButtonEdit.ShowErrorOnDatabaseValidation = false;
            ClientCodeHelpButtonEdit.Size = new System.Drawing.Size(87, 20);
            ClientCodeHelpButtonEdit.TabIndex = 0;
            ClientCodeHelpButtonEdit.TradeDate = null;
            // 
            // labelControl30
            // 
            labelControl30.Location = new System.Drawing.Point(483, 79);
            labelControl30.Name = "labelControl30";
            labelControl30.Size = new System.Drawing.Size(15, 13);
            labelControl30.TabIndex = 16;
            labelControl30.Text = "RM";
            // 
            // ClientNameTextEdit
            // 
            ClientNameTextEdit.Location = new System.Drawing.Point(98, 50);
            ClientNameTextEdit.Name = "ClientNameTextEdit";
            ClientNameTextEdit.Properties.MaxLength = 255;
            ClientNameTextEdit.Size = new System.Drawing.Size(379, 20);
            ClientNameTextEdit.TabIndex = 4;
            ClientNameTextEdit.UpperCaseAlways = true;
            // 
            // labelControl3
            // 
            labelControl3.Location = new System.Drawing.Point(330, 27);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new System.Drawing.Size(54, 13);
            labelControl3.TabIndex = 4;
            labelControl3.Text = "Client Type";
            // 
            // labelControl28
            // 
            labelControl28.Location = new System.Drawing.Point(191, 79);
            labelControl28.Name = "labelControl28";
            labelControl28.Size = new System.Drawing.Size(33, 13);
            labelControl28.TabIndex = 12;
            labelControl28.Text = "Branch";
            // 
            // RMButtonEdit
            // 
            RMButtonEdit.ADVProductCodeControlName = "";
            RMButtonEdit.ClientHelpAccountType = AccountType.All;
            RMButtonEdit.ControlName = "";
            RMButtonEdit.Exchange = "";
            RMButtonEdit.ExpenditureType = "";
            RMButtonEdit.HelpType = HelpTypeEnum.RM;
            RMButtonEdit.Location = new System.Drawing.Point(520, 76);
            RMButtonEdit.MainBranchControlName = "";
            RMButtonEdit.Name = "RMButtonEdit";
            RMButtonEdit.PatternTest = false;
            RMButtonEdit.ProductCodeControlName = "";
            RMButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            RMButtonEdit.Properties.MaxLength = 20;
            RMButtonEdit.Properties.ReadOnly = true;
            RMButtonEdit.Segment = "";
            RMButtonEdit.SettlementType = "";
            RMButtonEdit.ShowErrorOnDatabaseValidation = true;
            RMButtonEdit.Size = new System.Drawing.Size(102, 20);
            RMButtonEdit.TabIndex = 9;
            RMButtonEdit.TradeDate = null;
            // 
            // labelControl29
            // 
            labelControl29.Location = new System.Drawing.Point(330, 79);
            labelControl29.Name = "labelControl29";
            labelControl29.Size = new System.Drawing.Size(54, 13);
            labelControl29.TabIndex = 14;
            labelControl29.Text = "Sub Branch";
            // 
            // BranchButtonEdit
            // 
            BranchButtonEdit.ADVProductCodeControlName = "";
            BranchButtonEdit.ClientHelpAccountType = AccountType.All;
            BranchButtonEdit.ControlName = "";
            BranchButtonEdit.Exchange = "";
            BranchButtonEdit.ExpenditureType = "";
            BranchButtonEdit.HelpType = HelpTypeEnum.Branch;
            BranchButtonEdit.Location = new System.Drawing.Point(237, 76);
            BranchButtonEdit.MainBranchControlName = "";
            BranchButtonEdit.Name = "BranchButtonEdit";
            BranchButtonEdit.PatternTest = true;
            BranchButtonEdit.ProductCodeControlName = "";
            BranchButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            BranchButtonEdit.Properties.MaxLength = 20;
            BranchButtonEdit.Properties.ReadOnly = true;
            BranchButtonEdit.Segment = "";
            BranchButtonEdit.SettlementType = "";
            BranchButtonEdit.ShowErrorOnDatabaseValidation = true;
            BranchButtonEdit.Size = new System.Drawing.Size(87, 20);
            BranchButtonEdit.TabIndex = 7;
            BranchButtonEdit.TradeDate = null;
            BranchButtonEdit.EditValueChanged += BranchButtonEdit_EditValueChanged;
            // 
            // SubBranchButtonEdit
            // 
            SubBranchButtonEdit.ADVProductCodeControlName = "";
            SubBranchButtonEdit.ClientHelpAccountType = AccountType.All;
            SubBranchButtonEdit.ControlName = "";
            SubBranchButtonEdit.Exchange = "";
            SubBranchButtonEdit.ExpenditureType = "";
            SubBranchButtonEdit.HelpType = HelpTypeEnum.SubBranch;
            SubBranchButtonEdit.Location = new System.Drawing.Point(390, 76);
            SubBranchButtonEdit.MainBranchControlName = "";
            SubBranchButtonEdit.Name = "SubBranchButtonEdit";
            SubBranchButtonEdit.PatternTest = true;
            SubBranchButtonEdit.ProductCodeControlName = "";
            SubBranchButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            SubBranchButtonEdit.Properties.MaxLength = 20;
            SubBranchButtonEdit.Properties.ReadOnly = true;
            SubBranchButtonEdit.Segment = "";
            SubBranchButtonEdit.SettlementType = "";
            SubBranchButtonEdit.ShowErrorOnDatabaseValidation = true;
            SubBranchButtonEdit.Size = new System.Drawing.Size(87, 20);
            SubBranchButtonEdit.TabIndex = 8;
            SubBranchButtonEdit.TradeDate = null;
            // 
            // DateOfBirthEdit
            // 
            DateOfBirthEdit.EditValue = null;
            DateOfBirthEdit.Location = new System.Drawing.Point(98, 76);
            DateOfBirthEdit.Name = "DateOfBirthEdit";
            DateOfBirthEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            DateOfBirthEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            DateOfBirthEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            DateOfBirthEdit.Size = new System.Drawing.Size(87, 20);
            DateOfBirthEdit.TabIndex = 6;
            // 
            // labelControl13
            // 
            labelControl13.Location = new System.Drawing.Point(7, 79);
            labelControl13.Name = "labelControl13";
            labelControl13.Size = new System.Drawing.Size(44, 13);
            labelControl13.TabIndex = 10;
            labelControl13.Text = "DOB/DOI";
            // 
            // splitContainerControl2
            // 
            splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            splitContainerControl2.Location = new System.Drawing.Point(0, 0);
            splitContainerControl2.Name = "splitContainerControl2";
            splitContainerControl2.Panel1.Text = "Panel1";
            splitContainerControl2.Panel2.Controls.Add(xtraScrollableControl1);
            splitContainerControl2.Panel2.Text = "Panel2";
            splitContainerControl2.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel2;
            splitContainerControl2.Size = new System.Drawing.Size(1048, 664);
            splitContainerControl2.SplitterPosition = 184;
            splitContainerControl2.TabIndex = 1;
            // 
            // xtraScrollableControl1
            // 
            xtraScrollableControl1.Controls.Add(splitContainerControl4);
            xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            xtraScrollableControl1.Location = new System.Drawing.Point(0, 0);
            xtraScrollableControl1.Name = "xtraScrollableControl1";
            xtraScrollableControl1.Size = new System.Drawing.Size(1048, 664);
            xtraScrollableControl1.TabIndex = 2;
            // 
            // splitContainerControl4
            // 
            splitContainerControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            splitContainerControl4.Horizontal = false;
            splitContainerControl4.Location = new System.Drawing.Point(0, 0);
            splitContainerControl4.Name = "splitContainerControl4";
            splitContainerControl4.Panel1.Text = "Panel1";
            splitContainerControl4.Panel2.Controls.Add(xtraScrollableControl2);
            splitContainerControl4.Panel2.Text = "Panel2";
            splitContainerControl4.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel2;
            splitContainerControl4.Size = new System.Drawing.Size(1048, 664);
            splitContainerControl4.SplitterPosition = 137;
            splitContainerControl4.TabIndex = 3;
            // 
            // xtraScrollableControl2
            // 
            xtraScrollableControl2.Controls.Add(ODirectorDocumentControl);
            xtraScrollableControl2.Controls.Add(OClientBackOfficeControl);
            xtraScrollableControl2.Controls.Add(OClientDocumentControl);
            xtraScrollableControl2.Controls.Add(oNomineeAddressModify1);
            xtraScrollableControl2.Controls.Add(oClientExchange1);
            xtraScrollableControl2.Controls.Add(oDirector1);
            xtraScrollableControl2.Controls.Add(oBankDetailDynamic1);
            xtraScrollableControl2.Controls.Add(oDepositoryDynamic1);
            xtraScrollableControl2.Controls.Add(oAddressDynamic1);
            xtraScrollableControl2.Controls.Add(okycMasterControl1);
            xtraScrollableControl2.Controls.Add(oContactDynamic1);
            xtraScrollableControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            xtraScrollableControl2.Location = new System.Drawing.Point(0, 0);
            xtraScrollableControl2.Name = "xtraScrollableControl2";
            xtraScrollableControl2.Size = new System.Drawing.Size(1048, 664);
            xtraScrollableControl2.TabIndex = 2;
            // 
            // ODirectorDocumentControl
            // 
            ODirectorDocumentControl.Dock = System.Windows.Forms.DockStyle.Fill;
            ODirectorDocumentControl.Location = new System.Drawing.Point(0, 0);
            ODirectorDocumentControl.MainDetail = null;
            ODirectorDocumentControl.Name = "ODirectorDocumentControl";
            ODirectorDocumentControl.Size = new System.Drawing.Size(1048, 664);
            ODirectorDocumentControl.TabIndex = 14;
            // 
            // OClientBackOfficeControl
            // 
            OClientBackOfficeControl.Dock = System.Windows.Forms.DockStyle.Fill;
            OClientBackOfficeControl.Location = new System.Drawing.Point(0, 0);
            OClientBackOfficeControl.MainDetail = null;
            OClientBackOfficeControl.Name = "OClientBackOfficeControl";
            OClientBackOfficeControl.Size = new System.Drawing.Size(1048, 664);
            OClientBackOfficeControl.TabIndex = 13;
            // 
            // OClientDocumentControl
            // 
            OClientDocumentControl.Dock = System.Windows.Forms.DockStyle.Fill;
            OClientDocumentControl.Location = new System.Drawing.Point(0, 0);
            OClientDocumentControl.MainDetail = null;
            OClientDocumentControl.Name = "OClientDocumentControl";
            OClientDocumentControl.Size = new System.Drawing.Size(1048, 664);
            OClientDocumentControl.TabIndex = 12;
            // 
            // oNomineeAddressModify1
            // 
            oNomineeAddressModify1.Dock = System.Windows.Forms.DockStyle.Fill;
            oNomineeAddressModify1.Location = new System.Drawing.Point(0, 0);
            oNomineeAddressModify1.MainDetail = null;
            oNomineeAddressModify1.Name = "oNomineeAddressModify1";
            oNomineeAddressModify1.Size = new System.Drawing.Size(1048, 664);
            oNomineeAddressModify1.TabIndex = 11;
            oNomineeAddressModify1.UsedBy = ControlUsed.UCC;
            // 
            // oClientExchange1
            // 
            oClientExchange1.Category = "I";
            oClientExchange1.ClientSegment = null;
            oClientExchange1.Dock = System.Windows.Forms.DockStyle.Fill;
            oClientExchange1.LocalData = null;
            oClientExchange1.LocalData2 = null;
            oClientExchange1.Location = new System.Drawing.Point(0, 0);
            oClientExchange1.MainDetail = null;
            oClientExchange1.Name = "oClientExchange1";
            oClientExchange1.Size = new System.Drawing.Size(1048, 664);
            oClientExchange1.TabIndex = 10;
            oClientExchange1.UsedBy = ControlUsed.UCC;
            // 
            // oDirector1
            // 
            oDirector1.Dock = System.Windows.Forms.DockStyle.Fill;
            oDirector1.Location = new System.Drawing.Point(0, 0);
            oDirector1.MainDetail = null;
            oDirector1.Name = "oDirector1";
            oDirector1.Size = new System.Drawing.Size(1048, 664);
            oDirector1.TabIndex = 0;
            oDirector1.UsedBy = ControlUsed.UCC;
            // 
            // oBankDetailDynamic1
            // 
            oBankDetailDynamic1.Dock = System.Windows.Forms.DockStyle.Fill;
            oBankDetailDynamic1.Location = new System.Drawing.Point(0, 0);
            oBankDetailDynamic1.MainDetail = null;
            oBankDetailDynamic1.Name = "oBankDetailDynamic1";
            oBankDetailDynamic1.Size = new System.Drawing.Size(1048, 664);
            oBankDetailDynamic1.TabIndex = 3;
            oBankDetailDynamic1.UsedBy = ControlUsed.UCC;
            // 
            // oDepositoryDynamic1
            // 
            oDepositoryDynamic1.Dock = System.Windows.Forms.DockStyle.Fill;
            oDepositoryDynamic1.Location = new System.Drawing.Point(0, 0);
            oDepositoryDynamic1.MainDetail = null;
            oDepositoryDynamic1.Name = "oDepositoryDynamic1";
            oDepositoryDynamic1.Size = new System.Drawing.Size(1048, 664);
            oDepositoryDynamic1.TabIndex = 9;
            oDepositoryDynamic1.UsedBy = ControlUsed.UCC;
            // 
            // oAddressDynamic1
            // 
            oAddressDynamic1.Dock = System.Windows.Forms.DockStyle.Fill;
            oAddressDynamic1.Location = new System.Drawing.Point(0, 0);
            oAddressDynamic1.MainDetail = null;
            oAddressDynamic1.Name = "oAddressDynamic1";
            oAddressDynamic1.Size = new System.Drawing.Size(1048, 664);
            oAddressDynamic1.TabIndex = 2;
            oAddressDynamic1.UsedBy = ControlUsed.UCC;
            // 
            // okycMasterControl1
            // 
            okycMasterControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            okycMasterControl1.Location = new System.Drawing.Point(0, 0);
            okycMasterControl1.MainDetail = null;
            okycMasterControl1.Name = "okycMasterControl1";
            okycMasterControl1.Size = new System.Drawing.Size(1048, 664);
            okycMasterControl1.TabIndex = 1;
            // 
            // oContactDynamic1
            // 
            oContactDynamic1.Dock = System.Windows.Forms.DockStyle.Fill;
            oContactDynamic1.Location = new System.Drawing.Point(0, 0);
            oContactDynamic1.MainDetail = null;
            oContactDynamic1.Name = "oContactDynamic1";
            oContactDynamic1.Size = new System.Drawing.Size(1048, 664);
            oContactDynamic1.TabIndex = 6;
            oContactDynamic1.UsedBy = ControlUsed.UCC;
            // 
            // MenuGroup
            // 
            MenuGroup.Controls.Add(accordionControl1);
            MenuGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            MenuGroup.Location = new System.Drawing.Point(0, 0);
            MenuGroup.Name = "MenuGroup";
            MenuGroup.ShowHideDirection = Dravonix.Desktop.Controls.OrionDirection.LeftWrite;
            MenuGroup.Size = new System.Drawing.Size(193, 773);
            MenuGroup.TabIndex = 0;
            MenuGroup.Text = "Menu";
            // 
            // accordionControl1
            // 
            accordionControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            accordionControl1.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] { KYCDetailAccordionControlElement, AddressDetailAccordionControlElement, BankDetailAccordionControlElement, DepositoryDetailAccordionControlElement, ContactDetailAccordionControlElement, DirectoryDetailAccordionControlElement, ExchangeDetailAccordionControlElement, NomineeAccordionControlElement, DocumentDetailAccordionControlElement, BackOffDetailAccordionControlElement, DirectorDocAccordionControlElement });
            accordionControl1.ExpandElementMode = DevExpress.XtraBars.Navigation.ExpandElementMode.Single;
            accordionControl1.Location = new System.Drawing.Point(2, 20);
            accordionControl1.Name = "accordionControl1";
            accordionControl1.Size = new System.Drawing.Size(189, 751);
            accordionControl1.TabIndex = 0;
            accordionControl1.Text = "accordionControl1";
            // 
            // KYCDetailAccordionControlElement
            // 
            KYCDetailAccordionControlElement.Name = "KYCDetailAccordionControlElement";
            KYCDetailAccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Group;
            KYCDetailAccordionControlElement.Text = "KYC Detail";
            // 
            // AddressDetailAccordionControlElement
            // 
            AddressDetailAccordionControlElement.Name = "AddressDetailAccordionControlElement";
            AddressDetailAccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Group;
            AddressDetailAccordionControlElement.Text = "Address Detail";
            // 
            // BankDetailAccordionControlElement
            // 
            BankDetailAccordionControlElement.Name = "BankDetailAccordionControlElement";
            BankDetailAccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Group;
            BankDetailAccordionControlElement.Text = "Bank Detail";
            // 
            // DepositoryDetailAccordionControlElement
            // 
            DepositoryDetailAccordionControlElement.Name = "DepositoryDetailAccordionControlElement";
            DepositoryDetailAccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Group;
            DepositoryDetailAccordionControlElement.Text = "Depository Detail";
            // 
            // ContactDetailAccordionControlElement
            // 
            ContactDetailAccordionControlElement.Name = "ContactDetailAccordionControlElement";
            ContactDetailAccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Group;
            ContactDetailAccordionControlElement.Text = "Contact Detail";
            // 
            // DirectoryDetailAccordionControlElement
            // 
            DirectoryDetailAccordionControlElement.Name = "DirectoryDetailAccordionControlElement";
            DirectoryDetailAccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Group;
            DirectoryDetailAccordionControlElement.Text = "Director Detail";
            // 
            // ExchangeDetailAccordionControlElement
            // 
            ExchangeDetailAccordionControlElement.Name = "ExchangeDetailAccordionControlElement";
            ExchangeDetailAccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Group;
            ExchangeDetailAccordionControlElement.Text = "Exchange Detail";
            // 
            // NomineeAccordionControlElement
            // 
            NomineeAccordionControlElement.Name = "NomineeAccordionControlElement";
            NomineeAccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Group;
            NomineeAccordionControlElement.Text = "Nominee Detail";
            // 
            // DocumentDetailAccordionControlElement
            // 
            DocumentDetailAccordionControlElement.Name = "DocumentDetailAccordionControlElement";
            DocumentDetailAccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Group;
            DocumentDetailAccordionControlElement.Text = "Document Detail";
            // 
            // BackOffDetailAccordionControlElement
            // 
            BackOffDetailAccordionControlElement.Name = "BackOffDetailAccordionControlElement";
            BackOffDetailAccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Group;
            BackOffDetailAccordionControlElement.Text = "Client Back Office Detail";
            // 
            // DirectorDocAccordionControlElement
            // 
            DirectorDocAccordionControlElement.Name = "DirectorDocAccordionControlElement";
            DirectorDocAccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Group;
            DirectorDocAccordionControlElement.Text = "Legal Entity Documents";
            // 
            // splitContainerControl3
            // 
            splitContainerControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            splitContainerControl3.Location = new System.Drawing.Point(0, 0);
            splitContainerControl3.Name = "splitContainerControl3";
            splitContainerControl3.Panel1.Controls.Add(MenuGroup);
            splitContainerControl3.Panel1.Text = "Panel1";
            splitContainerControl3.Panel2.Controls.Add(splitContainerControl1);
            splitContainerControl3.Panel2.Text = "Panel2";
            splitContainerControl3.Size = new System.Drawing.Size(1246, 773);
            splitContainerControl3.SplitterPosition = 193;
            splitContainerControl3.TabIndex = 35;
            // 
            // UCCModificationForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1246, 773);
            Controls.Add(splitContainerControl3);
            Name = "UCCModificationForm";
            Text = "UCC Client Modification";
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForMobileNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForFirmID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(clientMasterBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(splitContainerControl1)).EndInit();
            splitContainerControl1.ResumeLayout(false);
            xtraScrollableControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(MainDetailGroup)).EndInit();
            MainDetailGroup.ResumeLayout(false);
            MainDetailGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(ModificationStatusCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(StatusLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ClientTypeLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(PANNoTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ClientCodeHelpButtonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ClientNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(RMButtonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(BranchButtonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(SubBranchButtonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(DateOfBirthEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(DateOfBirthEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(splitContainerControl2)).EndInit();
            splitContainerControl2.ResumeLayout(false);
            xtraScrollableControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(splitContainerControl4)).EndInit();
            splitContainerControl4.ResumeLayout(false);
            xtraScrollableControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(MenuGroup)).EndInit();
            MenuGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(accordionControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(splitContainerControl3)).EndInit();
            splitContainerControl3.ResumeLayout(false);
            ResumeLayout(false);
        }
        #endregion
    }
}
