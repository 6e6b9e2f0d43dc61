namespace Dravonix.Desktop.Masters
{
    public partial class PMClientMasterDetailForm : DevExpress.XtraEditors.XtraForm
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForMobileNo = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForFirmID = new DevExpress.XtraLayout.LayoutControlItem();
            this.clientMasterBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.xtraScrollableControl3 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.MainDetailGroup = new DevExpress.XtraEditors.GroupControl();
            this.AadharSeededLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.CloseDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.DateOfBirthEdit = new Dravonix.Desktop.Controls.ODateEdit();
            this.OpenDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.StatusLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.ClientTypeLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.PANNoTextEdit = new Dravonix.Desktop.Controls.OTextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.ClientCodeHelpButtonEdit = new Dravonix.Desktop.Controls.HelpButtonEdit();
            this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
            this.ClientNameTextEdit = new Dravonix.Desktop.Controls.OTextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.RMButtonEdit = new Dravonix.Desktop.Controls.HelpButtonEdit();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.FamilyGroupHelpButtonEdit = new Dravonix.Desktop.Controls.HelpButtonEdit();
            this.BranchButtonEdit = new Dravonix.Desktop.Controls.HelpButtonEdit();
            this.SubBranchButtonEdit = new Dravonix.Desktop.Controls.HelpButtonEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.splitContainerControl4 = new DevExpress.XtraEditors.SplitContainerControl();
            this.xtraScrollableControl2 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.oDirectorDynamic1 = new Dravonix.Desktop.Controls.ODirector();
            this.oNomineeAddress1 = new Dravonix.Desktop.Controls.ONomineeAddress();
            this.oRiskProfile1 = new Dravonix.Desktop.Controls.ORiskProfile();
            this.oClientDocument1 = new Dravonix.Desktop.Controls.OClientDocument();
            this.oClientBrokOfficeDetail1 = new Dravonix.Desktop.Controls.OClientBrokOfficeDetail();
            this.oClientCustomField1 = new Dravonix.Desktop.Controls.OClientCustomField();
            this.oBankDetailDynamic1 = new Dravonix.Desktop.Controls.OBankDetail();
            this.oDepositoryDynamic1 = new Dravonix.Desktop.Controls.ODepository();
            this.oAddressDynamic1 = new Dravonix.Desktop.Controls.OAddress();
            this.okycMasterControl1 = new Dravonix.Desktop.Controls.OTMKYCMasterControl();
            this.oContactDynamic1 = new Dravonix.Desktop.Controls.OContact();
            this.MenuGroup = new Dravonix.Desktop.Controls.OGroupControl();
            this.accordionControl1 = new DevExpress.XtraBars.Navigation.AccordionControl();
            this.KYCDetailAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.AddressDetailAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.BankDetailAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.DepositoryDetailAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.ContactDetailAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.CustomAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.ClientBackOfficeDetailAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.ClientDocumentAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.RiskProfileAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.NomineeDetailAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.DirectoryDetailAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.splitContainerControl3 = new DevExpress.XtraEditors.SplitContainerControl();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMobileNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForFirmID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientMasterBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            this.xtraScrollableControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MainDetailGroup)).BeginInit();
            this.MainDetailGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AadharSeededLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CloseDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CloseDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateOfBirthEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateOfBirthEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OpenDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OpenDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StatusLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientTypeLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PANNoTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientCodeHelpButtonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RMButtonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FamilyGroupHelpButtonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BranchButtonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SubBranchButtonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
            this.splitContainerControl2.SuspendLayout();
            this.xtraScrollableControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl4)).BeginInit();
            this.splitContainerControl4.SuspendLayout();
            this.xtraScrollableControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MenuGroup)).BeginInit();
            this.MenuGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.accordionControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl3)).BeginInit();
            this.splitContainerControl3.SuspendLayout();
            this.SuspendLayout();
            //
            // layoutControlGroup1
            //
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(50, 25);
            //
            // ItemForMobileNo
            //
            this.ItemForMobileNo.Location = new System.Drawing.Point(0, 576);
            this.ItemForMobileNo.Name = "ItemForMobileNo";
            this.ItemForMobileNo.Size = new System.Drawing.Size(784, 24);
            this.ItemForMobileNo.TextSize = new System.Drawing.Size(107, 13);
            //
            // ItemForFirmID
            //
            this.ItemForFirmID.Location = new System.Drawing.Point(0, 0);
            this.ItemForFirmID.Name = "ItemForFirmID";
            this.ItemForFirmID.Size = new System.Drawing.Size(784, 24);
            this.ItemForFirmID.TextSize = new System.Drawing.Size(107, 13);
            //
            // splitContainerControl1
            //
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.xtraScrollableControl3);
            this.splitContainerControl1.Panel1.MinSize = 50;
            this.splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.splitContainerControl2);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1301, 977);
            this.splitContainerControl1.SplitterPosition = 161;
            this.splitContainerControl1.TabIndex = 34;
            this.splitContainerControl1.Text = "splitContainerControl1";
            //
            // xtraScrollableControl3
            //
            this.xtraScrollableControl3.Controls.Add(this.MainDetailGroup);
            this.xtraScrollableControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl3.Location = new System.Drawing.Point(0, 0);
            this.xtraScrollableControl3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xtraScrollableControl3.Name = "xtraScrollableControl3";
            this.xtraScrollableControl3.Size = new System.Drawing.Size(1301, 161);
            this.xtraScrollableControl3.TabIndex = 9;
            //
            // MainDetailGroup
            //
            this.MainDetailGroup.Controls.Add(this.AadharSeededLookUpEdit);
            this.MainDetailGroup.Controls.Add(this.labelControl9);
            this.MainDetailGroup.Controls.Add(this.CloseDateEdit);
            this.MainDetailGroup.Controls.Add(this.labelControl8);
            this.MainDetailGroup.Controls.Add(this.DateOfBirthEdit);
            this.MainDetailGroup.Controls.Add(this.OpenDateEdit);
            this.MainDetailGroup.Controls.Add(this.labelControl7);
            this.MainDetailGroup.Controls.Add(this.StatusLookUpEdit);
            this.MainDetailGroup.Controls.Add(this.labelControl5);
            this.MainDetailGroup.Controls.Add(this.labelControl1);
            this.MainDetailGroup.Controls.Add(this.ClientTypeLookUpEdit);
            this.MainDetailGroup.Controls.Add(this.PANNoTextEdit);
            this.MainDetailGroup.Controls.Add(this.labelControl4);
            this.MainDetailGroup.Controls.Add(this.labelControl2);
            this.MainDetailGroup.Controls.Add(this.ClientCodeHelpButtonEdit);
            this.MainDetailGroup.Controls.Add(this.labelControl30);
            this.MainDetailGroup.Controls.Add(this.ClientNameTextEdit);
            this.MainDetailGroup.Controls.Add(this.labelControl3);
            this.MainDetailGroup.Controls.Add(this.labelControl6);
            this.MainDetailGroup.Controls.Add(this.labelControl28);
            this.MainDetailGroup.Controls.Add(this.RMButtonEdit);
            this.MainDetailGroup.Controls.Add(this.labelControl29);
            this.MainDetailGroup.Controls.Add(this.FamilyGroupHelpButtonEdit);
            this.MainDetailGroup.Controls.Add(this.BranchButtonEdit);
            this.MainDetailGroup.Controls.Add(this.SubBranchButtonEdit);
            this.MainDetailGroup.Controls.Add(this.labelControl13);
            this.MainDetailGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainDetailGroup.Location = new System.Drawing.Point(0, 0);
            this.MainDetailGroup.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MainDetailGroup.Name = "MainDetailGroup";
            this.MainDetailGroup.Size = new System.Drawing.Size(1301, 161);
            this.MainDetailGroup.TabIndex = 0;
            this.MainDetailGroup.Text = "Main Detail";
            //
            // AadharSeededLookUpEdit
            //
            this.AadharSeededLookUpEdit.Location = new System.Drawing.Point(334, 126);
            this.AadharSeededLookUpEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.AadharSeededLookUpEdit.Name = "AadharSeededLookUpEdit";
            this.AadharSeededLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.AadharSeededLookUpEdit.Properties.NullText = "";
            this.AadharSeededLookUpEdit.Properties.ReadOnly = true;
            this.AadharSeededLookUpEdit.Size = new System.Drawing.Size(237, 22);
            this.AadharSeededLookUpEdit.TabIndex = 11;
            //
            // labelControl9
            //
            this.labelControl9.Location = new System.Drawing.Point(234, 129);
            this.labelControl9.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(88, 16);
            this.labelControl9.TabIndex = 40;
            this.labelControl9.Text = "Aadhar Seeded";
            //
            // CloseDateEdit
            //
            this.CloseDateEdit.EditValue = null;
            this.CloseDateEdit.Location = new System.Drawing.Point(658, 126);
            this.CloseDateEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.CloseDateEdit.Name = "CloseDateEdit";
            this.CloseDateEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.CloseDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.CloseDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.CloseDateEdit.Properties.ReadOnly = true;
            this.CloseDateEdit.Size = new System.Drawing.Size(119, 22);
            this.CloseDateEdit.TabIndex = 12;
            //
            // labelControl8
            //
            this.labelControl8.Location = new System.Drawing.Point(580, 129);
            this.labelControl8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(61, 16);
            this.labelControl8.TabIndex = 38;
            this.labelControl8.Text = "Close Date";
            //
            // DateOfBirthEdit
            //
            this.DateOfBirthEdit.EditValue = null;
            this.DateOfBirthEdit.Location = new System.Drawing.Point(464, 28);
            this.DateOfBirthEdit.Margin = new System.Windows.Forms.Padding(2);
            this.DateOfBirthEdit.Name = "DateOfBirthEdit";
            this.DateOfBirthEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.DateOfBirthEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.DateOfBirthEdit.Size = new System.Drawing.Size(106, 22);
            this.DateOfBirthEdit.TabIndex = 2;
            //
            // OpenDateEdit
            //
            this.OpenDateEdit.EditValue = null;
            this.OpenDateEdit.Location = new System.Drawing.Point(105, 126);
            this.OpenDateEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.OpenDateEdit.Name = "OpenDateEdit";
            this.OpenDateEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.OpenDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.OpenDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.OpenDateEdit.Properties.ReadOnly = true;
            this.OpenDateEdit.Size = new System.Drawing.Size(122, 22);
            this.OpenDateEdit.TabIndex = 10;
            //
            // labelControl7
            //
            this.labelControl7.Location = new System.Drawing.Point(9, 129);
            this.labelControl7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(60, 16);
            this.labelControl7.TabIndex = 20;
            this.labelControl7.Text = "Open Date";
            //
            // StatusLookUpEdit
            //
            this.StatusLookUpEdit.Location = new System.Drawing.Point(658, 62);
            this.StatusLookUpEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.StatusLookUpEdit.Name = "StatusLookUpEdit";
            this.StatusLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.StatusLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Code", "Code"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name")});
            this.StatusLookUpEdit.Properties.DisplayMember = "Name";
            this.StatusLookUpEdit.Properties.NullText = "";
            this.StatusLookUpEdit.Properties.ValueMember = "Code";
            this.StatusLookUpEdit.Size = new System.Drawing.Size(119, 22);
            this.StatusLookUpEdit.TabIndex = 5;
            //
            // labelControl5
            //
            this.labelControl5.Location = new System.Drawing.Point(577, 65);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(36, 16);
            this.labelControl5.TabIndex = 10;
            this.labelControl5.Text = "Status";
            //
            // labelControl1
            //
            this.labelControl1.Location = new System.Drawing.Point(9, 33);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(65, 16);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Client Code";
            //
            // ClientTypeLookUpEdit
            //
            this.ClientTypeLookUpEdit.Location = new System.Drawing.Point(658, 30);
            this.ClientTypeLookUpEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ClientTypeLookUpEdit.Name = "ClientTypeLookUpEdit";
            this.ClientTypeLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.ClientTypeLookUpEdit.Properties.NullText = "";
            this.ClientTypeLookUpEdit.Size = new System.Drawing.Size(119, 22);
            this.ClientTypeLookUpEdit.TabIndex = 3;
            //
            // PANNoTextEdit
            //
            this.PANNoTextEdit.EditValue = "";
            this.PANNoTextEdit.Location = new System.Drawing.Point(304, 30);
            this.PANNoTextEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.PANNoTextEdit.Name = "PANNoTextEdit";
            this.PANNoTextEdit.Properties.MaxLength = 10;
            this.PANNoTextEdit.Size = new System.Drawing.Size(94, 22);
            this.PANNoTextEdit.TabIndex = 1;
            this.PANNoTextEdit.UpperCaseAlways = true;
            //
            // labelControl4
            //
            this.labelControl4.Location = new System.Drawing.Point(251, 33);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(46, 16);
            this.labelControl4.TabIndex = 2;
            this.labelControl4.Text = "PAN No.";
            //
            // labelControl2
            //
            this.labelControl2.Location = new System.Drawing.Point(9, 65);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(69, 16);
            this.labelControl2.TabIndex = 8;
            this.labelControl2.Text = "Client Name";
            //
            // ClientCodeHelpButtonEdit
            //
            this.ClientCodeHelpButtonEdit.ADVProductCodeControlName = "";
            this.ClientCodeHelpButtonEdit.ClientHelpAccountType = Dravonix.AccountType.Client;
            this.ClientCodeHelpButtonEdit.ControlName = "";
            this.ClientCodeHelpButtonEdit.Exchange = "";
            this.ClientCodeHelpButtonEdit.ExpenditureType = "";
            this.ClientCodeHelpButtonEdit.HelpType = Dravonix.Desktop.HelpTypeEnum.Client;
            this.ClientCodeHelpButtonEdit.Location = new System.Drawing.Point(105, 30);
            this.ClientCodeHelpButtonEdit.MainBranchControlName = "";
            this.ClientCodeHelpButtonEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ClientCodeHelpButtonEdit.Name = "ClientCodeHelpButtonEdit";
            this.ClientCodeHelpButtonEdit.PatternTest = true;
            this.ClientCodeHelpButtonEdit.ProductCodeControlName = "";
            this.ClientCodeHelpButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            this.ClientCodeHelpButtonEdit.Properties.MaxLength = 20;
            this.ClientCodeHelpButtonEdit.Segment = "";
            this.ClientCodeHelpButtonEdit.SettlementType = "";
            this.ClientCodeHelpButtonEdit.ShowErrorOnDatabaseValidation = false;
            this.ClientCodeHelpButtonEdit.Size = new System.Drawing.Size(139, 22);
            this.ClientCodeHelpButtonEdit.TabIndex = 0;
            this.ClientCodeHelpButtonEdit.TradeDate = null;
            //
            // labelControl30
            //
            this.labelControl30.Location = new System.Drawing.Point(435, 97);
            this.labelControl30.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.Size = new System.Drawing.Size(18, 16);
            this.labelControl30.TabIndex = 16;
            this.labelControl30.Text = "RM";
            //
            // ClientNameTextEdit
            //
            this.ClientNameTextEdit.Location = new System.Drawing.Point(105, 62);
            this.ClientNameTextEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ClientNameTextEdit.Name = "ClientNameTextEdit";
            this.ClientNameTextEdit.Properties.MaxLength = 255;
            this.ClientNameTextEdit.Size = new System.Drawing.Size(465, 22);
            this.ClientNameTextEdit.TabIndex = 4;
            this.ClientNameTextEdit.UpperCaseAlways = true;
            //
            // labelControl3
            //
            this.labelControl3.Location = new System.Drawing.Point(577, 32);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(64, 16);
            this.labelControl3.TabIndex = 6;
            this.labelControl3.Text = "Client Type";
            //
            // labelControl6
            //
            this.labelControl6.Location = new System.Drawing.Point(579, 97);
            this.labelControl6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(75, 16);
            this.labelControl6.TabIndex = 18;
            this.labelControl6.Text = "Family Group";
            //
            // labelControl28
            //
            this.labelControl28.Location = new System.Drawing.Point(9, 97);
            this.labelControl28.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(39, 16);
            this.labelControl28.TabIndex = 12;
            this.labelControl28.Text = "Branch";
            //
            // RMButtonEdit
            //
            this.RMButtonEdit.ADVProductCodeControlName = "";
            this.RMButtonEdit.ClientHelpAccountType = Dravonix.AccountType.RM;
            this.RMButtonEdit.ControlName = "";
            this.RMButtonEdit.Exchange = "";
            this.RMButtonEdit.ExpenditureType = "";
            this.RMButtonEdit.HelpType = Dravonix.Desktop.HelpTypeEnum.RM;
            this.RMButtonEdit.Location = new System.Drawing.Point(462, 94);
            this.RMButtonEdit.MainBranchControlName = "";
            this.RMButtonEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.RMButtonEdit.Name = "RMButtonEdit";
            this.RMButtonEdit.PatternTest = true;
            this.RMButtonEdit.ProductCodeControlName = "";
            this.RMButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            this.RMButtonEdit.Properties.MaxLength = 20;
            this.RMButtonEdit.Segment = "";
            this.RMButtonEdit.SettlementType = "";
            this.RMButtonEdit.ShowErrorOnDatabaseValidation = true;
            this.RMButtonEdit.Size = new System.Drawing.Size(108, 22);
            this.RMButtonEdit.TabIndex = 8;
            this.RMButtonEdit.TradeDate = null;
            //
            // labelControl29
            //
            this.labelControl29.Location = new System.Drawing.Point(234, 97);
            this.labelControl29.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(65, 16);
            this.labelControl29.TabIndex = 14;
            this.labelControl29.Text = "Sub Branch";
            //
            // FamilyGroupHelpButtonEdit
            //
            this.FamilyGroupHelpButtonEdit.ADVProductCodeControlName = "";
            this.FamilyGroupHelpButtonEdit.ClientHelpAccountType = Dravonix.AccountType.Client;
            this.FamilyGroupHelpButtonEdit.ControlName = "";
            this.FamilyGroupHelpButtonEdit.Exchange = "";
            this.FamilyGroupHelpButtonEdit.ExpenditureType = "";
            this.FamilyGroupHelpButtonEdit.HelpType = Dravonix.Desktop.HelpTypeEnum.FamilyGroup;
            this.FamilyGroupHelpButtonEdit.Location = new System.Drawing.Point(658, 94);
            this.FamilyGroupHelpButtonEdit.MainBranchControlName = "";
            this.FamilyGroupHelpButtonEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.FamilyGroupHelpButtonEdit.Name = "FamilyGroupHelpButtonEdit";
            this.FamilyGroupHelpButtonEdit.PatternTest = true;
            this.FamilyGroupHelpButtonEdit.ProductCodeControlName = "";
            this.FamilyGroupHelpButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            this.FamilyGroupHelpButtonEdit.Properties.MaxLength = 20;
            this.FamilyGroupHelpButtonEdit.Segment = "";
            this.FamilyGroupHelpButtonEdit.SettlementType = "";
            this.FamilyGroupHelpButtonEdit.ShowErrorOnDatabaseValidation = true;
            this.FamilyGroupHelpButtonEdit.Size = new System.Drawing.Size(119, 22);
            this.FamilyGroupHelpButtonEdit.TabIndex = 9;
            this.FamilyGroupHelpButtonEdit.TradeDate = null;
            this.FamilyGroupHelpButtonEdit.EditValueChanged += new System.EventHandler(this.BranchButtonEdit_EditValueChanged);
            //
            // BranchButtonEdit
            //
            this.BranchButtonEdit.ADVProductCodeControlName = "";
            this.BranchButtonEdit.ClientHelpAccountType = Dravonix.AccountType.RM;
            this.BranchButtonEdit.ControlName = "";
            this.BranchButtonEdit.Exchange = "";
            this.BranchButtonEdit.ExpenditureType = "";
            this.BranchButtonEdit.HelpType = Dravonix.Desktop.HelpTypeEnum.Branch;
            this.BranchButtonEdit.Location = new System.Drawing.Point(105, 94);
            this.BranchButtonEdit.MainBranchControlName = "";
            this.BranchButtonEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.BranchButtonEdit.Name = "BranchButtonEdit";
            this.BranchButtonEdit.PatternTest = true;
            this.BranchButtonEdit.ProductCodeControlName = "";
            this.BranchButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            this.BranchButtonEdit.Properties.MaxLength = 20;
            this.BranchButtonEdit.Segment = "";
            this.BranchButtonEdit.SettlementType = "";
            this.BranchButtonEdit.ShowErrorOnDatabaseValidation = true;
            this.BranchButtonEdit.Size = new System.Drawing.Size(122, 22);
            this.BranchButtonEdit.TabIndex = 6;
            this.BranchButtonEdit.TradeDate = null;
            this.BranchButtonEdit.EditValueChanged += new System.EventHandler(this.BranchButtonEdit_EditValueChanged);
            //
            // SubBranchButtonEdit
            //
            this.SubBranchButtonEdit.ADVProductCodeControlName = "";
            this.SubBranchButtonEdit.ClientHelpAccountType = Dravonix.AccountType.RM;
            this.SubBranchButtonEdit.ControlName = "";
            this.SubBranchButtonEdit.Exchange = "";
            this.SubBranchButtonEdit.ExpenditureType = "";
            this.SubBranchButtonEdit.HelpType = Dravonix.Desktop.HelpTypeEnum.SubBranch;
            this.SubBranchButtonEdit.Location = new System.Drawing.Point(334, 94);
            this.SubBranchButtonEdit.MainBranchControlName = "";
            this.SubBranchButtonEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.SubBranchButtonEdit.Name = "SubBranchButtonEdit";
            this.SubBranchButtonEdit.PatternTest = true;
            this.SubBranchButtonEdit.ProductCodeControlName = "";
            this.SubBranchButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            this.SubBranchButtonEdit.Properties.MaxLength = 20;
            this.SubBranchButtonEdit.Segment = "";
            this.SubBranchButtonEdit.SettlementType = "";
            this.SubBranchButtonEdit.ShowErrorOnDatabaseValidation = true;
            this.SubBranchButtonEdit.Size = new System.Drawing.Size(94, 22);
            this.SubBranchButtonEdit.TabIndex = 7;
            this.SubBranchButtonEdit.TradeDate = null;
            //
            // labelControl13
            //
            this.labelControl13.Location = new System.Drawing.Point(406, 33);
            this.labelControl13.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(51, 16);
            this.labelControl13.TabIndex = 4;
            this.labelControl13.Text = "DOB/DOI";
            //
            // splitContainerControl2
            //
            this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl2.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.splitContainerControl2.Name = "splitContainerControl2";
            // 
            // splitContainerControl2.Panel1
            // 
            this.splitContainerControl2.Panel1.Text = "Panel1";
            // 
            // splitContainerControl2.Panel2
            // 
            this.splitContainerControl2.Panel2.Controls.Add(this.xtraScrollableControl1);
            this.splitContainerControl2.Panel2.Text = "Panel2";
            this.splitContainerControl2.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel2;
            this.splitContainerControl2.Size = new System.Drawing.Size(1301, 810);
            this.splitContainerControl2.SplitterPosition = 215;
            this.splitContainerControl2.TabIndex = 1;
            //
            // xtraScrollableControl1
            //
            this.xtraScrollableControl1.Controls.Add(this.splitContainerControl4);
            this.xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraScrollableControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.Size = new System.Drawing.Size(1301, 810);
            this.xtraScrollableControl1.TabIndex = 2;
            //
            // splitContainerControl4
            //
            this.splitContainerControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl4.Horizontal = false;
            this.splitContainerControl4.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.splitContainerControl4.Name = "splitContainerControl4";
            // 
            // splitContainerControl4.Panel1
            // 
            this.splitContainerControl4.Panel1.Text = "Panel1";
            // 
            // splitContainerControl4.Panel2
            // 
            this.splitContainerControl4.Panel2.Controls.Add(this.xtraScrollableControl2);
            this.splitContainerControl4.Panel2.Text = "Panel2";
            this.splitContainerControl4.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel2;
            this.splitContainerControl4.Size = new System.Drawing.Size(1301, 810);
            this.splitContainerControl4.SplitterPosition = 169;
            this.splitContainerControl4.TabIndex = 3;
            //
            // xtraScrollableControl2
            //
            this.xtraScrollableControl2.Controls.Add(this.oDirectorDynamic1);
            this.xtraScrollableControl2.Controls.Add(this.oNomineeAddress1);
            this.xtraScrollableControl2.Controls.Add(this.oRiskProfile1);
            this.xtraScrollableControl2.Controls.Add(this.oClientDocument1);
            this.xtraScrollableControl2.Controls.Add(this.oClientBrokOfficeDetail1);
            this.xtraScrollableControl2.Controls.Add(this.oClientCustomField1);
            this.xtraScrollableControl2.Controls.Add(this.oBankDetailDynamic1);
            this.xtraScrollableControl2.Controls.Add(this.oDepositoryDynamic1);
            this.xtraScrollableControl2.Controls.Add(this.oAddressDynamic1);
            this.xtraScrollableControl2.Controls.Add(this.okycMasterControl1);
            this.xtraScrollableControl2.Controls.Add(this.oContactDynamic1);
            this.xtraScrollableControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl2.Location = new System.Drawing.Point(0, 0);
            this.xtraScrollableControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xtraScrollableControl2.Name = "xtraScrollableControl2";
            this.xtraScrollableControl2.Size = new System.Drawing.Size(1301, 810);
            this.xtraScrollableControl2.TabIndex = 2;
            //
            // oDirectorDynamic1
            //
            this.oDirectorDynamic1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.oDirectorDynamic1.Location = new System.Drawing.Point(0, 0);
            this.oDirectorDynamic1.MainDetail = null;
            this.oDirectorDynamic1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.oDirectorDynamic1.Name = "oDirectorDynamic1";
            this.oDirectorDynamic1.Size = new System.Drawing.Size(1630, 789);
            this.oDirectorDynamic1.TabIndex = 14;
            this.oDirectorDynamic1.UsedBy = Dravonix.Desktop.ControlUsed.UCC;
            //
            // oNomineeAddress1
            //
            this.oNomineeAddress1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.oNomineeAddress1.Location = new System.Drawing.Point(0, 0);
            this.oNomineeAddress1.MainDetail = null;
            this.oNomineeAddress1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.oNomineeAddress1.Name = "oNomineeAddress1";
            this.oNomineeAddress1.Size = new System.Drawing.Size(1630, 789);
            this.oNomineeAddress1.TabIndex = 13;
            this.oNomineeAddress1.UsedBy = Dravonix.Desktop.ControlUsed.UCC;
            //
            // oRiskProfile1
            //
            this.oRiskProfile1.Location = new System.Drawing.Point(4, 0);
            this.oRiskProfile1.MainDetail = null;
            this.oRiskProfile1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.oRiskProfile1.Name = "oRiskProfile1";
            this.oRiskProfile1.Size = new System.Drawing.Size(1626, 545);
            this.oRiskProfile1.TabIndex = 12;
            this.oRiskProfile1.UsedBy = Dravonix.Desktop.ControlUsed.UCC;
            //
            // oClientDocument1
            //
            this.oClientDocument1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.oClientDocument1.Location = new System.Drawing.Point(0, 0);
            this.oClientDocument1.MainDetail = null;
            this.oClientDocument1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.oClientDocument1.Name = "oClientDocument1";
            this.oClientDocument1.Size = new System.Drawing.Size(1630, 789);
            this.oClientDocument1.TabIndex = 0;
            //
            // oClientBrokOfficeDetail1
            //
            this.oClientBrokOfficeDetail1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.oClientBrokOfficeDetail1.Location = new System.Drawing.Point(0, 0);
            this.oClientBrokOfficeDetail1.MainDetail = null;
            this.oClientBrokOfficeDetail1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.oClientBrokOfficeDetail1.Name = "oClientBrokOfficeDetail1";
            this.oClientBrokOfficeDetail1.Size = new System.Drawing.Size(1630, 789);
            this.oClientBrokOfficeDetail1.TabIndex = 11;
            //
            // oClientCustomField1
            //
            this.oClientCustomField1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.oClientCustomField1.Location = new System.Drawing.Point(0, 0);
            this.oClientCustomField1.MainDetail = null;
            this.oClientCustomField1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.oClientCustomField1.Name = "oClientCustomField1";
            this.oClientCustomField1.Size = new System.Drawing.Size(1630, 789);
            this.oClientCustomField1.TabIndex = 10;
            this.oClientCustomField1.UsedBy = Dravonix.Desktop.ControlUsed.UCC;
            //
            // oBankDetailDynamic1
            //
            this.oBankDetailDynamic1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.oBankDetailDynamic1.Location = new System.Drawing.Point(0, 0);
            this.oBankDetailDynamic1.MainDetail = null;
            this.oBankDetailDynamic1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.oBankDetailDynamic1.Name = "oBankDetailDynamic1";
            this.oBankDetailDynamic1.Size = new System.Drawing.Size(1630, 789);
            this.oBankDetailDynamic1.TabIndex = 3;
            this.oBankDetailDynamic1.UsedBy = Dravonix.Desktop.ControlUsed.UCC;
            //
            // oDepositoryDynamic1
            //
            this.oDepositoryDynamic1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.oDepositoryDynamic1.Location = new System.Drawing.Point(0, 0);
            this.oDepositoryDynamic1.MainDetail = null;
            this.oDepositoryDynamic1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.oDepositoryDynamic1.Name = "oDepositoryDynamic1";
            this.oDepositoryDynamic1.Size = new System.Drawing.Size(1630, 789);
            this.oDepositoryDynamic1.TabIndex = 9;
            this.oDepositoryDynamic1.UsedBy = Dravonix.Desktop.ControlUsed.UCC;
            //
            // oAddressDynamic1
            //
            this.oAddressDynamic1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.oAddressDynamic1.Location = new System.Drawing.Point(0, 0);
            this.oAddressDynamic1.MainDetail = null;
            this.oAddressDynamic1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.oAddressDynamic1.Name = "oAddressDynamic1";
            this.oAddressDynamic1.Size = new System.Drawing.Size(1630, 789);
            this.oAddressDynamic1.TabIndex = 2;
            this.oAddressDynamic1.UsedBy = Dravonix.Desktop.ControlUsed.UCC;
            //
            // okycMasterControl1
            //
            this.okycMasterControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.okycMasterControl1.Location = new System.Drawing.Point(0, 0);
            this.okycMasterControl1.MainDetail = null;
            this.okycMasterControl1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.okycMasterControl1.Name = "okycMasterControl1";
            this.okycMasterControl1.Size = new System.Drawing.Size(1630, 789);
            this.okycMasterControl1.TabIndex = 1;
            //
            // oContactDynamic1
            //
            this.oContactDynamic1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.oContactDynamic1.Location = new System.Drawing.Point(0, 0);
            this.oContactDynamic1.MainDetail = null;
            this.oContactDynamic1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.oContactDynamic1.Name = "oContactDynamic1";
            this.oContactDynamic1.Size = new System.Drawing.Size(1630, 789);
            this.oContactDynamic1.TabIndex = 6;
            this.oContactDynamic1.UsedBy = Dravonix.Desktop.ControlUsed.UCC;
            //
            // MenuGroup
            //
            this.MenuGroup.Controls.Add(this.accordionControl1);
            this.MenuGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MenuGroup.Location = new System.Drawing.Point(0, 0);
            this.MenuGroup.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MenuGroup.Name = "MenuGroup";
            this.MenuGroup.ShowHideDirection = Dravonix.Desktop.Controls.OrionDirection.LeftWrite;
            this.MenuGroup.Size = new System.Drawing.Size(220, 977);
            this.MenuGroup.TabIndex = 0;
            this.MenuGroup.Text = "Menu";
            //
            // accordionControl1
            //
            this.accordionControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.accordionControl1.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.KYCDetailAccordionControlElement,
            this.AddressDetailAccordionControlElement,
            this.BankDetailAccordionControlElement,
            this.DepositoryDetailAccordionControlElement,
            this.ContactDetailAccordionControlElement,
            this.CustomAccordionControlElement,
            this.ClientBackOfficeDetailAccordionControlElement,
            this.ClientDocumentAccordionControlElement,
            this.RiskProfileAccordionControlElement,
            this.NomineeDetailAccordionControlElement,
            this.DirectoryDetailAccordionControlElement});
            this.accordionControl1.ExpandElementMode = DevExpress.XtraBars.Navigation.ExpandElementMode.Single;
            this.accordionControl1.Location = new System.Drawing.Point(2, 25);
            this.accordionControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.accordionControl1.Name = "accordionControl1";
            this.accordionControl1.Size = new System.Drawing.Size(216, 950);
            this.accordionControl1.TabIndex = 0;
            this.accordionControl1.Text = "accordionControl1";
            //
            // KYCDetailAccordionControlElement
            //
            this.KYCDetailAccordionControlElement.Name = "KYCDetailAccordionControlElement";
            this.KYCDetailAccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.KYCDetailAccordionControlElement.Text = "KYC Detail";
            //
            // AddressDetailAccordionControlElement
            //
            this.AddressDetailAccordionControlElement.Name = "AddressDetailAccordionControlElement";
            this.AddressDetailAccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.AddressDetailAccordionControlElement.Text = "Address Detail";
            //
            // BankDetailAccordionControlElement
            //
            this.BankDetailAccordionControlElement.Name = "BankDetailAccordionControlElement";
            this.BankDetailAccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.BankDetailAccordionControlElement.Text = "Bank Detail";
            //
            // DepositoryDetailAccordionControlElement
            //
            this.DepositoryDetailAccordionControlElement.Name = "DepositoryDetailAccordionControlElement";
            this.DepositoryDetailAccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.DepositoryDetailAccordionControlElement.Text = "Depository Detail";
            //
            // ContactDetailAccordionControlElement
            //
            this.ContactDetailAccordionControlElement.Name = "ContactDetailAccordionControlElement";
            this.ContactDetailAccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.ContactDetailAccordionControlElement.Text = "Contact Detail";
            //
            // CustomAccordionControlElement
            //
            this.CustomAccordionControlElement.Name = "CustomAccordionControlElement";
            this.CustomAccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.CustomAccordionControlElement.Text = "Client Custom Field";
            //
            // ClientBackOfficeDetailAccordionControlElement
            //
            this.ClientBackOfficeDetailAccordionControlElement.Name = "ClientBackOfficeDetailAccordionControlElement";
            this.ClientBackOfficeDetailAccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.ClientBackOfficeDetailAccordionControlElement.Text = "Client Back Office Detail";
            //
            // ClientDocumentAccordionControlElement
            //
            this.ClientDocumentAccordionControlElement.Name = "ClientDocumentAccordionControlElement";
            this.ClientDocumentAccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.ClientDocumentAccordionControlElement.Text = "Client Document";
            //
            // RiskProfileAccordionControlElement
            //
            this.RiskProfileAccordionControlElement.Name = "RiskProfileAccordionControlElement";
            this.RiskProfileAccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.RiskProfileAccordionControlElement.Text = "Risk Profiling";
            //
            // NomineeDetailAccordionControlElement
            //
            this.NomineeDetailAccordionControlElement.Name = "NomineeDetailAccordionControlElement";
            this.NomineeDetailAccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.NomineeDetailAccordionControlElement.Text = "Nominee Detail";
            //
            // DirectoryDetailAccordionControlElement
            //
            this.DirectoryDetailAccordionControlElement.Name = "DirectoryDetailAccordionControlElement";
            this.DirectoryDetailAccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.DirectoryDetailAccordionControlElement.Text = "Director Detail";
            //
            // splitContainerControl3
            //
            this.splitContainerControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl3.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.splitContainerControl3.Name = "splitContainerControl3";
            // 
            // splitContainerControl3.Panel1
            // 
            this.splitContainerControl3.Panel1.Controls.Add(this.MenuGroup);
            this.splitContainerControl3.Panel1.Text = "Panel1";
            // 
            // splitContainerControl3.Panel2
            // 
            this.splitContainerControl3.Panel2.Controls.Add(this.splitContainerControl1);
            this.splitContainerControl3.Panel2.Text = "Panel2";
            this.splitContainerControl3.Size = new System.Drawing.Size(1527, 977);
            this.splitContainerControl3.SplitterPosition = 220;
            this.splitContainerControl3.TabIndex = 35;
            //
            // PMClientMasterDetailForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1527, 977);
            this.Controls.Add(this.splitContainerControl3);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "PMClientMasterDetailForm";
            this.Text = "Client Master";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMobileNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForFirmID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientMasterBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            this.xtraScrollableControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MainDetailGroup)).EndInit();
            this.MainDetailGroup.ResumeLayout(false);
            this.MainDetailGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AadharSeededLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CloseDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CloseDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateOfBirthEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateOfBirthEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OpenDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OpenDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StatusLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientTypeLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PANNoTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientCodeHelpButtonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RMButtonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FamilyGroupHelpButtonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BranchButtonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SubBranchButtonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
            this.splitContainerControl2.ResumeLayout(false);
            this.xtraScrollableControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl4)).EndInit();
            this.splitContainerControl4.ResumeLayout(false);
            this.xtraScrollableControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MenuGroup)).EndInit();
            this.MenuGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.accordionControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl3)).EndInit();
            this.splitContainerControl3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
