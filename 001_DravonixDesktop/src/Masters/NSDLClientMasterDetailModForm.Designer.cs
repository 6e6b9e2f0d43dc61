namespace Dravonix.Desktop.Masters
{
    partial class NSDLClientMasterDetailModForm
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
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.MenuGroup = new Dravonix.Desktop.Controls.OGroupControl();
            this.accordionControl1 = new DevExpress.XtraBars.Navigation.AccordionControl();
            this.KYCDetailAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.AddressDetailAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.BankDetailAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.OtherHolderDetailAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.ContactDetailAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.NomineeDetailAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.POAAuthAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.ClientDocumentAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.KartaDetailAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.splitContainerControl4 = new DevExpress.XtraEditors.SplitContainerControl();
            this.onsdlPictureEdit1 = new Dravonix.Desktop.Controls.NSDLControls.ONSDLPictureEdit();
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.okycMasterControl1 = new Dravonix.Desktop.Controls.NSDLControls.ONSDLKYCMasterControl();
            this.oAddressDynamic1 = new Dravonix.Desktop.Controls.NSDLControls.ONSDLAddressAccountOpeningDetail();
            this.oBankDetailDynamic1 = new Dravonix.Desktop.Controls.NSDLControls.ONSDLBankAccountOpeningDetail();
            this.oDirectorDynamic1 = new Dravonix.Desktop.Controls.NSDLControls.ONSDLOtherHolderAccountOpeningDetail();
            this.oContactDynamic1 = new Dravonix.Desktop.Controls.NSDLControls.ONSDLContactAccountOpening();
            this.oNomineeAddress1 = new Dravonix.Desktop.Controls.NSDLControls.ONSDLNomineeAccountOpeningDetail();
            this.oDepositoryDynamic1 = new Dravonix.Desktop.Controls.NSDLControls.ONSDLPOAAuthAccountOpeningDetail();
            this.oClientDocument1 = new Dravonix.Desktop.Controls.OClientDocument();
            this.onsdlKartaAccountOpeningDetail1 = new Dravonix.Desktop.Controls.NSDLControls.ONSDLKartaAccountOpeningDetail();
            this.oClientExchange1 = new Dravonix.Desktop.Controls.OClientExchange();
            this.oClientBrokerageMappingDynamic1 = new Dravonix.Desktop.Controls.OClientBrokerageMapping();
            this.oClientCustomField1 = new Dravonix.Desktop.Controls.OClientCustomField();
            this.oClientBrokOfficeDetail1 = new Dravonix.Desktop.Controls.OClientBrokOfficeDetail();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.ClientCodeHelpButtonEdit = new Dravonix.Desktop.Controls.NSDLControls.ONSDLHelpButtonEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.ClientNameTextEdit = new Dravonix.Desktop.Controls.OTextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.ShortNameTextEdit = new Dravonix.Desktop.Controls.OTextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.PANNoTextEdit = new Dravonix.Desktop.Controls.OTextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.PANVerficationLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.ClientTypeLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.StatusLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.DateOfBirthEdit = new DevExpress.XtraEditors.DateEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.OpenDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.CloseDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.CategoryLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.TypeLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.SubTypeLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.GenderLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.BranchButtonEdit = new Dravonix.Desktop.Controls.NSDLControls.ONSDLHelpButtonEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.SubBranchButtonEdit = new Dravonix.Desktop.Controls.NSDLControls.ONSDLHelpButtonEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.RMButtonEdit = new Dravonix.Desktop.Controls.NSDLControls.ONSDLHelpButtonEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.FamilyGroupHelpButtonEdit = new Dravonix.Desktop.Controls.NSDLControls.ONSDLHelpButtonEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.NameChaReasonLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.ClientModifReasonLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.UserRemarkTextEdit = new Dravonix.Desktop.Controls.OTextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MainDetailGroup)).BeginInit();
            this.MainDetailGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
            this.splitContainerControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MenuGroup)).BeginInit();
            this.MenuGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.accordionControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl4)).BeginInit();
            this.splitContainerControl4.SuspendLayout();
            this.xtraScrollableControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ClientCodeHelpButtonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShortNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PANNoTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PANVerficationLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientTypeLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StatusLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateOfBirthEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OpenDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CloseDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CategoryLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TypeLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SubTypeLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GenderLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BranchButtonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SubBranchButtonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RMButtonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FamilyGroupHelpButtonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NameChaReasonLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientModifReasonLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UserRemarkTextEdit.Properties)).BeginInit();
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
            this.splitContainerControl1.Size = new System.Drawing.Size(1090, 800);
            this.splitContainerControl1.SplitterPosition = 240;
            this.splitContainerControl1.TabIndex = 0;
            // 
            // MainDetailGroup
            // 
            this.MainDetailGroup.Controls.Add(this.labelControl1);
            this.MainDetailGroup.Controls.Add(this.ClientCodeHelpButtonEdit);
            this.MainDetailGroup.Controls.Add(this.labelControl2);
            this.MainDetailGroup.Controls.Add(this.ClientNameTextEdit);
            this.MainDetailGroup.Controls.Add(this.labelControl3);
            this.MainDetailGroup.Controls.Add(this.ShortNameTextEdit);
            this.MainDetailGroup.Controls.Add(this.labelControl4);
            this.MainDetailGroup.Controls.Add(this.PANNoTextEdit);
            this.MainDetailGroup.Controls.Add(this.labelControl5);
            this.MainDetailGroup.Controls.Add(this.PANVerficationLookUpEdit);
            this.MainDetailGroup.Controls.Add(this.labelControl6);
            this.MainDetailGroup.Controls.Add(this.ClientTypeLookUpEdit);
            this.MainDetailGroup.Controls.Add(this.labelControl7);
            this.MainDetailGroup.Controls.Add(this.StatusLookUpEdit);
            this.MainDetailGroup.Controls.Add(this.labelControl8);
            this.MainDetailGroup.Controls.Add(this.DateOfBirthEdit);
            this.MainDetailGroup.Controls.Add(this.labelControl9);
            this.MainDetailGroup.Controls.Add(this.OpenDateEdit);
            this.MainDetailGroup.Controls.Add(this.labelControl10);
            this.MainDetailGroup.Controls.Add(this.CloseDateEdit);
            this.MainDetailGroup.Controls.Add(this.labelControl11);
            this.MainDetailGroup.Controls.Add(this.CategoryLookUpEdit);
            this.MainDetailGroup.Controls.Add(this.labelControl12);
            this.MainDetailGroup.Controls.Add(this.TypeLookUpEdit);
            this.MainDetailGroup.Controls.Add(this.labelControl13);
            this.MainDetailGroup.Controls.Add(this.SubTypeLookUpEdit);
            this.MainDetailGroup.Controls.Add(this.labelControl14);
            this.MainDetailGroup.Controls.Add(this.GenderLookUpEdit);
            this.MainDetailGroup.Controls.Add(this.labelControl15);
            this.MainDetailGroup.Controls.Add(this.BranchButtonEdit);
            this.MainDetailGroup.Controls.Add(this.labelControl16);
            this.MainDetailGroup.Controls.Add(this.SubBranchButtonEdit);
            this.MainDetailGroup.Controls.Add(this.labelControl17);
            this.MainDetailGroup.Controls.Add(this.RMButtonEdit);
            this.MainDetailGroup.Controls.Add(this.labelControl18);
            this.MainDetailGroup.Controls.Add(this.FamilyGroupHelpButtonEdit);
            this.MainDetailGroup.Controls.Add(this.labelControl19);
            this.MainDetailGroup.Controls.Add(this.NameChaReasonLookUpEdit);
            this.MainDetailGroup.Controls.Add(this.labelControl20);
            this.MainDetailGroup.Controls.Add(this.ClientModifReasonLookUpEdit);
            this.MainDetailGroup.Controls.Add(this.labelControl21);
            this.MainDetailGroup.Controls.Add(this.UserRemarkTextEdit);
            this.MainDetailGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainDetailGroup.Location = new System.Drawing.Point(0, 0);
            this.MainDetailGroup.Name = "MainDetailGroup";
            this.MainDetailGroup.Size = new System.Drawing.Size(1090, 240);
            this.MainDetailGroup.TabIndex = 0;
            this.MainDetailGroup.Text = "Client Detail";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(10, 31);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(104, 13);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "Client Code";
            // 
            // ClientCodeHelpButtonEdit
            // 
            this.ClientCodeHelpButtonEdit.HelpType = Dravonix.Desktop.NSDLHelpTypeEnum.Client;
            this.ClientCodeHelpButtonEdit.ClientHelpAccountType = Dravonix.AccountType.ClientMaster;
            this.ClientCodeHelpButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ClientCodeHelpButtonEdit.Location = new System.Drawing.Point(120, 28);
            this.ClientCodeHelpButtonEdit.Name = "ClientCodeHelpButtonEdit";
            this.ClientCodeHelpButtonEdit.Size = new System.Drawing.Size(180, 20);
            this.ClientCodeHelpButtonEdit.TabIndex = 2;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(310, 31);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(104, 13);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "Client Name";
            // 
            // ClientNameTextEdit
            // 
            this.ClientNameTextEdit.Location = new System.Drawing.Point(420, 28);
            this.ClientNameTextEdit.Name = "ClientNameTextEdit";
            this.ClientNameTextEdit.Size = new System.Drawing.Size(180, 20);
            this.ClientNameTextEdit.TabIndex = 4;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(610, 31);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(104, 13);
            this.labelControl3.TabIndex = 5;
            this.labelControl3.Text = "Short Name";
            // 
            // ShortNameTextEdit
            // 
            this.ShortNameTextEdit.Location = new System.Drawing.Point(720, 28);
            this.ShortNameTextEdit.Name = "ShortNameTextEdit";
            this.ShortNameTextEdit.Size = new System.Drawing.Size(180, 20);
            this.ShortNameTextEdit.TabIndex = 6;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(10, 57);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(104, 13);
            this.labelControl4.TabIndex = 7;
            this.labelControl4.Text = "PAN No";
            // 
            // PANNoTextEdit
            // 
            this.PANNoTextEdit.Location = new System.Drawing.Point(120, 54);
            this.PANNoTextEdit.Name = "PANNoTextEdit";
            this.PANNoTextEdit.Size = new System.Drawing.Size(180, 20);
            this.PANNoTextEdit.TabIndex = 8;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(310, 57);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(104, 13);
            this.labelControl5.TabIndex = 9;
            this.labelControl5.Text = "PAN Verification";
            // 
            // PANVerficationLookUpEdit
            // 
            this.PANVerficationLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.PANVerficationLookUpEdit.Properties.NullText = "";
            this.PANVerficationLookUpEdit.Location = new System.Drawing.Point(420, 54);
            this.PANVerficationLookUpEdit.Name = "PANVerficationLookUpEdit";
            this.PANVerficationLookUpEdit.Size = new System.Drawing.Size(180, 20);
            this.PANVerficationLookUpEdit.TabIndex = 10;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(610, 57);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(104, 13);
            this.labelControl6.TabIndex = 11;
            this.labelControl6.Text = "Client Type";
            // 
            // ClientTypeLookUpEdit
            // 
            this.ClientTypeLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ClientTypeLookUpEdit.Properties.NullText = "";
            this.ClientTypeLookUpEdit.Location = new System.Drawing.Point(720, 54);
            this.ClientTypeLookUpEdit.Name = "ClientTypeLookUpEdit";
            this.ClientTypeLookUpEdit.Size = new System.Drawing.Size(180, 20);
            this.ClientTypeLookUpEdit.TabIndex = 12;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(10, 83);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(104, 13);
            this.labelControl7.TabIndex = 13;
            this.labelControl7.Text = "Status";
            // 
            // StatusLookUpEdit
            // 
            this.StatusLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.StatusLookUpEdit.Properties.NullText = "";
            this.StatusLookUpEdit.Location = new System.Drawing.Point(120, 80);
            this.StatusLookUpEdit.Name = "StatusLookUpEdit";
            this.StatusLookUpEdit.Size = new System.Drawing.Size(180, 20);
            this.StatusLookUpEdit.TabIndex = 14;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(310, 83);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(104, 13);
            this.labelControl8.TabIndex = 15;
            this.labelControl8.Text = "Date Of Birth";
            // 
            // DateOfBirthEdit
            // 
            this.DateOfBirthEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DateOfBirthEdit.Location = new System.Drawing.Point(420, 80);
            this.DateOfBirthEdit.Name = "DateOfBirthEdit";
            this.DateOfBirthEdit.Size = new System.Drawing.Size(180, 20);
            this.DateOfBirthEdit.TabIndex = 16;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(610, 83);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(104, 13);
            this.labelControl9.TabIndex = 17;
            this.labelControl9.Text = "Open Date";
            // 
            // OpenDateEdit
            // 
            this.OpenDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.OpenDateEdit.Location = new System.Drawing.Point(720, 80);
            this.OpenDateEdit.Name = "OpenDateEdit";
            this.OpenDateEdit.Size = new System.Drawing.Size(180, 20);
            this.OpenDateEdit.TabIndex = 18;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(10, 109);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(104, 13);
            this.labelControl10.TabIndex = 19;
            this.labelControl10.Text = "Close Date";
            // 
            // CloseDateEdit
            // 
            this.CloseDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CloseDateEdit.Location = new System.Drawing.Point(120, 106);
            this.CloseDateEdit.Name = "CloseDateEdit";
            this.CloseDateEdit.Size = new System.Drawing.Size(180, 20);
            this.CloseDateEdit.TabIndex = 20;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(310, 109);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(104, 13);
            this.labelControl11.TabIndex = 21;
            this.labelControl11.Text = "Category";
            // 
            // CategoryLookUpEdit
            // 
            this.CategoryLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CategoryLookUpEdit.Properties.NullText = "";
            this.CategoryLookUpEdit.Location = new System.Drawing.Point(420, 106);
            this.CategoryLookUpEdit.Name = "CategoryLookUpEdit";
            this.CategoryLookUpEdit.Size = new System.Drawing.Size(180, 20);
            this.CategoryLookUpEdit.TabIndex = 22;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(610, 109);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(104, 13);
            this.labelControl12.TabIndex = 23;
            this.labelControl12.Text = "Type";
            // 
            // TypeLookUpEdit
            // 
            this.TypeLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TypeLookUpEdit.Properties.NullText = "";
            this.TypeLookUpEdit.Location = new System.Drawing.Point(720, 106);
            this.TypeLookUpEdit.Name = "TypeLookUpEdit";
            this.TypeLookUpEdit.Size = new System.Drawing.Size(180, 20);
            this.TypeLookUpEdit.TabIndex = 24;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(10, 135);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(104, 13);
            this.labelControl13.TabIndex = 25;
            this.labelControl13.Text = "Sub Type";
            // 
            // SubTypeLookUpEdit
            // 
            this.SubTypeLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SubTypeLookUpEdit.Properties.NullText = "";
            this.SubTypeLookUpEdit.Location = new System.Drawing.Point(120, 132);
            this.SubTypeLookUpEdit.Name = "SubTypeLookUpEdit";
            this.SubTypeLookUpEdit.Size = new System.Drawing.Size(180, 20);
            this.SubTypeLookUpEdit.TabIndex = 26;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(310, 135);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(104, 13);
            this.labelControl14.TabIndex = 27;
            this.labelControl14.Text = "Gender";
            // 
            // GenderLookUpEdit
            // 
            this.GenderLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.GenderLookUpEdit.Properties.NullText = "";
            this.GenderLookUpEdit.Location = new System.Drawing.Point(420, 132);
            this.GenderLookUpEdit.Name = "GenderLookUpEdit";
            this.GenderLookUpEdit.Size = new System.Drawing.Size(180, 20);
            this.GenderLookUpEdit.TabIndex = 28;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(610, 135);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(104, 13);
            this.labelControl15.TabIndex = 29;
            this.labelControl15.Text = "Branch";
            // 
            // BranchButtonEdit
            // 
            this.BranchButtonEdit.HelpType = Dravonix.Desktop.NSDLHelpTypeEnum.Branch;
            this.BranchButtonEdit.ClientHelpAccountType = Dravonix.AccountType.ClientMaster;
            this.BranchButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.BranchButtonEdit.Location = new System.Drawing.Point(720, 132);
            this.BranchButtonEdit.Name = "BranchButtonEdit";
            this.BranchButtonEdit.Size = new System.Drawing.Size(180, 20);
            this.BranchButtonEdit.TabIndex = 30;
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(10, 161);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(104, 13);
            this.labelControl16.TabIndex = 31;
            this.labelControl16.Text = "Sub Branch";
            // 
            // SubBranchButtonEdit
            // 
            this.SubBranchButtonEdit.HelpType = Dravonix.Desktop.NSDLHelpTypeEnum.SubBranch;
            this.SubBranchButtonEdit.ClientHelpAccountType = Dravonix.AccountType.ClientMaster;
            this.SubBranchButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.SubBranchButtonEdit.Location = new System.Drawing.Point(120, 158);
            this.SubBranchButtonEdit.Name = "SubBranchButtonEdit";
            this.SubBranchButtonEdit.Size = new System.Drawing.Size(180, 20);
            this.SubBranchButtonEdit.TabIndex = 32;
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(310, 161);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(104, 13);
            this.labelControl17.TabIndex = 33;
            this.labelControl17.Text = "RM";
            // 
            // RMButtonEdit
            // 
            this.RMButtonEdit.HelpType = Dravonix.Desktop.NSDLHelpTypeEnum.RM;
            this.RMButtonEdit.ClientHelpAccountType = Dravonix.AccountType.ClientMaster;
            this.RMButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.RMButtonEdit.Location = new System.Drawing.Point(420, 158);
            this.RMButtonEdit.Name = "RMButtonEdit";
            this.RMButtonEdit.Size = new System.Drawing.Size(180, 20);
            this.RMButtonEdit.TabIndex = 34;
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(610, 161);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(104, 13);
            this.labelControl18.TabIndex = 35;
            this.labelControl18.Text = "Family Group";
            // 
            // FamilyGroupHelpButtonEdit
            // 
            this.FamilyGroupHelpButtonEdit.HelpType = Dravonix.Desktop.NSDLHelpTypeEnum.FamilyGroup;
            this.FamilyGroupHelpButtonEdit.ClientHelpAccountType = Dravonix.AccountType.ClientMaster;
            this.FamilyGroupHelpButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.FamilyGroupHelpButtonEdit.Location = new System.Drawing.Point(720, 158);
            this.FamilyGroupHelpButtonEdit.Name = "FamilyGroupHelpButtonEdit";
            this.FamilyGroupHelpButtonEdit.Size = new System.Drawing.Size(180, 20);
            this.FamilyGroupHelpButtonEdit.TabIndex = 36;
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(10, 187);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(104, 13);
            this.labelControl19.TabIndex = 37;
            this.labelControl19.Text = "Name Change Reason";
            // 
            // NameChaReasonLookUpEdit
            // 
            this.NameChaReasonLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.NameChaReasonLookUpEdit.Properties.NullText = "";
            this.NameChaReasonLookUpEdit.Location = new System.Drawing.Point(120, 184);
            this.NameChaReasonLookUpEdit.Name = "NameChaReasonLookUpEdit";
            this.NameChaReasonLookUpEdit.Size = new System.Drawing.Size(180, 20);
            this.NameChaReasonLookUpEdit.TabIndex = 38;
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(310, 187);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(104, 13);
            this.labelControl20.TabIndex = 39;
            this.labelControl20.Text = "Modification Reason";
            // 
            // ClientModifReasonLookUpEdit
            // 
            this.ClientModifReasonLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ClientModifReasonLookUpEdit.Properties.NullText = "";
            this.ClientModifReasonLookUpEdit.Location = new System.Drawing.Point(420, 184);
            this.ClientModifReasonLookUpEdit.Name = "ClientModifReasonLookUpEdit";
            this.ClientModifReasonLookUpEdit.Size = new System.Drawing.Size(180, 20);
            this.ClientModifReasonLookUpEdit.TabIndex = 40;
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(610, 187);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(104, 13);
            this.labelControl21.TabIndex = 41;
            this.labelControl21.Text = "User Remark";
            // 
            // UserRemarkTextEdit
            // 
            this.UserRemarkTextEdit.Location = new System.Drawing.Point(720, 184);
            this.UserRemarkTextEdit.Name = "UserRemarkTextEdit";
            this.UserRemarkTextEdit.Size = new System.Drawing.Size(180, 20);
            this.UserRemarkTextEdit.TabIndex = 42;
            // 
            // splitContainerControl2
            // 
            this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl2.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl2.Name = "splitContainerControl2";
            this.splitContainerControl2.Panel1.Controls.Add(this.MenuGroup);
            this.splitContainerControl2.Panel2.Controls.Add(this.splitContainerControl4);
            this.splitContainerControl2.Size = new System.Drawing.Size(1090, 555);
            this.splitContainerControl2.SplitterPosition = 200;
            this.splitContainerControl2.TabIndex = 1;
            // 
            // MenuGroup
            // 
            this.MenuGroup.Controls.Add(this.accordionControl1);
            this.MenuGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MenuGroup.Location = new System.Drawing.Point(0, 0);
            this.MenuGroup.Name = "MenuGroup";
            this.MenuGroup.Size = new System.Drawing.Size(200, 555);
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
            this.POAAuthAccordionControlElement,
            this.ClientDocumentAccordionControlElement,
            this.KartaDetailAccordionControlElement});
            this.accordionControl1.Location = new System.Drawing.Point(2, 20);
            this.accordionControl1.Name = "accordionControl1";
            this.accordionControl1.Size = new System.Drawing.Size(196, 533);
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
            // POAAuthAccordionControlElement
            // 
            this.POAAuthAccordionControlElement.Name = "POAAuthAccordionControlElement";
            this.POAAuthAccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.POAAuthAccordionControlElement.Text = "POA/Auth Detail";
            // 
            // ClientDocumentAccordionControlElement
            // 
            this.ClientDocumentAccordionControlElement.Name = "ClientDocumentAccordionControlElement";
            this.ClientDocumentAccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.ClientDocumentAccordionControlElement.Text = "Client Document";
            // 
            // KartaDetailAccordionControlElement
            // 
            this.KartaDetailAccordionControlElement.Name = "KartaDetailAccordionControlElement";
            this.KartaDetailAccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.KartaDetailAccordionControlElement.Text = "Karta Detail";
            // 
            // splitContainerControl4
            // 
            this.splitContainerControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl4.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel1;
            this.splitContainerControl4.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl4.Name = "splitContainerControl4";
            this.splitContainerControl4.Panel1.Controls.Add(this.onsdlPictureEdit1);
            this.splitContainerControl4.Panel2.Controls.Add(this.xtraScrollableControl1);
            this.splitContainerControl4.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel2;
            this.splitContainerControl4.Size = new System.Drawing.Size(885, 555);
            this.splitContainerControl4.SplitterPosition = 260;
            this.splitContainerControl4.TabIndex = 0;
            // 
            // onsdlPictureEdit1
            // 
            this.onsdlPictureEdit1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.onsdlPictureEdit1.Location = new System.Drawing.Point(0, 0);
            this.onsdlPictureEdit1.MainDetail = null;
            this.onsdlPictureEdit1.Name = "onsdlPictureEdit1";
            this.onsdlPictureEdit1.Size = new System.Drawing.Size(260, 555);
            this.onsdlPictureEdit1.TabIndex = 0;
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
            this.xtraScrollableControl1.Controls.Add(this.oClientDocument1);
            this.xtraScrollableControl1.Controls.Add(this.onsdlKartaAccountOpeningDetail1);
            this.xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.Size = new System.Drawing.Size(620, 555);
            this.xtraScrollableControl1.TabIndex = 0;
            // 
            // okycMasterControl1
            // 
            this.okycMasterControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.okycMasterControl1.Location = new System.Drawing.Point(0, 0);
            this.okycMasterControl1.Name = "okycMasterControl1";
            this.okycMasterControl1.Size = new System.Drawing.Size(620, 555);
            this.okycMasterControl1.TabIndex = 0;
            this.okycMasterControl1.UsedBy = Dravonix.Desktop.ControlUsed.UCC;
            // 
            // oAddressDynamic1
            // 
            this.oAddressDynamic1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.oAddressDynamic1.Location = new System.Drawing.Point(0, 0);
            this.oAddressDynamic1.Name = "oAddressDynamic1";
            this.oAddressDynamic1.Size = new System.Drawing.Size(620, 555);
            this.oAddressDynamic1.TabIndex = 1;
            this.oAddressDynamic1.UsedBy = Dravonix.Desktop.ControlUsed.UCC;
            // 
            // oBankDetailDynamic1
            // 
            this.oBankDetailDynamic1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.oBankDetailDynamic1.Location = new System.Drawing.Point(0, 0);
            this.oBankDetailDynamic1.Name = "oBankDetailDynamic1";
            this.oBankDetailDynamic1.Size = new System.Drawing.Size(620, 555);
            this.oBankDetailDynamic1.TabIndex = 2;
            this.oBankDetailDynamic1.UsedBy = Dravonix.Desktop.ControlUsed.UCC;
            // 
            // oDirectorDynamic1
            // 
            this.oDirectorDynamic1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.oDirectorDynamic1.Location = new System.Drawing.Point(0, 0);
            this.oDirectorDynamic1.Name = "oDirectorDynamic1";
            this.oDirectorDynamic1.Size = new System.Drawing.Size(620, 555);
            this.oDirectorDynamic1.TabIndex = 3;
            this.oDirectorDynamic1.UsedBy = Dravonix.Desktop.ControlUsed.UCC;
            // 
            // oContactDynamic1
            // 
            this.oContactDynamic1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.oContactDynamic1.Location = new System.Drawing.Point(0, 0);
            this.oContactDynamic1.Name = "oContactDynamic1";
            this.oContactDynamic1.Size = new System.Drawing.Size(620, 555);
            this.oContactDynamic1.TabIndex = 4;
            this.oContactDynamic1.UsedBy = Dravonix.Desktop.ControlUsed.UCC;
            // 
            // oNomineeAddress1
            // 
            this.oNomineeAddress1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.oNomineeAddress1.Location = new System.Drawing.Point(0, 0);
            this.oNomineeAddress1.Name = "oNomineeAddress1";
            this.oNomineeAddress1.Size = new System.Drawing.Size(620, 555);
            this.oNomineeAddress1.TabIndex = 5;
            this.oNomineeAddress1.UsedBy = Dravonix.Desktop.ControlUsed.UCC;
            // 
            // oDepositoryDynamic1
            // 
            this.oDepositoryDynamic1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.oDepositoryDynamic1.Location = new System.Drawing.Point(0, 0);
            this.oDepositoryDynamic1.Name = "oDepositoryDynamic1";
            this.oDepositoryDynamic1.Size = new System.Drawing.Size(620, 555);
            this.oDepositoryDynamic1.TabIndex = 6;
            this.oDepositoryDynamic1.UsedBy = Dravonix.Desktop.ControlUsed.UCC;
            // 
            // oClientDocument1
            // 
            this.oClientDocument1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.oClientDocument1.Location = new System.Drawing.Point(0, 0);
            this.oClientDocument1.Name = "oClientDocument1";
            this.oClientDocument1.Size = new System.Drawing.Size(620, 555);
            this.oClientDocument1.TabIndex = 7;
            // 
            // onsdlKartaAccountOpeningDetail1
            // 
            this.onsdlKartaAccountOpeningDetail1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.onsdlKartaAccountOpeningDetail1.Location = new System.Drawing.Point(0, 0);
            this.onsdlKartaAccountOpeningDetail1.Name = "onsdlKartaAccountOpeningDetail1";
            this.onsdlKartaAccountOpeningDetail1.Size = new System.Drawing.Size(620, 555);
            this.onsdlKartaAccountOpeningDetail1.TabIndex = 8;
            this.onsdlKartaAccountOpeningDetail1.UsedBy = Dravonix.Desktop.ControlUsed.UCC;
            // 
            // oClientExchange1
            // 
            this.oClientExchange1.Name = "oClientExchange1";
            // 
            // oClientBrokerageMappingDynamic1
            // 
            this.oClientBrokerageMappingDynamic1.Name = "oClientBrokerageMappingDynamic1";
            // 
            // oClientCustomField1
            // 
            this.oClientCustomField1.Name = "oClientCustomField1";
            // 
            // oClientBrokOfficeDetail1
            // 
            this.oClientBrokOfficeDetail1.Name = "oClientBrokOfficeDetail1";
            // 
            // NSDLClientMasterDetailModForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1090, 800);
            this.Controls.Add(this.splitContainerControl1);
            this.Name = "NSDLClientMasterDetailModForm";
            this.Text = "NSDL Account Modification";
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MainDetailGroup)).EndInit();
            this.MainDetailGroup.ResumeLayout(false);
            this.MainDetailGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
            this.splitContainerControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MenuGroup)).EndInit();
            this.MenuGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.accordionControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl4)).EndInit();
            this.splitContainerControl4.ResumeLayout(false);
            this.xtraScrollableControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ClientCodeHelpButtonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShortNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PANNoTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PANVerficationLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientTypeLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StatusLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateOfBirthEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OpenDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CloseDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CategoryLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TypeLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SubTypeLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GenderLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BranchButtonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SubBranchButtonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RMButtonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FamilyGroupHelpButtonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NameChaReasonLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientModifReasonLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UserRemarkTextEdit.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.GroupControl MainDetailGroup;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        private Dravonix.Desktop.Controls.OGroupControl MenuGroup;
        private DevExpress.XtraBars.Navigation.AccordionControl accordionControl1;
        private DevExpress.XtraBars.Navigation.AccordionControlElement KYCDetailAccordionControlElement;
        private DevExpress.XtraBars.Navigation.AccordionControlElement AddressDetailAccordionControlElement;
        private DevExpress.XtraBars.Navigation.AccordionControlElement BankDetailAccordionControlElement;
        private DevExpress.XtraBars.Navigation.AccordionControlElement OtherHolderDetailAccordionControlElement;
        private DevExpress.XtraBars.Navigation.AccordionControlElement ContactDetailAccordionControlElement;
        private DevExpress.XtraBars.Navigation.AccordionControlElement NomineeDetailAccordionControlElement;
        private DevExpress.XtraBars.Navigation.AccordionControlElement POAAuthAccordionControlElement;
        private DevExpress.XtraBars.Navigation.AccordionControlElement ClientDocumentAccordionControlElement;
        private DevExpress.XtraBars.Navigation.AccordionControlElement KartaDetailAccordionControlElement;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl4;
        private Dravonix.Desktop.Controls.NSDLControls.ONSDLPictureEdit onsdlPictureEdit1;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        private Dravonix.Desktop.Controls.NSDLControls.ONSDLKYCMasterControl okycMasterControl1;
        private Dravonix.Desktop.Controls.NSDLControls.ONSDLAddressAccountOpeningDetail oAddressDynamic1;
        private Dravonix.Desktop.Controls.NSDLControls.ONSDLBankAccountOpeningDetail oBankDetailDynamic1;
        private Dravonix.Desktop.Controls.NSDLControls.ONSDLOtherHolderAccountOpeningDetail oDirectorDynamic1;
        private Dravonix.Desktop.Controls.NSDLControls.ONSDLContactAccountOpening oContactDynamic1;
        private Dravonix.Desktop.Controls.NSDLControls.ONSDLNomineeAccountOpeningDetail oNomineeAddress1;
        private Dravonix.Desktop.Controls.NSDLControls.ONSDLPOAAuthAccountOpeningDetail oDepositoryDynamic1;
        private Dravonix.Desktop.Controls.OClientDocument oClientDocument1;
        private Dravonix.Desktop.Controls.NSDLControls.ONSDLKartaAccountOpeningDetail onsdlKartaAccountOpeningDetail1;
        private Dravonix.Desktop.Controls.OClientExchange oClientExchange1;
        private Dravonix.Desktop.Controls.OClientBrokerageMapping oClientBrokerageMappingDynamic1;
        private Dravonix.Desktop.Controls.OClientCustomField oClientCustomField1;
        private Dravonix.Desktop.Controls.OClientBrokOfficeDetail oClientBrokOfficeDetail1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private Dravonix.Desktop.Controls.NSDLControls.ONSDLHelpButtonEdit ClientCodeHelpButtonEdit;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private Dravonix.Desktop.Controls.OTextEdit ClientNameTextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private Dravonix.Desktop.Controls.OTextEdit ShortNameTextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private Dravonix.Desktop.Controls.OTextEdit PANNoTextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LookUpEdit PANVerficationLookUpEdit;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LookUpEdit ClientTypeLookUpEdit;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LookUpEdit StatusLookUpEdit;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.DateEdit DateOfBirthEdit;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.DateEdit OpenDateEdit;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.DateEdit CloseDateEdit;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LookUpEdit CategoryLookUpEdit;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LookUpEdit TypeLookUpEdit;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LookUpEdit SubTypeLookUpEdit;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LookUpEdit GenderLookUpEdit;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private Dravonix.Desktop.Controls.NSDLControls.ONSDLHelpButtonEdit BranchButtonEdit;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private Dravonix.Desktop.Controls.NSDLControls.ONSDLHelpButtonEdit SubBranchButtonEdit;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private Dravonix.Desktop.Controls.NSDLControls.ONSDLHelpButtonEdit RMButtonEdit;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private Dravonix.Desktop.Controls.NSDLControls.ONSDLHelpButtonEdit FamilyGroupHelpButtonEdit;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LookUpEdit NameChaReasonLookUpEdit;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.LookUpEdit ClientModifReasonLookUpEdit;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private Dravonix.Desktop.Controls.OTextEdit UserRemarkTextEdit;
    }
}
