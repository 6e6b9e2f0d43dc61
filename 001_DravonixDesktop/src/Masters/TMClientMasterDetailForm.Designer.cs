namespace Dravonix.Desktop.Masters
{
	partial class TMClientMasterDetailForm
	{
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
      this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
      this.ItemForMobileNo = new DevExpress.XtraLayout.LayoutControlItem();
      this.ItemForFirmID = new DevExpress.XtraLayout.LayoutControlItem();
      this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
      this.xtraScrollableControl3 = new DevExpress.XtraEditors.XtraScrollableControl();
      this.MainDetailGroup = new DevExpress.XtraEditors.GroupControl();
      this.IncomeHistoryPopupContainerEdit = new DevExpress.XtraEditors.PopupContainerEdit();
      this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
      this.RegionIDTextEdit = new Dravonix.Desktop.Controls.OTextEdit();
      this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
      this.ZoneIDTextEdit = new Dravonix.Desktop.Controls.OTextEdit();
      this.ClientPrefixComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
      this.MainLastTradeDateEdit = new DevExpress.XtraEditors.DateEdit();
      this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
      this.RMNameTextEdit = new Dravonix.Desktop.Controls.OTextEdit();
      this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
      this.LastModifyByTextEdit = new Dravonix.Desktop.Controls.OTextEdit();
      this.LastModifyDateEdit = new DevExpress.XtraEditors.DateEdit();
      this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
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
      this.oClientExchange1 = new Dravonix.Desktop.Controls.OClientExchange();
      this.OUBOClientDetailControl = new Dravonix.Desktop.Controls.OUBOClientDetail();
      this.oExpenceDetail1 = new Dravonix.Desktop.Controls.OExpenceDetail();
      this.oClientBrokerageMappingDynamic1 = new Dravonix.Desktop.Controls.OClientBrokerageMapping();
      this.oNomineeAddress1 = new Dravonix.Desktop.Controls.ONomineeAddress();
      this.oContactDynamic1 = new Dravonix.Desktop.Controls.OContact();
      this.oDirectorDynamic1 = new Dravonix.Desktop.Controls.ODirector();
      this.ORemarkDetailControl = new Dravonix.Desktop.Controls.ORemarkDetail();
      this.omfDetail1 = new Dravonix.Desktop.Controls.OMFDetail();
      this.oOtherHolderDetail1 = new Dravonix.Desktop.Controls.OOtherHolderDetail();
      this.oDirectorDocument1 = new Dravonix.Desktop.Controls.ODirectorDocument();
      this.oClientDocument1 = new Dravonix.Desktop.Controls.OClientDocumentClientMaster();
      this.oClientBrokOfficeDetail1 = new Dravonix.Desktop.Controls.OClientBrokOfficeDetail();
      this.oClientCustomField1 = new Dravonix.Desktop.Controls.OClientCustomField();
      this.oBankDetailDynamic1 = new Dravonix.Desktop.Controls.OTMBankDetail();
      this.oDepositoryDynamic1 = new Dravonix.Desktop.Controls.OTMDepository();
      this.oAddressDynamic1 = new Dravonix.Desktop.Controls.OAddress();
      this.okycMasterControl1 = new Dravonix.Desktop.Controls.OTMKYCMasterControl();
      this.MenuGroup = new Dravonix.Desktop.Controls.OGroupControl();
      this.accordionControl1 = new DevExpress.XtraBars.Navigation.AccordionControl();
      this.KYCDetailAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
      this.AddressDetailAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
      this.BankDetailAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
      this.DepositoryDetailAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
      this.DirectoryDetailAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
      this.ContactDetailAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
      this.NomineeDetailAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
      this.ExchangeAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
      this.BrokerageDetailAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
      this.CustomAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
      this.ClientBackOfficeDetailAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
      this.ClientDocumentAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
      this.LegalEntityDocumentsAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
      this.MutualFundAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
      this.OtherHolderAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
      this.UBOAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
      this.RemarkAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
      this.ExpenseAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
      this.splitContainerControl3 = new DevExpress.XtraEditors.SplitContainerControl();
      this.CustodianDetailAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ItemForMobileNo)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ItemForFirmID)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
      this.splitContainerControl1.SuspendLayout();
      this.xtraScrollableControl3.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.MainDetailGroup)).BeginInit();
      this.MainDetailGroup.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.IncomeHistoryPopupContainerEdit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.RegionIDTextEdit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ZoneIDTextEdit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ClientPrefixComboBoxEdit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.MainLastTradeDateEdit.Properties.CalendarTimeProperties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.MainLastTradeDateEdit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.RMNameTextEdit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.LastModifyByTextEdit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.LastModifyDateEdit.Properties.CalendarTimeProperties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.LastModifyDateEdit.Properties)).BeginInit();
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
      this.splitContainerControl1.Name = "splitContainerControl1";
      this.splitContainerControl1.Panel1.Controls.Add(this.xtraScrollableControl3);
      this.splitContainerControl1.Panel1.MinSize = 50;
      this.splitContainerControl1.Panel1.Text = "Panel1";
      this.splitContainerControl1.Panel2.Controls.Add(this.splitContainerControl2);
      this.splitContainerControl1.Panel2.Text = "Panel2";
      this.splitContainerControl1.Size = new System.Drawing.Size(1115, 818);
      this.splitContainerControl1.SplitterPosition = 204;
      this.splitContainerControl1.TabIndex = 34;
      this.splitContainerControl1.Text = "splitContainerControl1";
      // 
      // xtraScrollableControl3
      // 
      this.xtraScrollableControl3.Controls.Add(this.MainDetailGroup);
      this.xtraScrollableControl3.Dock = System.Windows.Forms.DockStyle.Fill;
      this.xtraScrollableControl3.Location = new System.Drawing.Point(0, 0);
      this.xtraScrollableControl3.Name = "xtraScrollableControl3";
      this.xtraScrollableControl3.Size = new System.Drawing.Size(1115, 204);
      this.xtraScrollableControl3.TabIndex = 9;
      // 
      // MainDetailGroup
      // 
      this.MainDetailGroup.Controls.Add(this.IncomeHistoryPopupContainerEdit);
      this.MainDetailGroup.Controls.Add(this.labelControl16);
      this.MainDetailGroup.Controls.Add(this.labelControl15);
      this.MainDetailGroup.Controls.Add(this.RegionIDTextEdit);
      this.MainDetailGroup.Controls.Add(this.labelControl14);
      this.MainDetailGroup.Controls.Add(this.ZoneIDTextEdit);
      this.MainDetailGroup.Controls.Add(this.ClientPrefixComboBoxEdit);
      this.MainDetailGroup.Controls.Add(this.MainLastTradeDateEdit);
      this.MainDetailGroup.Controls.Add(this.labelControl12);
      this.MainDetailGroup.Controls.Add(this.RMNameTextEdit);
      this.MainDetailGroup.Controls.Add(this.labelControl11);
      this.MainDetailGroup.Controls.Add(this.LastModifyByTextEdit);
      this.MainDetailGroup.Controls.Add(this.LastModifyDateEdit);
      this.MainDetailGroup.Controls.Add(this.labelControl10);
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
      this.MainDetailGroup.Name = "MainDetailGroup";
      this.MainDetailGroup.Size = new System.Drawing.Size(1115, 204);
      this.MainDetailGroup.TabIndex = 0;
      this.MainDetailGroup.Text = "Main Detail";
      // 
      // IncomeHistoryPopupContainerEdit
      // 
      this.IncomeHistoryPopupContainerEdit.Location = new System.Drawing.Point(518, 180);
      this.IncomeHistoryPopupContainerEdit.Name = "IncomeHistoryPopupContainerEdit";
      this.IncomeHistoryPopupContainerEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.IncomeHistoryPopupContainerEdit.Properties.PopupFormSize = new System.Drawing.Size(800, 300);
      this.IncomeHistoryPopupContainerEdit.Size = new System.Drawing.Size(162, 20);
      this.IncomeHistoryPopupContainerEdit.TabIndex = 20;
      // 
      // labelControl16
      // 
      this.labelControl16.Location = new System.Drawing.Point(410, 183);
      this.labelControl16.Name = "labelControl16";
      this.labelControl16.Size = new System.Drawing.Size(102, 13);
      this.labelControl16.TabIndex = 53;
      this.labelControl16.Text = "Income Detail History";
      // 
      // labelControl15
      // 
      this.labelControl15.Location = new System.Drawing.Point(217, 183);
      this.labelControl15.Name = "labelControl15";
      this.labelControl15.Size = new System.Drawing.Size(47, 13);
      this.labelControl15.TabIndex = 52;
      this.labelControl15.Text = "Region ID";
      // 
      // RegionIDTextEdit
      // 
      this.RegionIDTextEdit.Location = new System.Drawing.Point(270, 180);
      this.RegionIDTextEdit.Name = "RegionIDTextEdit";
      this.RegionIDTextEdit.Properties.MaxLength = 255;
      this.RegionIDTextEdit.Properties.ReadOnly = true;
      this.RegionIDTextEdit.Size = new System.Drawing.Size(134, 20);
      this.RegionIDTextEdit.TabIndex = 19;
      this.RegionIDTextEdit.UpperCaseAlways = true;
      // 
      // labelControl14
      // 
      this.labelControl14.Location = new System.Drawing.Point(8, 183);
      this.labelControl14.Name = "labelControl14";
      this.labelControl14.Size = new System.Drawing.Size(38, 13);
      this.labelControl14.TabIndex = 50;
      this.labelControl14.Text = "Zone ID";
      // 
      // ZoneIDTextEdit
      // 
      this.ZoneIDTextEdit.Location = new System.Drawing.Point(90, 180);
      this.ZoneIDTextEdit.Name = "ZoneIDTextEdit";
      this.ZoneIDTextEdit.Properties.MaxLength = 255;
      this.ZoneIDTextEdit.Properties.ReadOnly = true;
      this.ZoneIDTextEdit.Size = new System.Drawing.Size(119, 20);
      this.ZoneIDTextEdit.TabIndex = 18;
      this.ZoneIDTextEdit.UpperCaseAlways = true;
      // 
      // ClientPrefixComboBoxEdit
      // 
      this.ClientPrefixComboBoxEdit.Location = new System.Drawing.Point(90, 50);
      this.ClientPrefixComboBoxEdit.Name = "ClientPrefixComboBoxEdit";
      this.ClientPrefixComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.ClientPrefixComboBoxEdit.Properties.Items.AddRange(new object[] {
            "Mr.",
            "Mrs.",
            "Miss",
            "M/s",
            "Master"});
      this.ClientPrefixComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
      this.ClientPrefixComboBoxEdit.Properties.UseCtrlScroll = true;
      this.ClientPrefixComboBoxEdit.Size = new System.Drawing.Size(64, 20);
      this.ClientPrefixComboBoxEdit.TabIndex = 4;
      // 
      // MainLastTradeDateEdit
      // 
      this.MainLastTradeDateEdit.EditValue = null;
      this.MainLastTradeDateEdit.Location = new System.Drawing.Point(578, 154);
      this.MainLastTradeDateEdit.Name = "MainLastTradeDateEdit";
      this.MainLastTradeDateEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
      this.MainLastTradeDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.MainLastTradeDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.MainLastTradeDateEdit.Properties.ReadOnly = true;
      this.MainLastTradeDateEdit.Size = new System.Drawing.Size(102, 20);
      this.MainLastTradeDateEdit.TabIndex = 17;
      // 
      // labelControl12
      // 
      this.labelControl12.Location = new System.Drawing.Point(495, 157);
      this.labelControl12.Name = "labelControl12";
      this.labelControl12.Size = new System.Drawing.Size(77, 13);
      this.labelControl12.TabIndex = 47;
      this.labelControl12.Text = "Last Trade Date";
      // 
      // RMNameTextEdit
      // 
      this.RMNameTextEdit.Location = new System.Drawing.Point(201, 102);
      this.RMNameTextEdit.Name = "RMNameTextEdit";
      this.RMNameTextEdit.Properties.MaxLength = 255;
      this.RMNameTextEdit.Properties.ReadOnly = true;
      this.RMNameTextEdit.Size = new System.Drawing.Size(479, 20);
      this.RMNameTextEdit.TabIndex = 11;
      this.RMNameTextEdit.UpperCaseAlways = true;
      // 
      // labelControl11
      // 
      this.labelControl11.Location = new System.Drawing.Point(8, 157);
      this.labelControl11.Name = "labelControl11";
      this.labelControl11.Size = new System.Drawing.Size(70, 13);
      this.labelControl11.TabIndex = 44;
      this.labelControl11.Text = "Last Modify By";
      // 
      // LastModifyByTextEdit
      // 
      this.LastModifyByTextEdit.Location = new System.Drawing.Point(90, 154);
      this.LastModifyByTextEdit.Name = "LastModifyByTextEdit";
      this.LastModifyByTextEdit.Properties.MaxLength = 255;
      this.LastModifyByTextEdit.Properties.ReadOnly = true;
      this.LastModifyByTextEdit.Size = new System.Drawing.Size(252, 20);
      this.LastModifyByTextEdit.TabIndex = 15;
      this.LastModifyByTextEdit.UpperCaseAlways = true;
      // 
      // LastModifyDateEdit
      // 
      this.LastModifyDateEdit.EditValue = null;
      this.LastModifyDateEdit.Location = new System.Drawing.Point(410, 154);
      this.LastModifyDateEdit.Name = "LastModifyDateEdit";
      this.LastModifyDateEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
      this.LastModifyDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.LastModifyDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.LastModifyDateEdit.Properties.ReadOnly = true;
      this.LastModifyDateEdit.Size = new System.Drawing.Size(79, 20);
      this.LastModifyDateEdit.TabIndex = 16;
      // 
      // labelControl10
      // 
      this.labelControl10.Location = new System.Drawing.Point(348, 157);
      this.labelControl10.Name = "labelControl10";
      this.labelControl10.Size = new System.Drawing.Size(58, 13);
      this.labelControl10.TabIndex = 42;
      this.labelControl10.Text = "Modify Date";
      // 
      // AadharSeededLookUpEdit
      // 
      this.AadharSeededLookUpEdit.Location = new System.Drawing.Point(286, 128);
      this.AadharSeededLookUpEdit.Name = "AadharSeededLookUpEdit";
      this.AadharSeededLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.AadharSeededLookUpEdit.Properties.NullText = "";
      this.AadharSeededLookUpEdit.Properties.UseCtrlScroll = true;
      this.AadharSeededLookUpEdit.Size = new System.Drawing.Size(203, 20);
      this.AadharSeededLookUpEdit.TabIndex = 13;
      // 
      // labelControl9
      // 
      this.labelControl9.Location = new System.Drawing.Point(201, 131);
      this.labelControl9.Name = "labelControl9";
      this.labelControl9.Size = new System.Drawing.Size(74, 13);
      this.labelControl9.TabIndex = 40;
      this.labelControl9.Text = "Aadhar Seeded";
      // 
      // CloseDateEdit
      // 
      this.CloseDateEdit.EditValue = null;
      this.CloseDateEdit.Location = new System.Drawing.Point(578, 128);
      this.CloseDateEdit.Name = "CloseDateEdit";
      this.CloseDateEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
      this.CloseDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.CloseDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.CloseDateEdit.Properties.ReadOnly = true;
      this.CloseDateEdit.Size = new System.Drawing.Size(102, 20);
      this.CloseDateEdit.TabIndex = 14;
      // 
      // labelControl8
      // 
      this.labelControl8.Location = new System.Drawing.Point(495, 131);
      this.labelControl8.Name = "labelControl8";
      this.labelControl8.Size = new System.Drawing.Size(52, 13);
      this.labelControl8.TabIndex = 38;
      this.labelControl8.Text = "Close Date";
      // 
      // DateOfBirthEdit
      // 
      this.DateOfBirthEdit.EditValue = null;
      this.DateOfBirthEdit.Location = new System.Drawing.Point(398, 23);
      this.DateOfBirthEdit.Margin = new System.Windows.Forms.Padding(2);
      this.DateOfBirthEdit.Name = "DateOfBirthEdit";
      this.DateOfBirthEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.DateOfBirthEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.DateOfBirthEdit.Size = new System.Drawing.Size(91, 20);
      this.DateOfBirthEdit.TabIndex = 2;
      // 
      // OpenDateEdit
      // 
      this.OpenDateEdit.EditValue = null;
      this.OpenDateEdit.Location = new System.Drawing.Point(90, 128);
      this.OpenDateEdit.Name = "OpenDateEdit";
      this.OpenDateEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
      this.OpenDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.OpenDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.OpenDateEdit.Size = new System.Drawing.Size(105, 20);
      this.OpenDateEdit.TabIndex = 12;
      // 
      // labelControl7
      // 
      this.labelControl7.Location = new System.Drawing.Point(8, 131);
      this.labelControl7.Name = "labelControl7";
      this.labelControl7.Size = new System.Drawing.Size(52, 13);
      this.labelControl7.TabIndex = 20;
      this.labelControl7.Text = "Open Date";
      // 
      // StatusLookUpEdit
      // 
      this.StatusLookUpEdit.Location = new System.Drawing.Point(578, 50);
      this.StatusLookUpEdit.Name = "StatusLookUpEdit";
      this.StatusLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.StatusLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Code", "Code"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name")});
      this.StatusLookUpEdit.Properties.DisplayMember = "Name";
      this.StatusLookUpEdit.Properties.NullText = "";
      this.StatusLookUpEdit.Properties.UseCtrlScroll = true;
      this.StatusLookUpEdit.Properties.ValueMember = "Code";
      this.StatusLookUpEdit.Size = new System.Drawing.Size(102, 20);
      this.StatusLookUpEdit.TabIndex = 6;
      // 
      // labelControl5
      // 
      this.labelControl5.Location = new System.Drawing.Point(495, 53);
      this.labelControl5.Name = "labelControl5";
      this.labelControl5.Size = new System.Drawing.Size(31, 13);
      this.labelControl5.TabIndex = 10;
      this.labelControl5.Text = "Status";
      // 
      // labelControl1
      // 
      this.labelControl1.Location = new System.Drawing.Point(8, 27);
      this.labelControl1.Name = "labelControl1";
      this.labelControl1.Size = new System.Drawing.Size(59, 13);
      this.labelControl1.TabIndex = 0;
      this.labelControl1.Text = "TM/CP Code";
      // 
      // ClientTypeLookUpEdit
      // 
      this.ClientTypeLookUpEdit.Location = new System.Drawing.Point(578, 24);
      this.ClientTypeLookUpEdit.Name = "ClientTypeLookUpEdit";
      this.ClientTypeLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.ClientTypeLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Code", "Code"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name")});
      this.ClientTypeLookUpEdit.Properties.DisplayMember = "Name";
      this.ClientTypeLookUpEdit.Properties.NullText = "";
      this.ClientTypeLookUpEdit.Properties.UseCtrlScroll = true;
      this.ClientTypeLookUpEdit.Properties.ValueMember = "Code";
      this.ClientTypeLookUpEdit.Size = new System.Drawing.Size(102, 20);
      this.ClientTypeLookUpEdit.TabIndex = 3;
      // 
      // PANNoTextEdit
      // 
      this.PANNoTextEdit.EditValue = "";
      this.PANNoTextEdit.Location = new System.Drawing.Point(261, 24);
      this.PANNoTextEdit.Name = "PANNoTextEdit";
      this.PANNoTextEdit.Properties.MaxLength = 10;
      this.PANNoTextEdit.Size = new System.Drawing.Size(81, 20);
      this.PANNoTextEdit.TabIndex = 1;
      this.PANNoTextEdit.UpperCaseAlways = true;
      // 
      // labelControl4
      // 
      this.labelControl4.Location = new System.Drawing.Point(215, 27);
      this.labelControl4.Name = "labelControl4";
      this.labelControl4.Size = new System.Drawing.Size(40, 13);
      this.labelControl4.TabIndex = 2;
      this.labelControl4.Text = "PAN No.";
      // 
      // labelControl2
      // 
      this.labelControl2.Location = new System.Drawing.Point(8, 53);
      this.labelControl2.Name = "labelControl2";
      this.labelControl2.Size = new System.Drawing.Size(61, 13);
      this.labelControl2.TabIndex = 8;
      this.labelControl2.Text = "TM/CP Name";
      // 
      // ClientCodeHelpButtonEdit
      // 
      this.ClientCodeHelpButtonEdit.ADVProductCodeControlName = "";
      this.ClientCodeHelpButtonEdit.ClientHelpAccountType = Dravonix.AccountType.Client;
      this.ClientCodeHelpButtonEdit.ControlName = "";
      this.ClientCodeHelpButtonEdit.Exchange = "";
      this.ClientCodeHelpButtonEdit.ExpenditureType = "";
      this.ClientCodeHelpButtonEdit.HelpType = Dravonix.Desktop.HelpTypeEnum.Client;
      this.ClientCodeHelpButtonEdit.Location = new System.Drawing.Point(90, 24);
      this.ClientCodeHelpButtonEdit.MainBranchControlName = "";
      this.ClientCodeHelpButtonEdit.Name = "ClientCodeHelpButtonEdit";
      this.ClientCodeHelpButtonEdit.PatternTest = true;
      this.ClientCodeHelpButtonEdit.ProductCodeControlName = "";
      this.ClientCodeHelpButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.ClientCodeHelpButtonEdit.Properties.MaxLength = 20;
      this.ClientCodeHelpButtonEdit.Segment = "";
      this.ClientCodeHelpButtonEdit.SettlementType = "";
      this.ClientCodeHelpButtonEdit.ShowErrorOnDatabaseValidation = false;
      this.ClientCodeHelpButtonEdit.Size = new System.Drawing.Size(119, 20);
      this.ClientCodeHelpButtonEdit.TabIndex = 0;
      this.ClientCodeHelpButtonEdit.TradeDate = null;
      // 
      // labelControl30
      // 
      this.labelControl30.Location = new System.Drawing.Point(8, 105);
      this.labelControl30.Name = "labelControl30";
      this.labelControl30.Size = new System.Drawing.Size(15, 13);
      this.labelControl30.TabIndex = 16;
      this.labelControl30.Text = "RM";
      // 
      // ClientNameTextEdit
      // 
      this.ClientNameTextEdit.Location = new System.Drawing.Point(155, 50);
      this.ClientNameTextEdit.Name = "ClientNameTextEdit";
      this.ClientNameTextEdit.Properties.MaxLength = 255;
      this.ClientNameTextEdit.Size = new System.Drawing.Size(334, 20);
      this.ClientNameTextEdit.TabIndex = 5;
      this.ClientNameTextEdit.UpperCaseAlways = true;
      // 
      // labelControl3
      // 
      this.labelControl3.Location = new System.Drawing.Point(495, 26);
      this.labelControl3.Name = "labelControl3";
      this.labelControl3.Size = new System.Drawing.Size(58, 13);
      this.labelControl3.TabIndex = 6;
      this.labelControl3.Text = "TM/CP Type";
      // 
      // labelControl6
      // 
      this.labelControl6.Location = new System.Drawing.Point(348, 79);
      this.labelControl6.Name = "labelControl6";
      this.labelControl6.Size = new System.Drawing.Size(56, 13);
      this.labelControl6.TabIndex = 18;
      this.labelControl6.Text = "Fam. Group";
      // 
      // labelControl28
      // 
      this.labelControl28.Location = new System.Drawing.Point(8, 79);
      this.labelControl28.Name = "labelControl28";
      this.labelControl28.Size = new System.Drawing.Size(33, 13);
      this.labelControl28.TabIndex = 12;
      this.labelControl28.Text = "Branch";
      // 
      // RMButtonEdit
      // 
      this.RMButtonEdit.ADVProductCodeControlName = "";
      this.RMButtonEdit.ClientHelpAccountType = Dravonix.AccountType.RelationshipManager;
      this.RMButtonEdit.ControlName = "RMNameTextEdit";
      this.RMButtonEdit.Exchange = "";
      this.RMButtonEdit.ExpenditureType = "";
      this.RMButtonEdit.HelpType = Dravonix.Desktop.HelpTypeEnum.RM;
      this.RMButtonEdit.Location = new System.Drawing.Point(90, 102);
      this.RMButtonEdit.MainBranchControlName = "";
      this.RMButtonEdit.Name = "RMButtonEdit";
      this.RMButtonEdit.PatternTest = true;
      this.RMButtonEdit.ProductCodeControlName = "";
      this.RMButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.RMButtonEdit.Properties.MaxLength = 20;
      this.RMButtonEdit.Segment = "";
      this.RMButtonEdit.SettlementType = "";
      this.RMButtonEdit.ShowErrorOnDatabaseValidation = true;
      this.RMButtonEdit.Size = new System.Drawing.Size(105, 20);
      this.RMButtonEdit.TabIndex = 10;
      this.RMButtonEdit.TradeDate = null;
      // 
      // labelControl29
      // 
      this.labelControl29.Location = new System.Drawing.Point(201, 79);
      this.labelControl29.Name = "labelControl29";
      this.labelControl29.Size = new System.Drawing.Size(54, 13);
      this.labelControl29.TabIndex = 14;
      this.labelControl29.Text = "Sub Branch";
      // 
      // FamilyGroupHelpButtonEdit
      // 
      this.FamilyGroupHelpButtonEdit.ADVProductCodeControlName = "";
      this.FamilyGroupHelpButtonEdit.ClientHelpAccountType = Dravonix.AccountType.None;
      this.FamilyGroupHelpButtonEdit.ControlName = "";
      this.FamilyGroupHelpButtonEdit.Exchange = "";
      this.FamilyGroupHelpButtonEdit.ExpenditureType = "";
      this.FamilyGroupHelpButtonEdit.HelpType = Dravonix.Desktop.HelpTypeEnum.FamilyGroup;
      this.FamilyGroupHelpButtonEdit.Location = new System.Drawing.Point(410, 76);
      this.FamilyGroupHelpButtonEdit.MainBranchControlName = "";
      this.FamilyGroupHelpButtonEdit.Name = "FamilyGroupHelpButtonEdit";
      this.FamilyGroupHelpButtonEdit.PatternTest = true;
      this.FamilyGroupHelpButtonEdit.ProductCodeControlName = "";
      this.FamilyGroupHelpButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.FamilyGroupHelpButtonEdit.Properties.MaxLength = 20;
      this.FamilyGroupHelpButtonEdit.Segment = "";
      this.FamilyGroupHelpButtonEdit.SettlementType = "";
      this.FamilyGroupHelpButtonEdit.ShowErrorOnDatabaseValidation = true;
      this.FamilyGroupHelpButtonEdit.Size = new System.Drawing.Size(79, 20);
      this.FamilyGroupHelpButtonEdit.TabIndex = 9;
      this.FamilyGroupHelpButtonEdit.TradeDate = null;
      this.FamilyGroupHelpButtonEdit.EditValueChanged += new System.EventHandler(this.BranchButtonEdit_EditValueChanged);
      // 
      // BranchButtonEdit
      // 
      this.BranchButtonEdit.ADVProductCodeControlName = "";
      this.BranchButtonEdit.ClientHelpAccountType = Dravonix.AccountType.RelationshipManager;
      this.BranchButtonEdit.ControlName = "";
      this.BranchButtonEdit.Exchange = "";
      this.BranchButtonEdit.ExpenditureType = "";
      this.BranchButtonEdit.HelpType = Dravonix.Desktop.HelpTypeEnum.Branch;
      this.BranchButtonEdit.Location = new System.Drawing.Point(90, 76);
      this.BranchButtonEdit.MainBranchControlName = "";
      this.BranchButtonEdit.Name = "BranchButtonEdit";
      this.BranchButtonEdit.PatternTest = true;
      this.BranchButtonEdit.ProductCodeControlName = "";
      this.BranchButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.BranchButtonEdit.Properties.MaxLength = 20;
      this.BranchButtonEdit.Segment = "";
      this.BranchButtonEdit.SettlementType = "";
      this.BranchButtonEdit.ShowErrorOnDatabaseValidation = true;
      this.BranchButtonEdit.Size = new System.Drawing.Size(105, 20);
      this.BranchButtonEdit.TabIndex = 7;
      this.BranchButtonEdit.TradeDate = null;
      this.BranchButtonEdit.EditValueChanged += new System.EventHandler(this.BranchButtonEdit_EditValueChanged);
      // 
      // SubBranchButtonEdit
      // 
      this.SubBranchButtonEdit.ADVProductCodeControlName = "";
      this.SubBranchButtonEdit.ClientHelpAccountType = Dravonix.AccountType.RelationshipManager;
      this.SubBranchButtonEdit.ControlName = "";
      this.SubBranchButtonEdit.Exchange = "";
      this.SubBranchButtonEdit.ExpenditureType = "";
      this.SubBranchButtonEdit.HelpType = Dravonix.Desktop.HelpTypeEnum.SubBranch;
      this.SubBranchButtonEdit.Location = new System.Drawing.Point(261, 76);
      this.SubBranchButtonEdit.MainBranchControlName = "";
      this.SubBranchButtonEdit.Name = "SubBranchButtonEdit";
      this.SubBranchButtonEdit.PatternTest = true;
      this.SubBranchButtonEdit.ProductCodeControlName = "";
      this.SubBranchButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.SubBranchButtonEdit.Properties.MaxLength = 20;
      this.SubBranchButtonEdit.Segment = "";
      this.SubBranchButtonEdit.SettlementType = "";
      this.SubBranchButtonEdit.ShowErrorOnDatabaseValidation = true;
      this.SubBranchButtonEdit.Size = new System.Drawing.Size(81, 20);
      this.SubBranchButtonEdit.TabIndex = 8;
      this.SubBranchButtonEdit.TradeDate = null;
      // 
      // labelControl13
      // 
      this.labelControl13.Location = new System.Drawing.Point(348, 27);
      this.labelControl13.Name = "labelControl13";
      this.labelControl13.Size = new System.Drawing.Size(44, 13);
      this.labelControl13.TabIndex = 4;
      this.labelControl13.Text = "DOB/DOI";
      // 
      // splitContainerControl2
      // 
      this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
      this.splitContainerControl2.Location = new System.Drawing.Point(0, 0);
      this.splitContainerControl2.Name = "splitContainerControl2";
      this.splitContainerControl2.Panel1.Text = "Panel1";
      this.splitContainerControl2.Panel2.Controls.Add(this.xtraScrollableControl1);
      this.splitContainerControl2.Panel2.Text = "Panel2";
      this.splitContainerControl2.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel2;
      this.splitContainerControl2.Size = new System.Drawing.Size(1115, 609);
      this.splitContainerControl2.SplitterPosition = 184;
      this.splitContainerControl2.TabIndex = 1;
      // 
      // xtraScrollableControl1
      // 
      this.xtraScrollableControl1.Controls.Add(this.splitContainerControl4);
      this.xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.xtraScrollableControl1.Location = new System.Drawing.Point(0, 0);
      this.xtraScrollableControl1.Name = "xtraScrollableControl1";
      this.xtraScrollableControl1.Size = new System.Drawing.Size(1115, 609);
      this.xtraScrollableControl1.TabIndex = 2;
      // 
      // splitContainerControl4
      // 
      this.splitContainerControl4.Dock = System.Windows.Forms.DockStyle.Fill;
      this.splitContainerControl4.Horizontal = false;
      this.splitContainerControl4.Location = new System.Drawing.Point(0, 0);
      this.splitContainerControl4.Name = "splitContainerControl4";
      this.splitContainerControl4.Panel1.Text = "Panel1";
      this.splitContainerControl4.Panel2.Controls.Add(this.xtraScrollableControl2);
      this.splitContainerControl4.Panel2.Text = "Panel2";
      this.splitContainerControl4.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel2;
      this.splitContainerControl4.Size = new System.Drawing.Size(1115, 609);
      this.splitContainerControl4.SplitterPosition = 137;
      this.splitContainerControl4.TabIndex = 3;
      // 
      // xtraScrollableControl2
      // 
      this.xtraScrollableControl2.Controls.Add(this.oClientExchange1);
      this.xtraScrollableControl2.Controls.Add(this.OUBOClientDetailControl);
      this.xtraScrollableControl2.Controls.Add(this.oExpenceDetail1);
      this.xtraScrollableControl2.Controls.Add(this.oClientBrokerageMappingDynamic1);
      this.xtraScrollableControl2.Controls.Add(this.oNomineeAddress1);
      this.xtraScrollableControl2.Controls.Add(this.oContactDynamic1);
      this.xtraScrollableControl2.Controls.Add(this.oDirectorDynamic1);
      this.xtraScrollableControl2.Controls.Add(this.ORemarkDetailControl);
      this.xtraScrollableControl2.Controls.Add(this.omfDetail1);
      this.xtraScrollableControl2.Controls.Add(this.oOtherHolderDetail1);
      this.xtraScrollableControl2.Controls.Add(this.oDirectorDocument1);
      this.xtraScrollableControl2.Controls.Add(this.oClientDocument1);
      this.xtraScrollableControl2.Controls.Add(this.oClientBrokOfficeDetail1);
      this.xtraScrollableControl2.Controls.Add(this.oClientCustomField1);
      this.xtraScrollableControl2.Controls.Add(this.oBankDetailDynamic1);
      this.xtraScrollableControl2.Controls.Add(this.oDepositoryDynamic1);
      this.xtraScrollableControl2.Controls.Add(this.oAddressDynamic1);
      this.xtraScrollableControl2.Controls.Add(this.okycMasterControl1);
      this.xtraScrollableControl2.Dock = System.Windows.Forms.DockStyle.Fill;
      this.xtraScrollableControl2.Location = new System.Drawing.Point(0, 0);
      this.xtraScrollableControl2.Name = "xtraScrollableControl2";
      this.xtraScrollableControl2.Size = new System.Drawing.Size(1115, 609);
      this.xtraScrollableControl2.TabIndex = 2;
      // 
      // oClientExchange1
      // 
      this.oClientExchange1.Category = "I";
      this.oClientExchange1.ClientSegment = null;
      this.oClientExchange1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.oClientExchange1.LocalData = null;
      this.oClientExchange1.LocalData2 = null;
      this.oClientExchange1.Location = new System.Drawing.Point(0, 0);
      this.oClientExchange1.MainDetail = null;
      this.oClientExchange1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.oClientExchange1.Name = "oClientExchange1";
      this.oClientExchange1.Size = new System.Drawing.Size(1115, 609);
      this.oClientExchange1.TabIndex = 0;
      this.oClientExchange1.UsedBy = Dravonix.Desktop.ControlUsed.UCC;
      // 
      // OUBOClientDetailControl
      // 
      this.OUBOClientDetailControl.Dock = System.Windows.Forms.DockStyle.Fill;
      this.OUBOClientDetailControl.Location = new System.Drawing.Point(0, 0);
      this.OUBOClientDetailControl.MainDetail = null;
      this.OUBOClientDetailControl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.OUBOClientDetailControl.Name = "OUBOClientDetailControl";
      this.OUBOClientDetailControl.Size = new System.Drawing.Size(1115, 609);
      this.OUBOClientDetailControl.TabIndex = 18;
      this.OUBOClientDetailControl.UsedBy = Dravonix.Desktop.ControlUsed.UCC;
      // 
      // oExpenceDetail1
      // 
      this.oExpenceDetail1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.oExpenceDetail1.Location = new System.Drawing.Point(0, 0);
      this.oExpenceDetail1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.oExpenceDetail1.Name = "oExpenceDetail1";
      this.oExpenceDetail1.Size = new System.Drawing.Size(1115, 609);
      this.oExpenceDetail1.TabIndex = 17;
      // 
      // oClientBrokerageMappingDynamic1
      // 
      this.oClientBrokerageMappingDynamic1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.oClientBrokerageMappingDynamic1.Location = new System.Drawing.Point(0, 0);
      this.oClientBrokerageMappingDynamic1.MainDetail = null;
      this.oClientBrokerageMappingDynamic1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.oClientBrokerageMappingDynamic1.Name = "oClientBrokerageMappingDynamic1";
      this.oClientBrokerageMappingDynamic1.Size = new System.Drawing.Size(1115, 609);
      this.oClientBrokerageMappingDynamic1.TabIndex = 8;
      this.oClientBrokerageMappingDynamic1.UsedBy = Dravonix.Desktop.ControlUsed.UCC;
      // 
      // oNomineeAddress1
      // 
      this.oNomineeAddress1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.oNomineeAddress1.Location = new System.Drawing.Point(0, 0);
      this.oNomineeAddress1.MainDetail = null;
      this.oNomineeAddress1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.oNomineeAddress1.Name = "oNomineeAddress1";
      this.oNomineeAddress1.Size = new System.Drawing.Size(1115, 609);
      this.oNomineeAddress1.TabIndex = 7;
      this.oNomineeAddress1.UsedBy = Dravonix.Desktop.ControlUsed.UCC;
      // 
      // oContactDynamic1
      // 
      this.oContactDynamic1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.oContactDynamic1.Location = new System.Drawing.Point(0, 0);
      this.oContactDynamic1.MainDetail = null;
      this.oContactDynamic1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.oContactDynamic1.Name = "oContactDynamic1";
      this.oContactDynamic1.Size = new System.Drawing.Size(1115, 609);
      this.oContactDynamic1.TabIndex = 6;
      this.oContactDynamic1.UsedBy = Dravonix.Desktop.ControlUsed.UCC;
      // 
      // oDirectorDynamic1
      // 
      this.oDirectorDynamic1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.oDirectorDynamic1.Location = new System.Drawing.Point(0, 0);
      this.oDirectorDynamic1.MainDetail = null;
      this.oDirectorDynamic1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.oDirectorDynamic1.Name = "oDirectorDynamic1";
      this.oDirectorDynamic1.Size = new System.Drawing.Size(1115, 609);
      this.oDirectorDynamic1.TabIndex = 5;
      this.oDirectorDynamic1.UsedBy = Dravonix.Desktop.ControlUsed.UCC;
      // 
      // ORemarkDetailControl
      // 
      this.ORemarkDetailControl.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ORemarkDetailControl.Location = new System.Drawing.Point(0, 0);
      this.ORemarkDetailControl.MainDetail = null;
      this.ORemarkDetailControl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.ORemarkDetailControl.Name = "ORemarkDetailControl";
      this.ORemarkDetailControl.Size = new System.Drawing.Size(1115, 609);
      this.ORemarkDetailControl.TabIndex = 16;
      this.ORemarkDetailControl.UsedBy = Dravonix.Desktop.ControlUsed.UCC;
      // 
      // omfDetail1
      // 
      this.omfDetail1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.omfDetail1.Location = new System.Drawing.Point(0, 0);
      this.omfDetail1.MainDetail = null;
      this.omfDetail1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.omfDetail1.Name = "omfDetail1";
      this.omfDetail1.Size = new System.Drawing.Size(1115, 609);
      this.omfDetail1.TabIndex = 0;
      this.omfDetail1.UsedBy = Dravonix.Desktop.ControlUsed.UCC;
      // 
      // oOtherHolderDetail1
      // 
      this.oOtherHolderDetail1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.oOtherHolderDetail1.Location = new System.Drawing.Point(0, 0);
      this.oOtherHolderDetail1.MainDetail = null;
      this.oOtherHolderDetail1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.oOtherHolderDetail1.Name = "oOtherHolderDetail1";
      this.oOtherHolderDetail1.Size = new System.Drawing.Size(1115, 609);
      this.oOtherHolderDetail1.TabIndex = 13;
      this.oOtherHolderDetail1.UsedBy = Dravonix.Desktop.ControlUsed.UCC;
      // 
      // oDirectorDocument1
      // 
      this.oDirectorDocument1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.oDirectorDocument1.Location = new System.Drawing.Point(0, 0);
      this.oDirectorDocument1.MainDetail = null;
      this.oDirectorDocument1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.oDirectorDocument1.Name = "oDirectorDocument1";
      this.oDirectorDocument1.Size = new System.Drawing.Size(1115, 609);
      this.oDirectorDocument1.TabIndex = 12;
      // 
      // oClientDocument1
      // 
      this.oClientDocument1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.oClientDocument1.Location = new System.Drawing.Point(0, 0);
      this.oClientDocument1.MainDetail = null;
      this.oClientDocument1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.oClientDocument1.Name = "oClientDocument1";
      this.oClientDocument1.Size = new System.Drawing.Size(1115, 609);
      this.oClientDocument1.TabIndex = 0;
      // 
      // oClientBrokOfficeDetail1
      // 
      this.oClientBrokOfficeDetail1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.oClientBrokOfficeDetail1.Location = new System.Drawing.Point(0, 0);
      this.oClientBrokOfficeDetail1.MainDetail = null;
      this.oClientBrokOfficeDetail1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.oClientBrokOfficeDetail1.Name = "oClientBrokOfficeDetail1";
      this.oClientBrokOfficeDetail1.Size = new System.Drawing.Size(1115, 609);
      this.oClientBrokOfficeDetail1.TabIndex = 0;
      // 
      // oClientCustomField1
      // 
      this.oClientCustomField1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.oClientCustomField1.Location = new System.Drawing.Point(0, 0);
      this.oClientCustomField1.MainDetail = null;
      this.oClientCustomField1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.oClientCustomField1.Name = "oClientCustomField1";
      this.oClientCustomField1.Size = new System.Drawing.Size(1115, 609);
      this.oClientCustomField1.TabIndex = 10;
      this.oClientCustomField1.UsedBy = Dravonix.Desktop.ControlUsed.UCC;
      // 
      // oBankDetailDynamic1
      // 
      this.oBankDetailDynamic1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.oBankDetailDynamic1.Location = new System.Drawing.Point(0, 0);
      this.oBankDetailDynamic1.MainDetail = null;
      this.oBankDetailDynamic1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.oBankDetailDynamic1.Name = "oBankDetailDynamic1";
      this.oBankDetailDynamic1.Size = new System.Drawing.Size(1115, 609);
      this.oBankDetailDynamic1.TabIndex = 3;
      this.oBankDetailDynamic1.UsedBy = Dravonix.Desktop.ControlUsed.UCC;
      // 
      // oDepositoryDynamic1
      // 
      this.oDepositoryDynamic1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.oDepositoryDynamic1.Location = new System.Drawing.Point(0, 0);
      this.oDepositoryDynamic1.MainDetail = null;
      this.oDepositoryDynamic1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.oDepositoryDynamic1.Name = "oDepositoryDynamic1";
      this.oDepositoryDynamic1.Size = new System.Drawing.Size(1115, 609);
      this.oDepositoryDynamic1.TabIndex = 9;
      this.oDepositoryDynamic1.UsedBy = Dravonix.Desktop.ControlUsed.UCC;
      // 
      // oAddressDynamic1
      // 
      this.oAddressDynamic1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.oAddressDynamic1.Location = new System.Drawing.Point(0, 0);
      this.oAddressDynamic1.MainDetail = null;
      this.oAddressDynamic1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.oAddressDynamic1.Name = "oAddressDynamic1";
      this.oAddressDynamic1.Size = new System.Drawing.Size(1115, 609);
      this.oAddressDynamic1.TabIndex = 2;
      this.oAddressDynamic1.UsedBy = Dravonix.Desktop.ControlUsed.UCC;
      // 
      // okycMasterControl1
      // 
      this.okycMasterControl1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.okycMasterControl1.Location = new System.Drawing.Point(0, 0);
      this.okycMasterControl1.MainDetail = null;
      this.okycMasterControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.okycMasterControl1.Name = "okycMasterControl1";
      this.okycMasterControl1.Size = new System.Drawing.Size(1115, 609);
      this.okycMasterControl1.TabIndex = 1;
      // 
      // MenuGroup
      // 
      this.MenuGroup.Controls.Add(this.accordionControl1);
      this.MenuGroup.Dock = System.Windows.Forms.DockStyle.Fill;
      this.MenuGroup.Location = new System.Drawing.Point(0, 0);
      this.MenuGroup.Name = "MenuGroup";
      this.MenuGroup.ShowHideDirection = Dravonix.Desktop.Controls.OrionDirection.LeftWrite;
      this.MenuGroup.Size = new System.Drawing.Size(189, 818);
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
            this.DirectoryDetailAccordionControlElement,
            this.ContactDetailAccordionControlElement,
            this.NomineeDetailAccordionControlElement,
            this.ExchangeAccordionControlElement,
            this.BrokerageDetailAccordionControlElement,
            this.CustomAccordionControlElement,
            this.ClientBackOfficeDetailAccordionControlElement,
            this.ClientDocumentAccordionControlElement,
            this.LegalEntityDocumentsAccordionControlElement,
            this.MutualFundAccordionControlElement,
            this.OtherHolderAccordionControlElement,
            this.UBOAccordionControlElement,
            this.RemarkAccordionControlElement,
            this.ExpenseAccordionControlElement});
      this.accordionControl1.ExpandElementMode = DevExpress.XtraBars.Navigation.ExpandElementMode.Single;
      this.accordionControl1.Location = new System.Drawing.Point(2, 20);
      this.accordionControl1.Name = "accordionControl1";
      this.accordionControl1.Size = new System.Drawing.Size(185, 796);
      this.accordionControl1.TabIndex = 0;
      this.accordionControl1.Text = "accordionControl1";
      // 
      // KYCDetailAccordionControlElement
      // 
      this.KYCDetailAccordionControlElement.Name = "KYCDetailAccordionControlElement";
      this.KYCDetailAccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Group;
      this.KYCDetailAccordionControlElement.Text = "KYC Detail";
      // 
      // AddressDetailAccordionControlElement
      // 
      this.AddressDetailAccordionControlElement.Name = "AddressDetailAccordionControlElement";
      this.AddressDetailAccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Group;
      this.AddressDetailAccordionControlElement.Text = "Address Detail";
      // 
      // BankDetailAccordionControlElement
      // 
      this.BankDetailAccordionControlElement.Name = "BankDetailAccordionControlElement";
      this.BankDetailAccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Group;
      this.BankDetailAccordionControlElement.Text = "Bank Detail";
      // 
      // DepositoryDetailAccordionControlElement
      // 
      this.DepositoryDetailAccordionControlElement.Name = "DepositoryDetailAccordionControlElement";
      this.DepositoryDetailAccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Group;
      this.DepositoryDetailAccordionControlElement.Text = "Depository Detail";
      // 
      // DirectoryDetailAccordionControlElement
      // 
      this.DirectoryDetailAccordionControlElement.Name = "DirectoryDetailAccordionControlElement";
      this.DirectoryDetailAccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Group;
      this.DirectoryDetailAccordionControlElement.Text = "Director Detail";
      // 
      // ContactDetailAccordionControlElement
      // 
      this.ContactDetailAccordionControlElement.Name = "ContactDetailAccordionControlElement";
      this.ContactDetailAccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Group;
      this.ContactDetailAccordionControlElement.Text = "Contact Detail";
      // 
      // NomineeDetailAccordionControlElement
      // 
      this.NomineeDetailAccordionControlElement.Name = "NomineeDetailAccordionControlElement";
      this.NomineeDetailAccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Group;
      this.NomineeDetailAccordionControlElement.Text = "Nominee Detail";
      this.NomineeDetailAccordionControlElement.Visible = false;
      // 
      // ExchangeAccordionControlElement
      // 
      this.ExchangeAccordionControlElement.Name = "ExchangeAccordionControlElement";
      this.ExchangeAccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Group;
      this.ExchangeAccordionControlElement.Text = "Exchange Detail";
      // 
      // BrokerageDetailAccordionControlElement
      // 
      this.BrokerageDetailAccordionControlElement.Name = "BrokerageDetailAccordionControlElement";
      this.BrokerageDetailAccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Group;
      this.BrokerageDetailAccordionControlElement.Text = "Brokerage Detail";
      this.BrokerageDetailAccordionControlElement.Visible = false;
      // 
      // CustomAccordionControlElement
      // 
      this.CustomAccordionControlElement.Name = "CustomAccordionControlElement";
      this.CustomAccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Group;
      this.CustomAccordionControlElement.Text = "Client Custom Field";
      this.CustomAccordionControlElement.Visible = false;
      // 
      // ClientBackOfficeDetailAccordionControlElement
      // 
      this.ClientBackOfficeDetailAccordionControlElement.Name = "ClientBackOfficeDetailAccordionControlElement";
      this.ClientBackOfficeDetailAccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Group;
      this.ClientBackOfficeDetailAccordionControlElement.Text = "Client Back Office Detail";
      // 
      // ClientDocumentAccordionControlElement
      // 
      this.ClientDocumentAccordionControlElement.Name = "ClientDocumentAccordionControlElement";
      this.ClientDocumentAccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Group;
      this.ClientDocumentAccordionControlElement.Text = "Client Document";
      // 
      // LegalEntityDocumentsAccordionControlElement
      // 
      this.LegalEntityDocumentsAccordionControlElement.Name = "LegalEntityDocumentsAccordionControlElement";
      this.LegalEntityDocumentsAccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Group;
      this.LegalEntityDocumentsAccordionControlElement.Text = "Legal Entity Documents";
      // 
      // MutualFundAccordionControlElement
      // 
      this.MutualFundAccordionControlElement.Name = "MutualFundAccordionControlElement";
      this.MutualFundAccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Group;
      this.MutualFundAccordionControlElement.Text = "Mutual Fund Detail";
      this.MutualFundAccordionControlElement.Visible = false;
      // 
      // OtherHolderAccordionControlElement
      // 
      this.OtherHolderAccordionControlElement.HeaderTemplate.AddRange(new DevExpress.XtraBars.Navigation.HeaderElementInfo[] {
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.ContextButtons),
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.HeaderControl),
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.Text),
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.Image)});
      this.OtherHolderAccordionControlElement.Name = "OtherHolderAccordionControlElement";
      this.OtherHolderAccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Group;
      this.OtherHolderAccordionControlElement.Text = "Other Holder Detail";
      this.OtherHolderAccordionControlElement.Visible = false;
      // 
      // UBOAccordionControlElement
      // 
      this.UBOAccordionControlElement.Name = "UBOAccordionControlElement";
      this.UBOAccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Group;
      this.UBOAccordionControlElement.Text = "UBO Detail";
      // 
      // RemarkAccordionControlElement
      // 
      this.RemarkAccordionControlElement.Name = "RemarkAccordionControlElement";
      this.RemarkAccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Group;
      this.RemarkAccordionControlElement.Text = "Remark Detail";
      // 
      // ExpenseAccordionControlElement
      // 
      this.ExpenseAccordionControlElement.Name = "ExpenseAccordionControlElement";
      this.ExpenseAccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Group;
      this.ExpenseAccordionControlElement.Text = "Expense";
      this.ExpenseAccordionControlElement.Visible = false;
      // 
      // splitContainerControl3
      // 
      this.splitContainerControl3.Dock = System.Windows.Forms.DockStyle.Fill;
      this.splitContainerControl3.Location = new System.Drawing.Point(0, 0);
      this.splitContainerControl3.Name = "splitContainerControl3";
      this.splitContainerControl3.Panel1.Controls.Add(this.MenuGroup);
      this.splitContainerControl3.Panel1.Text = "Panel1";
      this.splitContainerControl3.Panel2.Controls.Add(this.splitContainerControl1);
      this.splitContainerControl3.Panel2.Text = "Panel2";
      this.splitContainerControl3.Size = new System.Drawing.Size(1309, 818);
      this.splitContainerControl3.SplitterPosition = 189;
      this.splitContainerControl3.TabIndex = 35;
      // 
      // CustodianDetailAccordionControlElement
      // 
      this.CustodianDetailAccordionControlElement.Name = "CustodianDetailAccordionControlElement";
      this.CustodianDetailAccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Group;
      this.CustodianDetailAccordionControlElement.Text = "Custodian Detail";
      // 
      // TMClientMasterDetailForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(1309, 818);
      this.Controls.Add(this.splitContainerControl3);
      this.Name = "TMClientMasterDetailForm";
      this.Text = "TM Client Master";
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ItemForMobileNo)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ItemForFirmID)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
      this.splitContainerControl1.ResumeLayout(false);
      this.xtraScrollableControl3.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.MainDetailGroup)).EndInit();
      this.MainDetailGroup.ResumeLayout(false);
      this.MainDetailGroup.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.IncomeHistoryPopupContainerEdit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.RegionIDTextEdit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ZoneIDTextEdit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ClientPrefixComboBoxEdit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.MainLastTradeDateEdit.Properties.CalendarTimeProperties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.MainLastTradeDateEdit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.RMNameTextEdit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.LastModifyByTextEdit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.LastModifyDateEdit.Properties.CalendarTimeProperties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.LastModifyDateEdit.Properties)).EndInit();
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
	}
}
