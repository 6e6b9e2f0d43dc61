namespace Dravonix.Desktop.Masters
{
    partial class ClientMasterDetailForm
    {
        private void InitializeComponent()
        {
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            ItemForMobileNo = new DevExpress.XtraLayout.LayoutControlItem();
            ItemForFirmID = new DevExpress.XtraLayout.LayoutControlItem();
            splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            xtraScrollableControl3 = new DevExpress.XtraEditors.XtraScrollableControl();
            MainDetailGroup = new DevExpress.XtraEditors.GroupControl();
            IncomeHistoryPopupContainerEdit = new DevExpress.XtraEditors.PopupContainerEdit();
            labelControl16 = new DevExpress.XtraEditors.LabelControl();
            labelControl15 = new DevExpress.XtraEditors.LabelControl();
            RegionIDTextEdit = new Controls.OTextEdit();
            labelControl14 = new DevExpress.XtraEditors.LabelControl();
            ZoneIDTextEdit = new Controls.OTextEdit();
            ClientPrefixComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            MainLastTradeDateEdit = new DevExpress.XtraEditors.DateEdit();
            labelControl12 = new DevExpress.XtraEditors.LabelControl();
            RMNameTextEdit = new Controls.OTextEdit();
            labelControl11 = new DevExpress.XtraEditors.LabelControl();
            LastModifyByTextEdit = new Controls.OTextEdit();
            LastModifyDateEdit = new DevExpress.XtraEditors.DateEdit();
            labelControl10 = new DevExpress.XtraEditors.LabelControl();
            AadharSeededLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            labelControl9 = new DevExpress.XtraEditors.LabelControl();
            CloseDateEdit = new DevExpress.XtraEditors.DateEdit();
            labelControl8 = new DevExpress.XtraEditors.LabelControl();
            DateOfBirthEdit = new Controls.ODateEdit();
            OpenDateEdit = new DevExpress.XtraEditors.DateEdit();
            labelControl7 = new DevExpress.XtraEditors.LabelControl();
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
            labelControl6 = new DevExpress.XtraEditors.LabelControl();
            labelControl28 = new DevExpress.XtraEditors.LabelControl();
            RMButtonEdit = new Controls.HelpButtonEdit();
            labelControl29 = new DevExpress.XtraEditors.LabelControl();
            FamilyGroupHelpButtonEdit = new Controls.HelpButtonEdit();
            BranchButtonEdit = new Controls.HelpButtonEdit();
            SubBranchButtonEdit = new Controls.HelpButtonEdit();
            labelControl13 = new DevExpress.XtraEditors.LabelControl();
            splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            splitContainerControl4 = new DevExpress.XtraEditors.SplitContainerControl();
            xtraScrollableControl2 = new DevExpress.XtraEditors.XtraScrollableControl();
            okycMasterControl1 = new Controls.OTMKYCMasterControl();
            oClientExchange1 = new Controls.OClientExchange();
            OUBOClientDetailControl = new Controls.OUBOClientDetail();
            oExpenceDetail1 = new Controls.OExpenceDetail();
            oClientBrokerageMappingDynamic1 = new Controls.OClientBrokerageMapping();
            oNomineeAddress1 = new Controls.ONomineeAddress();
            oContactDynamic1 = new Controls.OContact();
            oDirectorDynamic1 = new Controls.ODirector();
            ORemarkDetailControl = new Controls.ORemarkDetail();
            omfDetail1 = new Controls.OMFDetail();
            oOtherHolderDetail1 = new Controls.OOtherHolderDetail();
            oDirectorDocument1 = new Controls.ODirectorDocument();
            oClientDocument1 = new Controls.OClientDocumentClientMaster();
            oClientBrokOfficeDetail1 = new Controls.OClientBrokOfficeDetail();
            oClientCustomField1 = new Controls.OClientCustomField();
            oBankDetailDynamic1 = new Controls.OBankDetail();
            oDepositoryDynamic1 = new Controls.ODepository();
            oAddressDynamic1 = new Controls.OAddress();
            MenuGroup = new Controls.OGroupControl();
            accordionControl1 = new DevExpress.XtraBars.Navigation.AccordionControl();
            KYCDetailAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            AddressDetailAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            BankDetailAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            DepositoryDetailAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            DirectoryDetailAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            ContactDetailAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            NomineeDetailAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            ExchangeAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            BrokerageDetailAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            CustomAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            ClientBackOfficeDetailAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            ClientDocumentAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            LegalEntityDocumentsAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            MutualFundAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            OtherHolderAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            UBOAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            RemarkAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            ExpenseAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            splitContainerControl3 = new DevExpress.XtraEditors.SplitContainerControl();
            CustodianDetailAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ItemForMobileNo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ItemForFirmID).BeginInit();
            ((System.ComponentModel.ISupportInitialize)splitContainerControl1).BeginInit();
            splitContainerControl1.SuspendLayout();
            xtraScrollableControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)MainDetailGroup).BeginInit();
            MainDetailGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)IncomeHistoryPopupContainerEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)RegionIDTextEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ZoneIDTextEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ClientPrefixComboBoxEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)MainLastTradeDateEdit.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)MainLastTradeDateEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)RMNameTextEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LastModifyByTextEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LastModifyDateEdit.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LastModifyDateEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)AadharSeededLookUpEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CloseDateEdit.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CloseDateEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DateOfBirthEdit.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DateOfBirthEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)OpenDateEdit.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)OpenDateEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)StatusLookUpEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ClientTypeLookUpEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)PANNoTextEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ClientCodeHelpButtonEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ClientNameTextEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)RMButtonEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)FamilyGroupHelpButtonEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)BranchButtonEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)SubBranchButtonEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)splitContainerControl2).BeginInit();
            splitContainerControl2.SuspendLayout();
            xtraScrollableControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)splitContainerControl4).BeginInit();
            splitContainerControl4.SuspendLayout();
            xtraScrollableControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)MenuGroup).BeginInit();
            MenuGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)accordionControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)splitContainerControl3).BeginInit();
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
            splitContainerControl1.Size = new System.Drawing.Size(1115, 818);
            splitContainerControl1.SplitterPosition = 208;
            splitContainerControl1.TabIndex = 34;
            splitContainerControl1.Text = "splitContainerControl1";
            // 
            // xtraScrollableControl3
            // 
            xtraScrollableControl3.Controls.Add(MainDetailGroup);
            xtraScrollableControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            xtraScrollableControl3.Location = new System.Drawing.Point(0, 0);
            xtraScrollableControl3.Name = "xtraScrollableControl3";
            xtraScrollableControl3.Size = new System.Drawing.Size(1115, 208);
            xtraScrollableControl3.TabIndex = 9;
            // 
            // MainDetailGroup
            // 
            MainDetailGroup.Controls.Add(IncomeHistoryPopupContainerEdit);
            MainDetailGroup.Controls.Add(labelControl16);
            MainDetailGroup.Controls.Add(labelControl15);
            MainDetailGroup.Controls.Add(RegionIDTextEdit);
            MainDetailGroup.Controls.Add(labelControl14);
            MainDetailGroup.Controls.Add(ZoneIDTextEdit);
            MainDetailGroup.Controls.Add(ClientPrefixComboBoxEdit);
            MainDetailGroup.Controls.Add(MainLastTradeDateEdit);
            MainDetailGroup.Controls.Add(labelControl12);
            MainDetailGroup.Controls.Add(RMNameTextEdit);
            MainDetailGroup.Controls.Add(labelControl11);
            MainDetailGroup.Controls.Add(LastModifyByTextEdit);
            MainDetailGroup.Controls.Add(LastModifyDateEdit);
            MainDetailGroup.Controls.Add(labelControl10);
            MainDetailGroup.Controls.Add(AadharSeededLookUpEdit);
            MainDetailGroup.Controls.Add(labelControl9);
            MainDetailGroup.Controls.Add(CloseDateEdit);
            MainDetailGroup.Controls.Add(labelControl8);
            MainDetailGroup.Controls.Add(DateOfBirthEdit);
            MainDetailGroup.Controls.Add(OpenDateEdit);
            MainDetailGroup.Controls.Add(labelControl7);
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
            MainDetailGroup.Controls.Add(labelControl6);
            MainDetailGroup.Controls.Add(labelControl28);
            MainDetailGroup.Controls.Add(RMButtonEdit);
            MainDetailGroup.Controls.Add(labelControl29);
            MainDetailGroup.Controls.Add(FamilyGroupHelpButtonEdit);
            MainDetailGroup.Controls.Add(BranchButtonEdit);
            MainDetailGroup.Controls.Add(SubBranchButtonEdit);
            MainDetailGroup.Controls.Add(labelControl13);
            MainDetailGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            MainDetailGroup.Location = new System.Drawing.Point(0, 0);
            MainDetailGroup.Name = "MainDetailGroup";
            MainDetailGroup.Size = new System.Drawing.Size(1115, 208);
            MainDetailGroup.TabIndex = 0;
            MainDetailGroup.Text = "Main Detail";
            // 
            // IncomeHistoryPopupContainerEdit
            // 
            IncomeHistoryPopupContainerEdit.Location = new System.Drawing.Point(518, 180);
            IncomeHistoryPopupContainerEdit.Name = "IncomeHistoryPopupContainerEdit";
            IncomeHistoryPopupContainerEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            IncomeHistoryPopupContainerEdit.Properties.PopupFormSize = new System.Drawing.Size(800, 300);
            IncomeHistoryPopupContainerEdit.Size = new System.Drawing.Size(162, 20);
            IncomeHistoryPopupContainerEdit.TabIndex = 20;
            // 
            // labelControl16
            // 
            labelControl16.Location = new System.Drawing.Point(410, 183);
            labelControl16.Name = "labelControl16";
            labelControl16.Size = new System.Drawing.Size(102, 13);
            labelControl16.TabIndex = 53;
            labelControl16.Text = "Income Detail History";
            // 
            // labelControl15
            // 
            labelControl15.Location = new System.Drawing.Point(217, 183);
            labelControl15.Name = "labelControl15";
            labelControl15.Size = new System.Drawing.Size(47, 13);
            labelControl15.TabIndex = 52;
            labelControl15.Text = "Region ID";
            // 
            // RegionIDTextEdit
            // 
            RegionIDTextEdit.Location = new System.Drawing.Point(270, 180);
            RegionIDTextEdit.Name = "RegionIDTextEdit";
            RegionIDTextEdit.Properties.MaxLength = 255;
            RegionIDTextEdit.Properties.ReadOnly = true;
            RegionIDTextEdit.Size = new System.Drawing.Size(134, 20);
            RegionIDTextEdit.TabIndex = 19;
            RegionIDTextEdit.UpperCaseAlways = true;
            // 
            // labelControl14
            // 
            labelControl14.Location = new System.Drawing.Point(8, 183);
            labelControl14.Name = "labelControl14";
            labelControl14.Size = new System.Drawing.Size(38, 13);
            labelControl14.TabIndex = 50;
            labelControl14.Text = "Zone ID";
            // 
            // ZoneIDTextEdit
            // 
            ZoneIDTextEdit.Location = new System.Drawing.Point(90, 180);
            ZoneIDTextEdit.Name = "ZoneIDTextEdit";
            ZoneIDTextEdit.Properties.MaxLength = 255;
            ZoneIDTextEdit.Properties.ReadOnly = true;
            ZoneIDTextEdit.Size = new System.Drawing.Size(119, 20);
            ZoneIDTextEdit.TabIndex = 18;
            ZoneIDTextEdit.UpperCaseAlways = true;
            // 
            // ClientPrefixComboBoxEdit
            // 
            ClientPrefixComboBoxEdit.Location = new System.Drawing.Point(90, 50);
            ClientPrefixComboBoxEdit.Name = "ClientPrefixComboBoxEdit";
            ClientPrefixComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            ClientPrefixComboBoxEdit.Properties.Items.AddRange(new object[] { "Mr.", "Mrs.", "Miss", "M/s", "Master" });
            ClientPrefixComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            ClientPrefixComboBoxEdit.Properties.UseCtrlScroll = true;
            ClientPrefixComboBoxEdit.Size = new System.Drawing.Size(64, 20);
            ClientPrefixComboBoxEdit.TabIndex = 4;
            // 
            // MainLastTradeDateEdit
            // 
            MainLastTradeDateEdit.EditValue = null;
            MainLastTradeDateEdit.Location = new System.Drawing.Point(578, 154);
            MainLastTradeDateEdit.Name = "MainLastTradeDateEdit";
            MainLastTradeDateEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            MainLastTradeDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            MainLastTradeDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            MainLastTradeDateEdit.Properties.ReadOnly = true;
            MainLastTradeDateEdit.Size = new System.Drawing.Size(102, 20);
            MainLastTradeDateEdit.TabIndex = 17;
            // 
            // labelControl12
            // 
            labelControl12.Location = new System.Drawing.Point(495, 157);
            labelControl12.Name = "labelControl12";
            labelControl12.Size = new System.Drawing.Size(77, 13);
            labelControl12.TabIndex = 47;
            labelControl12.Text = "Last Trade Date";
            // 
            // RMNameTextEdit
            // 
            RMNameTextEdit.Location = new System.Drawing.Point(201, 102);
            RMNameTextEdit.Name = "RMNameTextEdit";
            RMNameTextEdit.Properties.MaxLength = 255;
            RMNameTextEdit.Properties.ReadOnly = true;
            RMNameTextEdit.Size = new System.Drawing.Size(479, 20);
            RMNameTextEdit.TabIndex = 11;
            RMNameTextEdit.UpperCaseAlways = true;
            // 
            // labelControl11
            // 
            labelControl11.Location = new System.Drawing.Point(8, 157);
            labelControl11.Name = "labelControl11";
            labelControl11.Size = new System.Drawing.Size(70, 13);
            labelControl11.TabIndex = 44;
            labelControl11.Text = "Last Modify By";
            // 
            // LastModifyByTextEdit
            // 
            LastModifyByTextEdit.Location = new System.Drawing.Point(90, 154);
            LastModifyByTextEdit.Name = "LastModifyByTextEdit";
            LastModifyByTextEdit.Properties.MaxLength = 255;
            LastModifyByTextEdit.Properties.ReadOnly = true;
            LastModifyByTextEdit.Size = new System.Drawing.Size(252, 20);
            LastModifyByTextEdit.TabIndex = 15;
            LastModifyByTextEdit.UpperCaseAlways = true;
            // 
            // LastModifyDateEdit
            // 
            LastModifyDateEdit.EditValue = null;
            LastModifyDateEdit.Location = new System.Drawing.Point(410, 154);
            LastModifyDateEdit.Name = "LastModifyDateEdit";
            LastModifyDateEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            LastModifyDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            LastModifyDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            LastModifyDateEdit.Properties.ReadOnly = true;
            LastModifyDateEdit.Size = new System.Drawing.Size(79, 20);
            LastModifyDateEdit.TabIndex = 16;
            // 
            // labelControl10
            // 
            labelControl10.Location = new System.Drawing.Point(348, 157);
            labelControl10.Name = "labelControl10";
            labelControl10.Size = new System.Drawing.Size(58, 13);
            labelControl10.TabIndex = 42;
            labelControl10.Text = "Modify Date";
            // 
            // AadharSeededLookUpEdit
            // 
            AadharSeededLookUpEdit.Location = new System.Drawing.Point(286, 128);
            AadharSeededLookUpEdit.Name = "AadharSeededLookUpEdit";
            AadharSeededLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            AadharSeededLookUpEdit.Properties.NullText = "";
            AadharSeededLookUpEdit.Properties.UseCtrlScroll = true;
            AadharSeededLookUpEdit.Size = new System.Drawing.Size(203, 20);
            AadharSeededLookUpEdit.TabIndex = 13;
            // 
            // labelControl9
            // 
            labelControl9.Location = new System.Drawing.Point(201, 131);
            labelControl9.Name = "labelControl9";
            labelControl9.Size = new System.Drawing.Size(74, 13);
            labelControl9.TabIndex = 40;
            labelControl9.Text = "Aadhar Seeded";
            // 
            // CloseDateEdit
            // 
            CloseDateEdit.EditValue = null;
            CloseDateEdit.Location = new System.Drawing.Point(578, 128);
            CloseDateEdit.Name = "CloseDateEdit";
            CloseDateEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            CloseDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            CloseDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            CloseDateEdit.Properties.ReadOnly = true;
            CloseDateEdit.Size = new System.Drawing.Size(102, 20);
            CloseDateEdit.TabIndex = 14;
            // 
            // labelControl8
            // 
            labelControl8.Location = new System.Drawing.Point(495, 131);
            labelControl8.Name = "labelControl8";
            labelControl8.Size = new System.Drawing.Size(52, 13);
            labelControl8.TabIndex = 38;
            labelControl8.Text = "Close Date";
            // 
            // DateOfBirthEdit
            // 
            DateOfBirthEdit.EditValue = null;
            DateOfBirthEdit.Location = new System.Drawing.Point(398, 23);
            DateOfBirthEdit.Margin = new System.Windows.Forms.Padding(2);
            DateOfBirthEdit.Name = "DateOfBirthEdit";
            DateOfBirthEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            DateOfBirthEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            DateOfBirthEdit.Size = new System.Drawing.Size(91, 20);
            DateOfBirthEdit.TabIndex = 2;
            // 
            // OpenDateEdit
            // 
            OpenDateEdit.EditValue = null;
            OpenDateEdit.Location = new System.Drawing.Point(90, 128);
            OpenDateEdit.Name = "OpenDateEdit";
            OpenDateEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            OpenDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            OpenDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            OpenDateEdit.Size = new System.Drawing.Size(105, 20);
            OpenDateEdit.TabIndex = 12;
            // 
            // labelControl7
            // 
            labelControl7.Location = new System.Drawing.Point(8, 131);
            labelControl7.Name = "labelControl7";
            labelControl7.Size = new System.Drawing.Size(52, 13);
            labelControl7.TabIndex = 20;
            labelControl7.Text = "Open Date";
            // 
            // StatusLookUpEdit
            // 
            StatusLookUpEdit.Location = new System.Drawing.Point(578, 50);
            StatusLookUpEdit.Name = "StatusLookUpEdit";
            StatusLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            StatusLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Code", "Code"), new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name") });
            StatusLookUpEdit.Properties.DisplayMember = "Name";
            StatusLookUpEdit.Properties.NullText = "";
            StatusLookUpEdit.Properties.UseCtrlScroll = true;
            StatusLookUpEdit.Properties.ValueMember = "Code";
            StatusLookUpEdit.Size = new System.Drawing.Size(102, 20);
            StatusLookUpEdit.TabIndex = 6;
            // 
            // labelControl5
            // 
            labelControl5.Location = new System.Drawing.Point(495, 53);
            labelControl5.Name = "labelControl5";
            labelControl5.Size = new System.Drawing.Size(31, 13);
            labelControl5.TabIndex = 10;
            labelControl5.Text = "Status";
            // 
            // labelControl1
            // 
            labelControl1.Location = new System.Drawing.Point(8, 27);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(55, 13);
            labelControl1.TabIndex = 0;
            labelControl1.Text = "Client Code";
            // 
            // ClientTypeLookUpEdit
            // 
            ClientTypeLookUpEdit.Location = new System.Drawing.Point(578, 24);
            ClientTypeLookUpEdit.Name = "ClientTypeLookUpEdit";
            ClientTypeLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            ClientTypeLookUpEdit.Properties.NullText = "";
            ClientTypeLookUpEdit.Properties.UseCtrlScroll = true;
            ClientTypeLookUpEdit.Size = new System.Drawing.Size(102, 20);
            ClientTypeLookUpEdit.TabIndex = 3;
            // 
            // PANNoTextEdit
            // 
            PANNoTextEdit.EditValue = "";
            PANNoTextEdit.Location = new System.Drawing.Point(261, 24);
            PANNoTextEdit.Name = "PANNoTextEdit";
            PANNoTextEdit.Properties.MaxLength = 10;
            PANNoTextEdit.Size = new System.Drawing.Size(81, 20);
            PANNoTextEdit.TabIndex = 1;
            PANNoTextEdit.UpperCaseAlways = true;
            // 
            // labelControl4
            // 
            labelControl4.Location = new System.Drawing.Point(215, 27);
            labelControl4.Name = "labelControl4";
            labelControl4.Size = new System.Drawing.Size(40, 13);
            labelControl4.TabIndex = 2;
            labelControl4.Text = "PAN No.";
            // 
            // labelControl2
            // 
            labelControl2.Location = new System.Drawing.Point(8, 53);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new System.Drawing.Size(57, 13);
            labelControl2.TabIndex = 8;
            labelControl2.Text = "Client Name";
            // 
            // ClientCodeHelpButtonEdit
            // 
            ClientCodeHelpButtonEdit.ADVProductCodeControlName = "";
            ClientCodeHelpButtonEdit.ClientHelpAccountType = AccountType.Client;
            ClientCodeHelpButtonEdit.ControlName = "";
            ClientCodeHelpButtonEdit.Exchange = "";
            ClientCodeHelpButtonEdit.ExpenditureType = "";
            ClientCodeHelpButtonEdit.HelpType = HelpTypeEnum.Client;
            ClientCodeHelpButtonEdit.Location = new System.Drawing.Point(90, 24);
            ClientCodeHelpButtonEdit.MainBranchControlName = "";
            ClientCodeHelpButtonEdit.Name = "ClientCodeHelpButtonEdit";
            ClientCodeHelpButtonEdit.PatternTest = true;
            ClientCodeHelpButtonEdit.ProductCodeControlName = "";
            ClientCodeHelpButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            ClientCodeHelpButtonEdit.Properties.MaxLength = 20;
            ClientCodeHelpButtonEdit.Segment = "";
            ClientCodeHelpButtonEdit.SettlementType = "";
            ClientCodeHelpButtonEdit.ShowErrorOnDatabaseValidation = false;
            ClientCodeHelpButtonEdit.Size = new System.Drawing.Size(119, 20);
            ClientCodeHelpButtonEdit.TabIndex = 0;
            ClientCodeHelpButtonEdit.TradeDate = null;
            // 
            // labelControl30
            // 
            labelControl30.Location = new System.Drawing.Point(8, 105);
            labelControl30.Name = "labelControl30";
            labelControl30.Size = new System.Drawing.Size(15, 13);
            labelControl30.TabIndex = 16;
            labelControl30.Text = "RM";
            // 
            // ClientNameTextEdit
            // 
            ClientNameTextEdit.Location = new System.Drawing.Point(155, 50);
            ClientNameTextEdit.Name = "ClientNameTextEdit";
            ClientNameTextEdit.Properties.MaxLength = 255;
            ClientNameTextEdit.Size = new System.Drawing.Size(334, 20);
            ClientNameTextEdit.TabIndex = 5;
            ClientNameTextEdit.UpperCaseAlways = true;
            // 
            // labelControl3
            // 
            labelControl3.Location = new System.Drawing.Point(495, 26);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new System.Drawing.Size(54, 13);
            labelControl3.TabIndex = 6;
            labelControl3.Text = "Client Type";
            // 
            // labelControl6
            // 
            labelControl6.Location = new System.Drawing.Point(348, 79);
            labelControl6.Name = "labelControl6";
            labelControl6.Size = new System.Drawing.Size(56, 13);
            labelControl6.TabIndex = 18;
            labelControl6.Text = "Fam. Group";
            // 
            // labelControl28
            // 
            labelControl28.Location = new System.Drawing.Point(8, 79);
            labelControl28.Name = "labelControl28";
            labelControl28.Size = new System.Drawing.Size(33, 13);
            labelControl28.TabIndex = 12;
            labelControl28.Text = "Branch";
            // 
            // RMButtonEdit
            // 
            RMButtonEdit.ADVProductCodeControlName = "";
            RMButtonEdit.ClientHelpAccountType = AccountType.RM;
            RMButtonEdit.ControlName = "RMNameTextEdit";
            RMButtonEdit.Exchange = "";
            RMButtonEdit.ExpenditureType = "";
            RMButtonEdit.HelpType = HelpTypeEnum.RM;
            RMButtonEdit.Location = new System.Drawing.Point(90, 102);
            RMButtonEdit.MainBranchControlName = "";
            RMButtonEdit.Name = "RMButtonEdit";
            RMButtonEdit.PatternTest = true;
            RMButtonEdit.ProductCodeControlName = "";
            RMButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            RMButtonEdit.Properties.MaxLength = 20;
            RMButtonEdit.Segment = "";
            RMButtonEdit.SettlementType = "";
            RMButtonEdit.ShowErrorOnDatabaseValidation = true;
            RMButtonEdit.Size = new System.Drawing.Size(105, 20);
            RMButtonEdit.TabIndex = 10;
            RMButtonEdit.TradeDate = null;
            // 
            // labelControl29
            // 
            labelControl29.Location = new System.Drawing.Point(201, 79);
            labelControl29.Name = "labelControl29";
            labelControl29.Size = new System.Drawing.Size(54, 13);
            labelControl29.TabIndex = 14;
            labelControl29.Text = "Sub Branch";
            // 
            // FamilyGroupHelpButtonEdit
            // 
            FamilyGroupHelpButtonEdit.ADVProductCodeControlName = "";
            FamilyGroupHelpButtonEdit.ClientHelpAccountType = AccountType.Client;
            FamilyGroupHelpButtonEdit.ControlName = "";
            FamilyGroupHelpButtonEdit.Exchange = "";
            FamilyGroupHelpButtonEdit.ExpenditureType = "";
            FamilyGroupHelpButtonEdit.HelpType = HelpTypeEnum.FamilyGroup;
            FamilyGroupHelpButtonEdit.Location = new System.Drawing.Point(410, 76);
            FamilyGroupHelpButtonEdit.MainBranchControlName = "";
            FamilyGroupHelpButtonEdit.Name = "FamilyGroupHelpButtonEdit";
            FamilyGroupHelpButtonEdit.PatternTest = true;
            FamilyGroupHelpButtonEdit.ProductCodeControlName = "";
            FamilyGroupHelpButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            FamilyGroupHelpButtonEdit.Properties.MaxLength = 20;
            FamilyGroupHelpButtonEdit.Segment = "";
            FamilyGroupHelpButtonEdit.SettlementType = "";
            FamilyGroupHelpButtonEdit.ShowErrorOnDatabaseValidation = true;
            FamilyGroupHelpButtonEdit.Size = new System.Drawing.Size(79, 20);
            FamilyGroupHelpButtonEdit.TabIndex = 9;
            FamilyGroupHelpButtonEdit.TradeDate = null;
            FamilyGroupHelpButtonEdit.EditValueChanged += BranchButtonEdit_EditValueChanged;
            // 
            // BranchButtonEdit
            // 
            BranchButtonEdit.ADVProductCodeControlName = "";
            BranchButtonEdit.ClientHelpAccountType = AccountType.RM;
            BranchButtonEdit.ControlName = "";
            BranchButtonEdit.Exchange = "";
            BranchButtonEdit.ExpenditureType = "";
            BranchButtonEdit.HelpType = HelpTypeEnum.Branch;
            BranchButtonEdit.Location = new System.Drawing.Point(90, 76);
            BranchButtonEdit.MainBranchControlName = "";
            BranchButtonEdit.Name = "BranchButtonEdit";
            BranchButtonEdit.PatternTest = true;
            BranchButtonEdit.ProductCodeControlName = "";
            BranchButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            BranchButtonEdit.Properties.MaxLength = 20;
            BranchButtonEdit.Segment = "";
            BranchButtonEdit.SettlementType = "";
            BranchButtonEdit.ShowErrorOnDatabaseValidation = true;
            BranchButtonEdit.Size = new System.Drawing.Size(105, 20);
            BranchButtonEdit.TabIndex = 7;
            BranchButtonEdit.TradeDate = null;
            BranchButtonEdit.EditValueChanged += BranchButtonEdit_EditValueChanged;
            // 
            // SubBranchButtonEdit
            // 
            SubBranchButtonEdit.ADVProductCodeControlName = "";
            SubBranchButtonEdit.ClientHelpAccountType = AccountType.RM;
            SubBranchButtonEdit.ControlName = "";
            SubBranchButtonEdit.Exchange = "";
            SubBranchButtonEdit.ExpenditureType = "";
            SubBranchButtonEdit.HelpType = HelpTypeEnum.SubBranch;
            SubBranchButtonEdit.Location = new System.Drawing.Point(261, 76);
            SubBranchButtonEdit.MainBranchControlName = "";
            SubBranchButtonEdit.Name = "SubBranchButtonEdit";
            SubBranchButtonEdit.PatternTest = true;
            SubBranchButtonEdit.ProductCodeControlName = "";
            SubBranchButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            SubBranchButtonEdit.Properties.MaxLength = 20;
            SubBranchButtonEdit.Segment = "";
            SubBranchButtonEdit.SettlementType = "";
            SubBranchButtonEdit.ShowErrorOnDatabaseValidation = true;
            SubBranchButtonEdit.Size = new System.Drawing.Size(81, 20);
            SubBranchButtonEdit.TabIndex = 8;
            SubBranchButtonEdit.TradeDate = null;
            // 
            // labelControl13
            // 
            labelControl13.Location = new System.Drawing.Point(348, 27);
            labelControl13.Name = "labelControl13";
            labelControl13.Size = new System.Drawing.Size(44, 13);
            labelControl13.TabIndex = 4;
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
            splitContainerControl2.Size = new System.Drawing.Size(1115, 605);
            splitContainerControl2.SplitterPosition = 184;
            splitContainerControl2.TabIndex = 1;
            // 
            // xtraScrollableControl1
            // 
            xtraScrollableControl1.Controls.Add(splitContainerControl4);
            xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            xtraScrollableControl1.Location = new System.Drawing.Point(0, 0);
            xtraScrollableControl1.Name = "xtraScrollableControl1";
            xtraScrollableControl1.Size = new System.Drawing.Size(1115, 605);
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
            splitContainerControl4.Size = new System.Drawing.Size(1115, 605);
            splitContainerControl4.SplitterPosition = 137;
            splitContainerControl4.TabIndex = 3;
            // 
            // xtraScrollableControl2
            // 
            xtraScrollableControl2.Controls.Add(oClientExchange1);
            xtraScrollableControl2.Controls.Add(OUBOClientDetailControl);
            xtraScrollableControl2.Controls.Add(oExpenceDetail1);
            xtraScrollableControl2.Controls.Add(oClientBrokerageMappingDynamic1);
            xtraScrollableControl2.Controls.Add(oNomineeAddress1);
            xtraScrollableControl2.Controls.Add(oContactDynamic1);
            xtraScrollableControl2.Controls.Add(oDirectorDynamic1);
            xtraScrollableControl2.Controls.Add(ORemarkDetailControl);
            xtraScrollableControl2.Controls.Add(omfDetail1);
            xtraScrollableControl2.Controls.Add(oOtherHolderDetail1);
            xtraScrollableControl2.Controls.Add(oDirectorDocument1);
            xtraScrollableControl2.Controls.Add(oClientDocument1);
            xtraScrollableControl2.Controls.Add(oClientBrokOfficeDetail1);
            xtraScrollableControl2.Controls.Add(oClientCustomField1);
            xtraScrollableControl2.Controls.Add(oBankDetailDynamic1);
            xtraScrollableControl2.Controls.Add(oDepositoryDynamic1);
            xtraScrollableControl2.Controls.Add(oAddressDynamic1);
            xtraScrollableControl2.Controls.Add(okycMasterControl1);
            xtraScrollableControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            xtraScrollableControl2.Location = new System.Drawing.Point(0, 0);
            xtraScrollableControl2.Name = "xtraScrollableControl2";
            xtraScrollableControl2.Size = new System.Drawing.Size(1115, 605);
            xtraScrollableControl2.TabIndex = 2;
            // 
            // okycMasterControl1
            // 
            okycMasterControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            okycMasterControl1.Location = new System.Drawing.Point(0, 0);
            okycMasterControl1.MainDetail = null;
            okycMasterControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            okycMasterControl1.Name = "okycMasterControl1";
            okycMasterControl1.Size = new System.Drawing.Size(1115, 605);
            okycMasterControl1.TabIndex = 1;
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
            oClientExchange1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            oClientExchange1.Name = "oClientExchange1";
            oClientExchange1.Size = new System.Drawing.Size(1115, 605);
            oClientExchange1.TabIndex = 0;
            oClientExchange1.UsedBy = ControlUsed.UCC;
            // 
            // OUBOClientDetailControl
            // 
            OUBOClientDetailControl.Dock = System.Windows.Forms.DockStyle.Fill;
            OUBOClientDetailControl.Location = new System.Drawing.Point(0, 0);
            OUBOClientDetailControl.MainDetail = null;
            OUBOClientDetailControl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            OUBOClientDetailControl.Name = "OUBOClientDetailControl";
            OUBOClientDetailControl.Size = new System.Drawing.Size(1115, 605);
            OUBOClientDetailControl.TabIndex = 18;
            OUBOClientDetailControl.UsedBy = ControlUsed.UCC;
            // 
            // oExpenceDetail1
            // 
            oExpenceDetail1.Dock = System.Windows.Forms.DockStyle.Fill;
            oExpenceDetail1.Location = new System.Drawing.Point(0, 0);
            oExpenceDetail1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            oExpenceDetail1.Name = "oExpenceDetail1";
            oExpenceDetail1.Size = new System.Drawing.Size(1115, 605);
            oExpenceDetail1.TabIndex = 17;
            // 
            // oClientBrokerageMappingDynamic1
            // 
            oClientBrokerageMappingDynamic1.Dock = System.Windows.Forms.DockStyle.Fill;
            oClientBrokerageMappingDynamic1.Location = new System.Drawing.Point(0, 0);
            oClientBrokerageMappingDynamic1.MainDetail = null;
            oClientBrokerageMappingDynamic1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            oClientBrokerageMappingDynamic1.Name = "oClientBrokerageMappingDynamic1";
            oClientBrokerageMappingDynamic1.Size = new System.Drawing.Size(1115, 605);
            oClientBrokerageMappingDynamic1.TabIndex = 8;
            oClientBrokerageMappingDynamic1.UsedBy = ControlUsed.UCC;
            // 
            // oNomineeAddress1
            // 
            oNomineeAddress1.Dock = System.Windows.Forms.DockStyle.Fill;
            oNomineeAddress1.Location = new System.Drawing.Point(0, 0);
            oNomineeAddress1.MainDetail = null;
            oNomineeAddress1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            oNomineeAddress1.Name = "oNomineeAddress1";
            oNomineeAddress1.Size = new System.Drawing.Size(1115, 605);
            oNomineeAddress1.TabIndex = 7;
            oNomineeAddress1.UsedBy = ControlUsed.UCC;
            // 
            // oContactDynamic1
            // 
            oContactDynamic1.Dock = System.Windows.Forms.DockStyle.Fill;
            oContactDynamic1.Location = new System.Drawing.Point(0, 0);
            oContactDynamic1.MainDetail = null;
            oContactDynamic1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            oContactDynamic1.Name = "oContactDynamic1";
            oContactDynamic1.Size = new System.Drawing.Size(1115, 605);
            oContactDynamic1.TabIndex = 6;
            oContactDynamic1.UsedBy = ControlUsed.UCC;
            // 
            // oDirectorDynamic1
            // 
            oDirectorDynamic1.Dock = System.Windows.Forms.DockStyle.Fill;
            oDirectorDynamic1.Location = new System.Drawing.Point(0, 0);
            oDirectorDynamic1.MainDetail = null;
            oDirectorDynamic1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            oDirectorDynamic1.Name = "oDirectorDynamic1";
            oDirectorDynamic1.Size = new System.Drawing.Size(1115, 605);
            oDirectorDynamic1.TabIndex = 5;
            oDirectorDynamic1.UsedBy = ControlUsed.UCC;
            // 
            // ORemarkDetailControl
            // 
            ORemarkDetailControl.Dock = System.Windows.Forms.DockStyle.Fill;
            ORemarkDetailControl.Location = new System.Drawing.Point(0, 0);
            ORemarkDetailControl.MainDetail = null;
            ORemarkDetailControl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            ORemarkDetailControl.Name = "ORemarkDetailControl";
            ORemarkDetailControl.Size = new System.Drawing.Size(1115, 605);
            ORemarkDetailControl.TabIndex = 16;
            ORemarkDetailControl.UsedBy = ControlUsed.UCC;
            // 
            // omfDetail1
            // 
            omfDetail1.Dock = System.Windows.Forms.DockStyle.Fill;
            omfDetail1.Location = new System.Drawing.Point(0, 0);
            omfDetail1.MainDetail = null;
            omfDetail1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            omfDetail1.Name = "omfDetail1";
            omfDetail1.Size = new System.Drawing.Size(1115, 605);
            omfDetail1.TabIndex = 0;
            omfDetail1.UsedBy = ControlUsed.UCC;
            // 
            // oOtherHolderDetail1
            // 
            oOtherHolderDetail1.Dock = System.Windows.Forms.DockStyle.Fill;
            oOtherHolderDetail1.Location = new System.Drawing.Point(0, 0);
            oOtherHolderDetail1.MainDetail = null;
            oOtherHolderDetail1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            oOtherHolderDetail1.Name = "oOtherHolderDetail1";
            oOtherHolderDetail1.Size = new System.Drawing.Size(1115, 605);
            oOtherHolderDetail1.TabIndex = 13;
            oOtherHolderDetail1.UsedBy = ControlUsed.UCC;
            // 
            // oDirectorDocument1
            // 
            oDirectorDocument1.Dock = System.Windows.Forms.DockStyle.Fill;
            oDirectorDocument1.Location = new System.Drawing.Point(0, 0);
            oDirectorDocument1.MainDetail = null;
            oDirectorDocument1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            oDirectorDocument1.Name = "oDirectorDocument1";
            oDirectorDocument1.Size = new System.Drawing.Size(1115, 605);
            oDirectorDocument1.TabIndex = 12;
            // 
            // oClientDocument1
            // 
            oClientDocument1.Dock = System.Windows.Forms.DockStyle.Fill;
            oClientDocument1.Location = new System.Drawing.Point(0, 0);
            oClientDocument1.MainDetail = null;
            oClientDocument1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            oClientDocument1.Name = "oClientDocument1";
            oClientDocument1.Size = new System.Drawing.Size(1115, 605);
            oClientDocument1.TabIndex = 0;
            // 
            // oClientBrokOfficeDetail1
            // 
            oClientBrokOfficeDetail1.Dock = System.Windows.Forms.DockStyle.Fill;
            oClientBrokOfficeDetail1.Location = new System.Drawing.Point(0, 0);
            oClientBrokOfficeDetail1.MainDetail = null;
            oClientBrokOfficeDetail1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            oClientBrokOfficeDetail1.Name = "oClientBrokOfficeDetail1";
            oClientBrokOfficeDetail1.Size = new System.Drawing.Size(1115, 605);
            oClientBrokOfficeDetail1.TabIndex = 0;
            // 
            // oClientCustomField1
            // 
            oClientCustomField1.Dock = System.Windows.Forms.DockStyle.Fill;
            oClientCustomField1.Location = new System.Drawing.Point(0, 0);
            oClientCustomField1.MainDetail = null;
            oClientCustomField1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            oClientCustomField1.Name = "oClientCustomField1";
            oClientCustomField1.Size = new System.Drawing.Size(1115, 605);
            oClientCustomField1.TabIndex = 10;
            oClientCustomField1.UsedBy = ControlUsed.UCC;
            // 
            // oBankDetailDynamic1
            // 
            oBankDetailDynamic1.Dock = System.Windows.Forms.DockStyle.Fill;
            oBankDetailDynamic1.Location = new System.Drawing.Point(0, 0);
            oBankDetailDynamic1.MainDetail = null;
            oBankDetailDynamic1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            oBankDetailDynamic1.Name = "oBankDetailDynamic1";
            oBankDetailDynamic1.Size = new System.Drawing.Size(1115, 605);
            oBankDetailDynamic1.TabIndex = 3;
            oBankDetailDynamic1.UsedBy = ControlUsed.UCC;
            // 
            // oDepositoryDynamic1
            // 
            oDepositoryDynamic1.Dock = System.Windows.Forms.DockStyle.Fill;
            oDepositoryDynamic1.Location = new System.Drawing.Point(0, 0);
            oDepositoryDynamic1.MainDetail = null;
            oDepositoryDynamic1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            oDepositoryDynamic1.Name = "oDepositoryDynamic1";
            oDepositoryDynamic1.Size = new System.Drawing.Size(1115, 605);
            oDepositoryDynamic1.TabIndex = 9;
            oDepositoryDynamic1.UsedBy = ControlUsed.UCC;
            // 
            // oAddressDynamic1
            // 
            oAddressDynamic1.Dock = System.Windows.Forms.DockStyle.Fill;
            oAddressDynamic1.Location = new System.Drawing.Point(0, 0);
            oAddressDynamic1.MainDetail = null;
            oAddressDynamic1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            oAddressDynamic1.Name = "oAddressDynamic1";
            oAddressDynamic1.Size = new System.Drawing.Size(1115, 605);
            oAddressDynamic1.TabIndex = 2;
            oAddressDynamic1.UsedBy = ControlUsed.UCC;
            // 
            // MenuGroup
            // 
            MenuGroup.Controls.Add(accordionControl1);
            MenuGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            MenuGroup.Location = new System.Drawing.Point(0, 0);
            MenuGroup.Name = "MenuGroup";
            MenuGroup.ShowHideDirection = Dravonix.Desktop.Controls.OrionDirection.LeftWrite;
            MenuGroup.Size = new System.Drawing.Size(189, 818);
            MenuGroup.TabIndex = 0;
            MenuGroup.Text = "Menu";
            // 
            // accordionControl1
            // 
            accordionControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            accordionControl1.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] { KYCDetailAccordionControlElement, AddressDetailAccordionControlElement, BankDetailAccordionControlElement, DepositoryDetailAccordionControlElement, DirectoryDetailAccordionControlElement, ContactDetailAccordionControlElement, NomineeDetailAccordionControlElement, ExchangeAccordionControlElement, BrokerageDetailAccordionControlElement, CustomAccordionControlElement, ClientBackOfficeDetailAccordionControlElement, ClientDocumentAccordionControlElement, LegalEntityDocumentsAccordionControlElement, MutualFundAccordionControlElement, OtherHolderAccordionControlElement, UBOAccordionControlElement, RemarkAccordionControlElement, ExpenseAccordionControlElement });
            accordionControl1.ExpandElementMode = DevExpress.XtraBars.Navigation.ExpandElementMode.Single;
            accordionControl1.Location = new System.Drawing.Point(2, 20);
            accordionControl1.Name = "accordionControl1";
            accordionControl1.Size = new System.Drawing.Size(185, 796);
            accordionControl1.TabIndex = 0;
            accordionControl1.Text = "accordionControl1";


            // KYCDetailAccordionControlElement
            KYCDetailAccordionControlElement.Name = "KYCDetailAccordionControlElement";
            KYCDetailAccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            KYCDetailAccordionControlElement.Text = "KYC Detail";

            // AddressDetailAccordionControlElement
            AddressDetailAccordionControlElement.Name = "AddressDetailAccordionControlElement";
            AddressDetailAccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            AddressDetailAccordionControlElement.Text = "Address Detail";
            // 
            // BankDetailAccordionControlElement
            // 
            BankDetailAccordionControlElement.Name = "BankDetailAccordionControlElement";
            BankDetailAccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            BankDetailAccordionControlElement.Text = "Bank Detail";
            // 
            // DepositoryDetailAccordionControlElement
            // 
            DepositoryDetailAccordionControlElement.Name = "DepositoryDetailAccordionControlElement";
            DepositoryDetailAccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            DepositoryDetailAccordionControlElement.Text = "Depository Detail";
            // 
            // DirectoryDetailAccordionControlElement
            // 
            DirectoryDetailAccordionControlElement.Name = "DirectoryDetailAccordionControlElement";
            DirectoryDetailAccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            DirectoryDetailAccordionControlElement.Text = "Director Detail";
            // 
            // ContactDetailAccordionControlElement
            // 
            ContactDetailAccordionControlElement.Name = "ContactDetailAccordionControlElement";
            ContactDetailAccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            ContactDetailAccordionControlElement.Text = "Contact Detail";
            // 
            // NomineeDetailAccordionControlElement
            // 
            NomineeDetailAccordionControlElement.Name = "NomineeDetailAccordionControlElement";
            NomineeDetailAccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            NomineeDetailAccordionControlElement.Text = "Nominee Detail";
            // 
            // ExchangeAccordionControlElement
            // 
            ExchangeAccordionControlElement.Name = "ExchangeAccordionControlElement";
            ExchangeAccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            ExchangeAccordionControlElement.Text = "Exchange Detail";
            // 
            // BrokerageDetailAccordionControlElement
            // 
            BrokerageDetailAccordionControlElement.Name = "BrokerageDetailAccordionControlElement";
            BrokerageDetailAccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            BrokerageDetailAccordionControlElement.Text = "Brokerage Detail";
            // 
            // CustomAccordionControlElement
            // 
            CustomAccordionControlElement.Name = "CustomAccordionControlElement";
            CustomAccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            CustomAccordionControlElement.Text = "Client Custom Field";
            // 
            // ClientBackOfficeDetailAccordionControlElement
            // 
            ClientBackOfficeDetailAccordionControlElement.Name = "ClientBackOfficeDetailAccordionControlElement";
            ClientBackOfficeDetailAccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            ClientBackOfficeDetailAccordionControlElement.Text = "Client Back Office Detail";
            // 
            // ClientDocumentAccordionControlElement
            // 
            ClientDocumentAccordionControlElement.Name = "ClientDocumentAccordionControlElement";
            ClientDocumentAccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            ClientDocumentAccordionControlElement.Text = "Client Document";
            // 
            // LegalEntityDocumentsAccordionControlElement
            // 
            LegalEntityDocumentsAccordionControlElement.Name = "LegalEntityDocumentsAccordionControlElement";
            LegalEntityDocumentsAccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            LegalEntityDocumentsAccordionControlElement.Text = "Legal Entity Documents";
            // 
            // MutualFundAccordionControlElement
            // 
            MutualFundAccordionControlElement.Name = "MutualFundAccordionControlElement";
            MutualFundAccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            MutualFundAccordionControlElement.Text = "Mutual Fund Detail";
            // 
            // OtherHolderAccordionControlElement
            // 
            OtherHolderAccordionControlElement.HeaderTemplate.AddRange(new DevExpress.XtraBars.Navigation.HeaderElementInfo[] { new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.Text), new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.Image), new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.HeaderControl), new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.ContextButtons) });
            OtherHolderAccordionControlElement.Name = "OtherHolderAccordionControlElement";
            OtherHolderAccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            OtherHolderAccordionControlElement.Text = "Other Holder Detail";
            // 
            // UBOAccordionControlElement
            // 
            UBOAccordionControlElement.Name = "UBOAccordionControlElement";
            UBOAccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            UBOAccordionControlElement.Text = "UBO Detail";
            // 
            // RemarkAccordionControlElement
            // 
            RemarkAccordionControlElement.Name = "RemarkAccordionControlElement";
            RemarkAccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            RemarkAccordionControlElement.Text = "Remark Detail";
            // 
            // ExpenseAccordionControlElement
            // 
            ExpenseAccordionControlElement.Name = "ExpenseAccordionControlElement";
            ExpenseAccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            ExpenseAccordionControlElement.Text = "Expense";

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
            splitContainerControl3.Size = new System.Drawing.Size(1309, 818);
            splitContainerControl3.SplitterPosition = 189;
            splitContainerControl3.TabIndex = 35;
            // 
            // CustodianDetailAccordionControlElement
            // 
            CustodianDetailAccordionControlElement.Name = "CustodianDetailAccordionControlElement";
            CustodianDetailAccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            CustodianDetailAccordionControlElement.Text = "Custodian Detail";
            // 
            // ClientMasterDetailForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1309, 818);
            Controls.Add(splitContainerControl3);
            Name = "ClientMasterDetailForm";
            Text = "Client Master";
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)ItemForMobileNo).EndInit();
            ((System.ComponentModel.ISupportInitialize)ItemForFirmID).EndInit();
            ((System.ComponentModel.ISupportInitialize)splitContainerControl1).EndInit();
            splitContainerControl1.ResumeLayout(false);
            xtraScrollableControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)MainDetailGroup).EndInit();
            MainDetailGroup.ResumeLayout(false);
            MainDetailGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)IncomeHistoryPopupContainerEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)RegionIDTextEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ZoneIDTextEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ClientPrefixComboBoxEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)MainLastTradeDateEdit.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)MainLastTradeDateEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)RMNameTextEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)LastModifyByTextEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)LastModifyDateEdit.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)LastModifyDateEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)AadharSeededLookUpEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)CloseDateEdit.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)CloseDateEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)DateOfBirthEdit.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)DateOfBirthEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)OpenDateEdit.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)OpenDateEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)StatusLookUpEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ClientTypeLookUpEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)PANNoTextEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ClientCodeHelpButtonEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ClientNameTextEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)RMButtonEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)FamilyGroupHelpButtonEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)BranchButtonEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)SubBranchButtonEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)splitContainerControl2).EndInit();
            splitContainerControl2.ResumeLayout(false);

            xtraScrollableControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)splitContainerControl4).EndInit();
            splitContainerControl4.ResumeLayout(false);
            xtraScrollableControl2.ResumeLayout(false);

            ((System.ComponentModel.ISupportInitialize)MenuGroup).EndInit();
            MenuGroup.ResumeLayout(false);

            ((System.ComponentModel.ISupportInitialize)accordionControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)splitContainerControl3).EndInit();
            splitContainerControl3.ResumeLayout(false);
            ResumeLayout(false);

        }
    }
}
