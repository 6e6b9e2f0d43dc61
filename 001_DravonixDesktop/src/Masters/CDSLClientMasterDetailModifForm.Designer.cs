namespace Dravonix.Desktop.Masters
{
    partial class CDSLClientMasterDetailModifForm
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.MainDetailGroup = new DevExpress.XtraEditors.GroupControl();
            this.ocdslPictureEdit1 = new Dravonix.Desktop.Controls.CDSLControls.OCDSLPictureEdit();
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.MenuGroup = new Dravonix.Desktop.Controls.OGroupControl();
            this.accordionControl1 = new DevExpress.XtraBars.Navigation.AccordionControl();
            this.KYCDetailAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.AddressDetailAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.BankDetailAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.OtherHolderDetailAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.ContactDetailAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.NomineeDetailAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.POADetailAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.UCCBOLinkingAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.okycMasterControl1 = new Dravonix.Desktop.Controls.CDSLControls.OCDSLBOProductMasterControlModif();
            this.oAddressDynamic1 = new Dravonix.Desktop.Controls.CDSLControls.OCDSLAddressAccountOpeningDetail();
            this.oBankDetailDynamic1 = new Dravonix.Desktop.Controls.CDSLControls.OCDSLBankAccountOpeningDetail();
            this.oDirectorDynamic1 = new Dravonix.Desktop.Controls.CDSLControls.OCDSLOtherHolderAccountOpendingDetail();
            this.oContactDynamic1 = new Dravonix.Desktop.Controls.CDSLControls.OCDSLContactAccountOpening();
            this.oNomineeAddress1 = new Dravonix.Desktop.Controls.CDSLControls.OCDSLNomineeAccountOpendingDetail();
            this.oDepositoryDynamic1 = new Dravonix.Desktop.Controls.CDSLControls.OCDSLPOALinkAccountOpendingDetail();
            this.ocdslbouccLinkingAccountOpeningDetail1 = new Dravonix.Desktop.Controls.CDSLControls.OCDSLBOUCCLinkingAccountOpeningDetail();
            this.oClientExchange1 = new Dravonix.Desktop.Controls.OClientExchange();
            this.oClientBrokerageMappingDynamic1 = new Dravonix.Desktop.Controls.OClientBrokerageMapping();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.ClientCodeHelpButtonEdit = new Dravonix.Desktop.Controls.CDSLControls.OCDSLHelpButtonEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.ClientNameTextEdit = new Dravonix.Desktop.Controls.OTextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.PANNoTextEdit = new Dravonix.Desktop.Controls.OTextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.PANVarificationLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.StatusLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.DateOfBirthEdit = new DevExpress.XtraEditors.DateEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.CategoryLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.TypeLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.SubTypeLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.FatherNameTextEdit = new Dravonix.Desktop.Controls.OTextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.UIDNoTextEdit = new Dravonix.Desktop.Controls.OTextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.NameChangeReasonLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.BranchButtonEdit = new Dravonix.Desktop.Controls.CDSLControls.OCDSLHelpButtonEdit();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.SubBranchButtonEdit = new Dravonix.Desktop.Controls.CDSLControls.OCDSLHelpButtonEdit();
            this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
            this.RMButtonEdit = new Dravonix.Desktop.Controls.CDSLControls.OCDSLHelpButtonEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.FamilyGroupHelpButtonEdit = new Dravonix.Desktop.Controls.CDSLControls.OCDSLHelpButtonEdit();
            this.UIDVarificationFlagCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MainDetailGroup)).BeginInit();
            this.MainDetailGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
            this.splitContainerControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MenuGroup)).BeginInit();
            this.MenuGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.accordionControl1)).BeginInit();
            this.xtraScrollableControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ClientCodeHelpButtonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PANNoTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PANVarificationLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StatusLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateOfBirthEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CategoryLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TypeLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SubTypeLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FatherNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UIDNoTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NameChangeReasonLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BranchButtonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SubBranchButtonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RMButtonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FamilyGroupHelpButtonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UIDVarificationFlagCheckEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.MainDetailGroup);
            this.splitContainerControl1.Panel2.Controls.Add(this.splitContainerControl2);
            this.splitContainerControl1.Size = new System.Drawing.Size(1264, 821);
            this.splitContainerControl1.SplitterPosition = 192;
            this.splitContainerControl1.TabIndex = 0;
            // 
            // MainDetailGroup
            // 
            this.MainDetailGroup.Controls.Add(this.labelControl2);
            this.MainDetailGroup.Controls.Add(this.ClientCodeHelpButtonEdit);
            this.MainDetailGroup.Controls.Add(this.labelControl1);
            this.MainDetailGroup.Controls.Add(this.ClientNameTextEdit);
            this.MainDetailGroup.Controls.Add(this.labelControl4);
            this.MainDetailGroup.Controls.Add(this.PANNoTextEdit);
            this.MainDetailGroup.Controls.Add(this.labelControl12);
            this.MainDetailGroup.Controls.Add(this.PANVarificationLookUpEdit);
            this.MainDetailGroup.Controls.Add(this.labelControl5);
            this.MainDetailGroup.Controls.Add(this.StatusLookUpEdit);
            this.MainDetailGroup.Controls.Add(this.labelControl13);
            this.MainDetailGroup.Controls.Add(this.DateOfBirthEdit);
            this.MainDetailGroup.Controls.Add(this.labelControl7);
            this.MainDetailGroup.Controls.Add(this.CategoryLookUpEdit);
            this.MainDetailGroup.Controls.Add(this.labelControl8);
            this.MainDetailGroup.Controls.Add(this.TypeLookUpEdit);
            this.MainDetailGroup.Controls.Add(this.labelControl9);
            this.MainDetailGroup.Controls.Add(this.SubTypeLookUpEdit);
            this.MainDetailGroup.Controls.Add(this.labelControl10);
            this.MainDetailGroup.Controls.Add(this.FatherNameTextEdit);
            this.MainDetailGroup.Controls.Add(this.labelControl11);
            this.MainDetailGroup.Controls.Add(this.UIDNoTextEdit);
            this.MainDetailGroup.Controls.Add(this.labelControl3);
            this.MainDetailGroup.Controls.Add(this.NameChangeReasonLookUpEdit);
            this.MainDetailGroup.Controls.Add(this.labelControl28);
            this.MainDetailGroup.Controls.Add(this.BranchButtonEdit);
            this.MainDetailGroup.Controls.Add(this.labelControl29);
            this.MainDetailGroup.Controls.Add(this.SubBranchButtonEdit);
            this.MainDetailGroup.Controls.Add(this.labelControl30);
            this.MainDetailGroup.Controls.Add(this.RMButtonEdit);
            this.MainDetailGroup.Controls.Add(this.labelControl6);
            this.MainDetailGroup.Controls.Add(this.FamilyGroupHelpButtonEdit);
            this.MainDetailGroup.Controls.Add(this.UIDVarificationFlagCheckEdit);
            this.MainDetailGroup.Controls.Add(this.ocdslPictureEdit1);
            this.MainDetailGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainDetailGroup.Location = new System.Drawing.Point(0, 0);
            this.MainDetailGroup.Name = "MainDetailGroup";
            this.MainDetailGroup.Size = new System.Drawing.Size(1264, 192);
            this.MainDetailGroup.TabIndex = 0;
            this.MainDetailGroup.Text = "Client Detail";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(10, 31);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(104, 13);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "Client Code";
            // 
            // ClientCodeHelpButtonEdit
            // 
            this.ClientCodeHelpButtonEdit.HelpType = Dravonix.Desktop.CDSLHelpTypeEnum.Client;
            this.ClientCodeHelpButtonEdit.ClientHelpAccountType = Dravonix.AccountType.CLIENT;
            this.ClientCodeHelpButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ClientCodeHelpButtonEdit.Location = new System.Drawing.Point(120, 28);
            this.ClientCodeHelpButtonEdit.Name = "ClientCodeHelpButtonEdit";
            this.ClientCodeHelpButtonEdit.Size = new System.Drawing.Size(180, 20);
            this.ClientCodeHelpButtonEdit.TabIndex = 2;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(310, 31);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(104, 13);
            this.labelControl1.TabIndex = 3;
            this.labelControl1.Text = "Client Name";
            // 
            // ClientNameTextEdit
            // 
            this.ClientNameTextEdit.Location = new System.Drawing.Point(420, 28);
            this.ClientNameTextEdit.Name = "ClientNameTextEdit";
            this.ClientNameTextEdit.Size = new System.Drawing.Size(180, 20);
            this.ClientNameTextEdit.TabIndex = 4;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(610, 31);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(104, 13);
            this.labelControl4.TabIndex = 5;
            this.labelControl4.Text = "PAN No";
            // 
            // PANNoTextEdit
            // 
            this.PANNoTextEdit.Location = new System.Drawing.Point(720, 28);
            this.PANNoTextEdit.Name = "PANNoTextEdit";
            this.PANNoTextEdit.Size = new System.Drawing.Size(180, 20);
            this.PANNoTextEdit.TabIndex = 6;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(10, 57);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(104, 13);
            this.labelControl12.TabIndex = 7;
            this.labelControl12.Text = "PAN Verification";
            // 
            // PANVarificationLookUpEdit
            // 
            this.PANVarificationLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.PANVarificationLookUpEdit.Properties.NullText = "";
            this.PANVarificationLookUpEdit.Location = new System.Drawing.Point(120, 54);
            this.PANVarificationLookUpEdit.Name = "PANVarificationLookUpEdit";
            this.PANVarificationLookUpEdit.Size = new System.Drawing.Size(180, 20);
            this.PANVarificationLookUpEdit.TabIndex = 8;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(310, 57);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(104, 13);
            this.labelControl5.TabIndex = 9;
            this.labelControl5.Text = "Status";
            // 
            // StatusLookUpEdit
            // 
            this.StatusLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.StatusLookUpEdit.Properties.NullText = "";
            this.StatusLookUpEdit.Location = new System.Drawing.Point(420, 54);
            this.StatusLookUpEdit.Name = "StatusLookUpEdit";
            this.StatusLookUpEdit.Size = new System.Drawing.Size(180, 20);
            this.StatusLookUpEdit.TabIndex = 10;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(610, 57);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(104, 13);
            this.labelControl13.TabIndex = 11;
            this.labelControl13.Text = "Date Of Birth";
            // 
            // DateOfBirthEdit
            // 
            this.DateOfBirthEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DateOfBirthEdit.Location = new System.Drawing.Point(720, 54);
            this.DateOfBirthEdit.Name = "DateOfBirthEdit";
            this.DateOfBirthEdit.Size = new System.Drawing.Size(180, 20);
            this.DateOfBirthEdit.TabIndex = 12;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(10, 83);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(104, 13);
            this.labelControl7.TabIndex = 13;
            this.labelControl7.Text = "Category";
            // 
            // CategoryLookUpEdit
            // 
            this.CategoryLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CategoryLookUpEdit.Properties.NullText = "";
            this.CategoryLookUpEdit.Location = new System.Drawing.Point(120, 80);
            this.CategoryLookUpEdit.Name = "CategoryLookUpEdit";
            this.CategoryLookUpEdit.Size = new System.Drawing.Size(180, 20);
            this.CategoryLookUpEdit.TabIndex = 14;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(310, 83);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(104, 13);
            this.labelControl8.TabIndex = 15;
            this.labelControl8.Text = "Type";
            // 
            // TypeLookUpEdit
            // 
            this.TypeLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TypeLookUpEdit.Properties.NullText = "";
            this.TypeLookUpEdit.Location = new System.Drawing.Point(420, 80);
            this.TypeLookUpEdit.Name = "TypeLookUpEdit";
            this.TypeLookUpEdit.Size = new System.Drawing.Size(180, 20);
            this.TypeLookUpEdit.TabIndex = 16;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(610, 83);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(104, 13);
            this.labelControl9.TabIndex = 17;
            this.labelControl9.Text = "Sub Type";
            // 
            // SubTypeLookUpEdit
            // 
            this.SubTypeLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SubTypeLookUpEdit.Properties.NullText = "";
            this.SubTypeLookUpEdit.Location = new System.Drawing.Point(720, 80);
            this.SubTypeLookUpEdit.Name = "SubTypeLookUpEdit";
            this.SubTypeLookUpEdit.Size = new System.Drawing.Size(180, 20);
            this.SubTypeLookUpEdit.TabIndex = 18;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(10, 109);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(104, 13);
            this.labelControl10.TabIndex = 19;
            this.labelControl10.Text = "Father Name";
            // 
            // FatherNameTextEdit
            // 
            this.FatherNameTextEdit.Location = new System.Drawing.Point(120, 106);
            this.FatherNameTextEdit.Name = "FatherNameTextEdit";
            this.FatherNameTextEdit.Size = new System.Drawing.Size(180, 20);
            this.FatherNameTextEdit.TabIndex = 20;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(310, 109);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(104, 13);
            this.labelControl11.TabIndex = 21;
            this.labelControl11.Text = "UID No";
            // 
            // UIDNoTextEdit
            // 
            this.UIDNoTextEdit.Location = new System.Drawing.Point(420, 106);
            this.UIDNoTextEdit.Name = "UIDNoTextEdit";
            this.UIDNoTextEdit.Size = new System.Drawing.Size(180, 20);
            this.UIDNoTextEdit.TabIndex = 22;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(610, 109);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(104, 13);
            this.labelControl3.TabIndex = 23;
            this.labelControl3.Text = "Name Change Reason";
            // 
            // NameChangeReasonLookUpEdit
            // 
            this.NameChangeReasonLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.NameChangeReasonLookUpEdit.Properties.NullText = "";
            this.NameChangeReasonLookUpEdit.Location = new System.Drawing.Point(720, 106);
            this.NameChangeReasonLookUpEdit.Name = "NameChangeReasonLookUpEdit";
            this.NameChangeReasonLookUpEdit.Size = new System.Drawing.Size(180, 20);
            this.NameChangeReasonLookUpEdit.TabIndex = 24;
            // 
            // labelControl28
            // 
            this.labelControl28.Location = new System.Drawing.Point(10, 135);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(104, 13);
            this.labelControl28.TabIndex = 25;
            this.labelControl28.Text = "Branch";
            // 
            // BranchButtonEdit
            // 
            this.BranchButtonEdit.HelpType = Dravonix.Desktop.CDSLHelpTypeEnum.Branch;
            this.BranchButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.BranchButtonEdit.Location = new System.Drawing.Point(120, 132);
            this.BranchButtonEdit.Name = "BranchButtonEdit";
            this.BranchButtonEdit.Size = new System.Drawing.Size(180, 20);
            this.BranchButtonEdit.TabIndex = 26;
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(310, 135);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(104, 13);
            this.labelControl29.TabIndex = 27;
            this.labelControl29.Text = "Sub Branch";
            // 
            // SubBranchButtonEdit
            // 
            this.SubBranchButtonEdit.HelpType = Dravonix.Desktop.CDSLHelpTypeEnum.SubBranch;
            this.SubBranchButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.SubBranchButtonEdit.Location = new System.Drawing.Point(420, 132);
            this.SubBranchButtonEdit.Name = "SubBranchButtonEdit";
            this.SubBranchButtonEdit.Size = new System.Drawing.Size(180, 20);
            this.SubBranchButtonEdit.TabIndex = 28;
            // 
            // labelControl30
            // 
            this.labelControl30.Location = new System.Drawing.Point(610, 135);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.Size = new System.Drawing.Size(104, 13);
            this.labelControl30.TabIndex = 29;
            this.labelControl30.Text = "RM";
            // 
            // RMButtonEdit
            // 
            this.RMButtonEdit.HelpType = Dravonix.Desktop.CDSLHelpTypeEnum.RM;
            this.RMButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.RMButtonEdit.Location = new System.Drawing.Point(720, 132);
            this.RMButtonEdit.Name = "RMButtonEdit";
            this.RMButtonEdit.Size = new System.Drawing.Size(180, 20);
            this.RMButtonEdit.TabIndex = 30;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(10, 161);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(104, 13);
            this.labelControl6.TabIndex = 31;
            this.labelControl6.Text = "Family Group";
            // 
            // FamilyGroupHelpButtonEdit
            // 
            this.FamilyGroupHelpButtonEdit.HelpType = Dravonix.Desktop.CDSLHelpTypeEnum.FamilyGroup;
            this.FamilyGroupHelpButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.FamilyGroupHelpButtonEdit.Location = new System.Drawing.Point(120, 158);
            this.FamilyGroupHelpButtonEdit.Name = "FamilyGroupHelpButtonEdit";
            this.FamilyGroupHelpButtonEdit.Size = new System.Drawing.Size(180, 20);
            this.FamilyGroupHelpButtonEdit.TabIndex = 32;
            // 
            // UIDVarificationFlagCheckEdit
            // 
            this.UIDVarificationFlagCheckEdit.Location = new System.Drawing.Point(420, 158);
            this.UIDVarificationFlagCheckEdit.Name = "UIDVarificationFlagCheckEdit";
            this.UIDVarificationFlagCheckEdit.Properties.Caption = "UID Verified";
            this.UIDVarificationFlagCheckEdit.Properties.ValueChecked = "Y";
            this.UIDVarificationFlagCheckEdit.Properties.ValueUnchecked = "N";
            this.UIDVarificationFlagCheckEdit.Size = new System.Drawing.Size(180, 20);
            this.UIDVarificationFlagCheckEdit.TabIndex = 33;
            // 
            // ocdslPictureEdit1
            // 
            this.ocdslPictureEdit1.Location = new System.Drawing.Point(930, 20);
            this.ocdslPictureEdit1.Name = "ocdslPictureEdit1";
            this.ocdslPictureEdit1.Size = new System.Drawing.Size(320, 166);
            this.ocdslPictureEdit1.TabIndex = 50;
            // 
            // splitContainerControl2
            // 
            this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl2.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl2.Name = "splitContainerControl2";
            this.splitContainerControl2.Panel1.Controls.Add(this.MenuGroup);
            this.splitContainerControl2.Panel2.Controls.Add(this.xtraScrollableControl1);
            this.splitContainerControl2.Size = new System.Drawing.Size(1264, 600);
            this.splitContainerControl2.SplitterPosition = 200;
            this.splitContainerControl2.TabIndex = 1;
            // 
            // MenuGroup
            // 
            this.MenuGroup.Controls.Add(this.accordionControl1);
            this.MenuGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MenuGroup.Location = new System.Drawing.Point(0, 0);
            this.MenuGroup.Name = "MenuGroup";
            this.MenuGroup.Size = new System.Drawing.Size(200, 600);
            this.MenuGroup.TabIndex = 0;
            this.MenuGroup.Text = "Sections";
            // 
            // accordionControl1
            // 
            this.accordionControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.accordionControl1.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.KYCDetailAccordionControlElement,
            this.AddressDetailAccordionControlElement,
            this.BankDetailAccordionControlElement,
            this.OtherHolderDetailAccordionControlElement,
            this.ContactDetailAccordionControlElement,
            this.NomineeDetailAccordionControlElement,
            this.POADetailAccordionControlElement,
            this.UCCBOLinkingAccordionControlElement});
            this.accordionControl1.Location = new System.Drawing.Point(2, 20);
            this.accordionControl1.Name = "accordionControl1";
            this.accordionControl1.Size = new System.Drawing.Size(196, 578);
            this.accordionControl1.TabIndex = 0;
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
            // OtherHolderDetailAccordionControlElement
            // 
            this.OtherHolderDetailAccordionControlElement.Name = "OtherHolderDetailAccordionControlElement";
            this.OtherHolderDetailAccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.OtherHolderDetailAccordionControlElement.Text = "Other Holder Detail";
            // 
            // ContactDetailAccordionControlElement
            // 
            this.ContactDetailAccordionControlElement.Name = "ContactDetailAccordionControlElement";
            this.ContactDetailAccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.ContactDetailAccordionControlElement.Text = "Contact Detail";
            // 
            // NomineeDetailAccordionControlElement
            // 
            this.NomineeDetailAccordionControlElement.Name = "NomineeDetailAccordionControlElement";
            this.NomineeDetailAccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.NomineeDetailAccordionControlElement.Text = "Nominee Detail";
            // 
            // POADetailAccordionControlElement
            // 
            this.POADetailAccordionControlElement.Name = "POADetailAccordionControlElement";
            this.POADetailAccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.POADetailAccordionControlElement.Text = "POA Detail";
            // 
            // UCCBOLinkingAccordionControlElement
            // 
            this.UCCBOLinkingAccordionControlElement.Name = "UCCBOLinkingAccordionControlElement";
            this.UCCBOLinkingAccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.UCCBOLinkingAccordionControlElement.Text = "UCC BO Linking";
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.Controls.Add(this.okycMasterControl1);
            this.xtraScrollableControl1.Controls.Add(this.oAddressDynamic1);
            this.xtraScrollableControl1.Controls.Add(this.oBankDetailDynamic1);
            this.xtraScrollableControl1.Controls.Add(this.oDirectorDynamic1);
            this.xtraScrollableControl1.Controls.Add(this.oContactDynamic1);
            this.xtraScrollableControl1.Controls.Add(this.oNomineeAddress1);
            this.xtraScrollableControl1.Controls.Add(this.oDepositoryDynamic1);
            this.xtraScrollableControl1.Controls.Add(this.ocdslbouccLinkingAccountOpeningDetail1);
            this.xtraScrollableControl1.Controls.Add(this.oClientExchange1);
            this.xtraScrollableControl1.Controls.Add(this.oClientBrokerageMappingDynamic1);
            this.xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.Size = new System.Drawing.Size(1059, 600);
            this.xtraScrollableControl1.TabIndex = 0;
            // 
            // okycMasterControl1
            // 
            this.okycMasterControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.okycMasterControl1.Location = new System.Drawing.Point(0, 0);
            this.okycMasterControl1.Name = "okycMasterControl1";
            this.okycMasterControl1.Size = new System.Drawing.Size(1059, 600);
            this.okycMasterControl1.TabIndex = 0;
            // 
            // oAddressDynamic1
            // 
            this.oAddressDynamic1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.oAddressDynamic1.Location = new System.Drawing.Point(0, 0);
            this.oAddressDynamic1.Name = "oAddressDynamic1";
            this.oAddressDynamic1.Size = new System.Drawing.Size(1059, 600);
            this.oAddressDynamic1.TabIndex = 1;
            // 
            // oBankDetailDynamic1
            // 
            this.oBankDetailDynamic1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.oBankDetailDynamic1.Location = new System.Drawing.Point(0, 0);
            this.oBankDetailDynamic1.Name = "oBankDetailDynamic1";
            this.oBankDetailDynamic1.Size = new System.Drawing.Size(1059, 600);
            this.oBankDetailDynamic1.TabIndex = 2;
            // 
            // oDirectorDynamic1
            // 
            this.oDirectorDynamic1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.oDirectorDynamic1.Location = new System.Drawing.Point(0, 0);
            this.oDirectorDynamic1.Name = "oDirectorDynamic1";
            this.oDirectorDynamic1.Size = new System.Drawing.Size(1059, 600);
            this.oDirectorDynamic1.TabIndex = 3;
            // 
            // oContactDynamic1
            // 
            this.oContactDynamic1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.oContactDynamic1.Location = new System.Drawing.Point(0, 0);
            this.oContactDynamic1.Name = "oContactDynamic1";
            this.oContactDynamic1.Size = new System.Drawing.Size(1059, 600);
            this.oContactDynamic1.TabIndex = 4;
            // 
            // oNomineeAddress1
            // 
            this.oNomineeAddress1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.oNomineeAddress1.Location = new System.Drawing.Point(0, 0);
            this.oNomineeAddress1.Name = "oNomineeAddress1";
            this.oNomineeAddress1.Size = new System.Drawing.Size(1059, 600);
            this.oNomineeAddress1.TabIndex = 5;
            // 
            // oDepositoryDynamic1
            // 
            this.oDepositoryDynamic1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.oDepositoryDynamic1.Location = new System.Drawing.Point(0, 0);
            this.oDepositoryDynamic1.Name = "oDepositoryDynamic1";
            this.oDepositoryDynamic1.Size = new System.Drawing.Size(1059, 600);
            this.oDepositoryDynamic1.TabIndex = 6;
            // 
            // ocdslbouccLinkingAccountOpeningDetail1
            // 
            this.ocdslbouccLinkingAccountOpeningDetail1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ocdslbouccLinkingAccountOpeningDetail1.Location = new System.Drawing.Point(0, 0);
            this.ocdslbouccLinkingAccountOpeningDetail1.Name = "ocdslbouccLinkingAccountOpeningDetail1";
            this.ocdslbouccLinkingAccountOpeningDetail1.Size = new System.Drawing.Size(1059, 600);
            this.ocdslbouccLinkingAccountOpeningDetail1.TabIndex = 7;
            // 
            // oClientExchange1
            // 
            this.oClientExchange1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.oClientExchange1.Location = new System.Drawing.Point(0, 0);
            this.oClientExchange1.Name = "oClientExchange1";
            this.oClientExchange1.Size = new System.Drawing.Size(1059, 600);
            this.oClientExchange1.TabIndex = 8;
            // 
            // oClientBrokerageMappingDynamic1
            // 
            this.oClientBrokerageMappingDynamic1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.oClientBrokerageMappingDynamic1.Location = new System.Drawing.Point(0, 0);
            this.oClientBrokerageMappingDynamic1.Name = "oClientBrokerageMappingDynamic1";
            this.oClientBrokerageMappingDynamic1.Size = new System.Drawing.Size(1059, 600);
            this.oClientBrokerageMappingDynamic1.TabIndex = 9;
            // 
            // CDSLClientMasterDetailModifForm
            // 
            this.ClientSize = new System.Drawing.Size(1264, 821);
            this.Controls.Add(this.splitContainerControl1);
            this.Name = "CDSLClientMasterDetailModifForm";
            this.Text = "CDSL Client Account Modification";
            ((System.ComponentModel.ISupportInitialize)(this.UIDVarificationFlagCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FamilyGroupHelpButtonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RMButtonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SubBranchButtonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BranchButtonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NameChangeReasonLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UIDNoTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FatherNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SubTypeLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TypeLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CategoryLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateOfBirthEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StatusLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PANVarificationLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PANNoTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientCodeHelpButtonEdit.Properties)).EndInit();
            this.xtraScrollableControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.accordionControl1)).EndInit();
            this.MenuGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MenuGroup)).EndInit();
            this.MainDetailGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MainDetailGroup)).EndInit();
            this.splitContainerControl2.ResumeLayout(false);
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
