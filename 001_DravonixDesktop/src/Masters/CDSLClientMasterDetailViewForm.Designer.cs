namespace Dravonix.Desktop.Masters
{
    partial class CDSLClientMasterDetailViewForm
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
            this.xtraScrollableControl3 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.ClientCodeHelpButtonEdit = new Dravonix.Desktop.Controls.CDSLControls.OCDSLHelpButtonEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.ClientNameTextEdit = new Dravonix.Desktop.Controls.OTextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.PANNoTextEdit = new Dravonix.Desktop.Controls.OTextEdit();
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
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.ProductCodeLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.FatherNameTextEdit = new Dravonix.Desktop.Controls.OTextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.OccupationLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.AadharNoTextEdit = new Dravonix.Desktop.Controls.OTextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.OpenDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.CloseDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.LastTrxnDateEdit = new Dravonix.Desktop.Controls.ODateEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.FreezzSuspLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.BranchButtonEdit = new Dravonix.Desktop.Controls.CDSLControls.OCDSLHelpButtonEdit();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.SubBranchButtonEdit = new Dravonix.Desktop.Controls.CDSLControls.OCDSLHelpButtonEdit();
            this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
            this.RMButtonEdit = new Dravonix.Desktop.Controls.CDSLControls.OCDSLHelpButtonEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.FamilyGroupHelpButtonEdit = new Dravonix.Desktop.Controls.CDSLControls.OCDSLHelpButtonEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.PANAadharVerifyLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.ClientTypeLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.NameVerificationCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.DormetClientFlagCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.ChargesMappingSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.BookConsumptionLedgerSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.FinancialLedgerQuerySimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.ClientTransactionSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.ClientHoldingSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.ocdslAddress1 = new Dravonix.Desktop.Controls.CDSLControls.OCDSLAddressContact();
            this.xtraTabPage10 = new DevExpress.XtraTab.XtraTabPage();
            this.ocdslboProductMasterControl1 = new Dravonix.Desktop.Controls.CDSLControls.OCDSLBOProductMasterControlView();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.ocdslBankDetail1 = new Dravonix.Desktop.Controls.CDSLControls.OCDSLBankDetailView();
            this.xtraTabPage8 = new DevExpress.XtraTab.XtraTabPage();
            this.ocdslOtherHolding1 = new Dravonix.Desktop.Controls.CDSLControls.OCDSLOtherHolding();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.ocdslNomineeAddress1 = new Dravonix.Desktop.Controls.CDSLControls.OCDSLNomineeAddressView();
            this.xtraTabPage6 = new DevExpress.XtraTab.XtraTabPage();
            this.oClientBrokOfficeDetail1 = new Dravonix.Desktop.Controls.CDSLControls.OCDSLClientBackOffice();
            this.xtraTabPage7 = new DevExpress.XtraTab.XtraTabPage();
            this.ocdslPictureEdit1 = new Dravonix.Desktop.Controls.CDSLControls.OCDSLPictureEdit();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage5 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage9 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage11 = new DevExpress.XtraTab.XtraTabPage();
            this.ORemarkDetailControl = new Dravonix.Desktop.Controls.ORemarkDetail();
            this.ExchangeIDRepositoryItemLookUpEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.SegmentIDRepositoryItemLookUpEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.SignatureRepositoryItemButtonEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.POADetailGridControl = new DevExpress.XtraGrid.GridControl();
            this.POADetailGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AuthGridControl = new DevExpress.XtraGrid.GridControl();
            this.AuthGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn29 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BOUCCLinkingGridControl = new DevExpress.XtraGrid.GridControl();
            this.BOUCCLinkingGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn24 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn25 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn26 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn27 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn28 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            this.xtraScrollableControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ClientCodeHelpButtonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PANNoTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StatusLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateOfBirthEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CategoryLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TypeLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SubTypeLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProductCodeLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FatherNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OccupationLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AadharNoTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OpenDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CloseDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LastTrxnDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FreezzSuspLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BranchButtonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SubBranchButtonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RMButtonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FamilyGroupHelpButtonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PANAadharVerifyLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientTypeLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NameVerificationCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DormetClientFlagCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.xtraTabPage10.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            this.xtraTabPage8.SuspendLayout();
            this.xtraTabPage4.SuspendLayout();
            this.xtraTabPage6.SuspendLayout();
            this.xtraTabPage7.SuspendLayout();
            this.xtraTabPage3.SuspendLayout();
            this.xtraTabPage5.SuspendLayout();
            this.xtraTabPage9.SuspendLayout();
            this.xtraTabPage11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ExchangeIDRepositoryItemLookUpEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SegmentIDRepositoryItemLookUpEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SignatureRepositoryItemButtonEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.POADetailGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.POADetailGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AuthGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AuthGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BOUCCLinkingGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BOUCCLinkingGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.xtraScrollableControl3);
            this.splitContainerControl1.Panel2.Controls.Add(this.xtraTabControl1);
            this.splitContainerControl1.Size = new System.Drawing.Size(1264, 821);
            this.splitContainerControl1.SplitterPosition = 202;
            this.splitContainerControl1.TabIndex = 0;
            // 
            // xtraScrollableControl3
            // 
            this.xtraScrollableControl3.Controls.Add(this.labelControl2);
            this.xtraScrollableControl3.Controls.Add(this.ClientCodeHelpButtonEdit);
            this.xtraScrollableControl3.Controls.Add(this.labelControl1);
            this.xtraScrollableControl3.Controls.Add(this.ClientNameTextEdit);
            this.xtraScrollableControl3.Controls.Add(this.labelControl4);
            this.xtraScrollableControl3.Controls.Add(this.PANNoTextEdit);
            this.xtraScrollableControl3.Controls.Add(this.labelControl5);
            this.xtraScrollableControl3.Controls.Add(this.StatusLookUpEdit);
            this.xtraScrollableControl3.Controls.Add(this.labelControl13);
            this.xtraScrollableControl3.Controls.Add(this.DateOfBirthEdit);
            this.xtraScrollableControl3.Controls.Add(this.labelControl7);
            this.xtraScrollableControl3.Controls.Add(this.CategoryLookUpEdit);
            this.xtraScrollableControl3.Controls.Add(this.labelControl8);
            this.xtraScrollableControl3.Controls.Add(this.TypeLookUpEdit);
            this.xtraScrollableControl3.Controls.Add(this.labelControl9);
            this.xtraScrollableControl3.Controls.Add(this.SubTypeLookUpEdit);
            this.xtraScrollableControl3.Controls.Add(this.labelControl15);
            this.xtraScrollableControl3.Controls.Add(this.ProductCodeLookUpEdit);
            this.xtraScrollableControl3.Controls.Add(this.labelControl10);
            this.xtraScrollableControl3.Controls.Add(this.FatherNameTextEdit);
            this.xtraScrollableControl3.Controls.Add(this.labelControl11);
            this.xtraScrollableControl3.Controls.Add(this.OccupationLookUpEdit);
            this.xtraScrollableControl3.Controls.Add(this.labelControl18);
            this.xtraScrollableControl3.Controls.Add(this.AadharNoTextEdit);
            this.xtraScrollableControl3.Controls.Add(this.labelControl12);
            this.xtraScrollableControl3.Controls.Add(this.OpenDateEdit);
            this.xtraScrollableControl3.Controls.Add(this.labelControl14);
            this.xtraScrollableControl3.Controls.Add(this.CloseDateEdit);
            this.xtraScrollableControl3.Controls.Add(this.labelControl19);
            this.xtraScrollableControl3.Controls.Add(this.LastTrxnDateEdit);
            this.xtraScrollableControl3.Controls.Add(this.labelControl16);
            this.xtraScrollableControl3.Controls.Add(this.FreezzSuspLookUpEdit);
            this.xtraScrollableControl3.Controls.Add(this.labelControl28);
            this.xtraScrollableControl3.Controls.Add(this.BranchButtonEdit);
            this.xtraScrollableControl3.Controls.Add(this.labelControl29);
            this.xtraScrollableControl3.Controls.Add(this.SubBranchButtonEdit);
            this.xtraScrollableControl3.Controls.Add(this.labelControl30);
            this.xtraScrollableControl3.Controls.Add(this.RMButtonEdit);
            this.xtraScrollableControl3.Controls.Add(this.labelControl6);
            this.xtraScrollableControl3.Controls.Add(this.FamilyGroupHelpButtonEdit);
            this.xtraScrollableControl3.Controls.Add(this.labelControl17);
            this.xtraScrollableControl3.Controls.Add(this.PANAadharVerifyLookUpEdit);
            this.xtraScrollableControl3.Controls.Add(this.labelControl3);
            this.xtraScrollableControl3.Controls.Add(this.ClientTypeLookUpEdit);
            this.xtraScrollableControl3.Controls.Add(this.NameVerificationCheckEdit);
            this.xtraScrollableControl3.Controls.Add(this.DormetClientFlagCheckEdit);
            this.xtraScrollableControl3.Controls.Add(this.ChargesMappingSimpleButton);
            this.xtraScrollableControl3.Controls.Add(this.BookConsumptionLedgerSimpleButton);
            this.xtraScrollableControl3.Controls.Add(this.FinancialLedgerQuerySimpleButton);
            this.xtraScrollableControl3.Controls.Add(this.ClientTransactionSimpleButton);
            this.xtraScrollableControl3.Controls.Add(this.ClientHoldingSimpleButton);
            this.xtraScrollableControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl3.Location = new System.Drawing.Point(0, 0);
            this.xtraScrollableControl3.Name = "xtraScrollableControl3";
            this.xtraScrollableControl3.Size = new System.Drawing.Size(1264, 202);
            this.xtraScrollableControl3.TabIndex = 0;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(10, 13);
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
            this.ClientCodeHelpButtonEdit.Location = new System.Drawing.Point(120, 10);
            this.ClientCodeHelpButtonEdit.Name = "ClientCodeHelpButtonEdit";
            this.ClientCodeHelpButtonEdit.Size = new System.Drawing.Size(180, 20);
            this.ClientCodeHelpButtonEdit.TabIndex = 2;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(310, 13);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(104, 13);
            this.labelControl1.TabIndex = 3;
            this.labelControl1.Text = "Client Name";
            // 
            // ClientNameTextEdit
            // 
            this.ClientNameTextEdit.Location = new System.Drawing.Point(420, 10);
            this.ClientNameTextEdit.Name = "ClientNameTextEdit";
            this.ClientNameTextEdit.Size = new System.Drawing.Size(180, 20);
            this.ClientNameTextEdit.TabIndex = 4;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(610, 13);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(104, 13);
            this.labelControl4.TabIndex = 5;
            this.labelControl4.Text = "PAN No";
            // 
            // PANNoTextEdit
            // 
            this.PANNoTextEdit.Location = new System.Drawing.Point(720, 10);
            this.PANNoTextEdit.Name = "PANNoTextEdit";
            this.PANNoTextEdit.Size = new System.Drawing.Size(180, 20);
            this.PANNoTextEdit.TabIndex = 6;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(910, 13);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(104, 13);
            this.labelControl5.TabIndex = 7;
            this.labelControl5.Text = "Status";
            // 
            // StatusLookUpEdit
            // 
            this.StatusLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.StatusLookUpEdit.Properties.NullText = "";
            this.StatusLookUpEdit.Location = new System.Drawing.Point(1020, 10);
            this.StatusLookUpEdit.Name = "StatusLookUpEdit";
            this.StatusLookUpEdit.Size = new System.Drawing.Size(180, 20);
            this.StatusLookUpEdit.TabIndex = 8;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(10, 39);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(104, 13);
            this.labelControl13.TabIndex = 9;
            this.labelControl13.Text = "Date Of Birth";
            // 
            // DateOfBirthEdit
            // 
            this.DateOfBirthEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DateOfBirthEdit.Location = new System.Drawing.Point(120, 36);
            this.DateOfBirthEdit.Name = "DateOfBirthEdit";
            this.DateOfBirthEdit.Size = new System.Drawing.Size(180, 20);
            this.DateOfBirthEdit.TabIndex = 10;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(310, 39);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(104, 13);
            this.labelControl7.TabIndex = 11;
            this.labelControl7.Text = "Category";
            // 
            // CategoryLookUpEdit
            // 
            this.CategoryLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CategoryLookUpEdit.Properties.NullText = "";
            this.CategoryLookUpEdit.Location = new System.Drawing.Point(420, 36);
            this.CategoryLookUpEdit.Name = "CategoryLookUpEdit";
            this.CategoryLookUpEdit.Size = new System.Drawing.Size(180, 20);
            this.CategoryLookUpEdit.TabIndex = 12;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(610, 39);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(104, 13);
            this.labelControl8.TabIndex = 13;
            this.labelControl8.Text = "Type";
            // 
            // TypeLookUpEdit
            // 
            this.TypeLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TypeLookUpEdit.Properties.NullText = "";
            this.TypeLookUpEdit.Location = new System.Drawing.Point(720, 36);
            this.TypeLookUpEdit.Name = "TypeLookUpEdit";
            this.TypeLookUpEdit.Size = new System.Drawing.Size(180, 20);
            this.TypeLookUpEdit.TabIndex = 14;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(910, 39);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(104, 13);
            this.labelControl9.TabIndex = 15;
            this.labelControl9.Text = "Sub Type";
            // 
            // SubTypeLookUpEdit
            // 
            this.SubTypeLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SubTypeLookUpEdit.Properties.NullText = "";
            this.SubTypeLookUpEdit.Location = new System.Drawing.Point(1020, 36);
            this.SubTypeLookUpEdit.Name = "SubTypeLookUpEdit";
            this.SubTypeLookUpEdit.Size = new System.Drawing.Size(180, 20);
            this.SubTypeLookUpEdit.TabIndex = 16;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(10, 65);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(104, 13);
            this.labelControl15.TabIndex = 17;
            this.labelControl15.Text = "Product Code";
            // 
            // ProductCodeLookUpEdit
            // 
            this.ProductCodeLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ProductCodeLookUpEdit.Properties.NullText = "";
            this.ProductCodeLookUpEdit.Location = new System.Drawing.Point(120, 62);
            this.ProductCodeLookUpEdit.Name = "ProductCodeLookUpEdit";
            this.ProductCodeLookUpEdit.Size = new System.Drawing.Size(180, 20);
            this.ProductCodeLookUpEdit.TabIndex = 18;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(310, 65);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(104, 13);
            this.labelControl10.TabIndex = 19;
            this.labelControl10.Text = "Father Name";
            // 
            // FatherNameTextEdit
            // 
            this.FatherNameTextEdit.Location = new System.Drawing.Point(420, 62);
            this.FatherNameTextEdit.Name = "FatherNameTextEdit";
            this.FatherNameTextEdit.Size = new System.Drawing.Size(180, 20);
            this.FatherNameTextEdit.TabIndex = 20;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(610, 65);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(104, 13);
            this.labelControl11.TabIndex = 21;
            this.labelControl11.Text = "Occupation";
            // 
            // OccupationLookUpEdit
            // 
            this.OccupationLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.OccupationLookUpEdit.Properties.NullText = "";
            this.OccupationLookUpEdit.Location = new System.Drawing.Point(720, 62);
            this.OccupationLookUpEdit.Name = "OccupationLookUpEdit";
            this.OccupationLookUpEdit.Size = new System.Drawing.Size(180, 20);
            this.OccupationLookUpEdit.TabIndex = 22;
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(910, 65);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(104, 13);
            this.labelControl18.TabIndex = 23;
            this.labelControl18.Text = "Aadhar No";
            // 
            // AadharNoTextEdit
            // 
            this.AadharNoTextEdit.Location = new System.Drawing.Point(1020, 62);
            this.AadharNoTextEdit.Name = "AadharNoTextEdit";
            this.AadharNoTextEdit.Size = new System.Drawing.Size(180, 20);
            this.AadharNoTextEdit.TabIndex = 24;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(10, 91);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(104, 13);
            this.labelControl12.TabIndex = 25;
            this.labelControl12.Text = "Open Date";
            // 
            // OpenDateEdit
            // 
            this.OpenDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.OpenDateEdit.Location = new System.Drawing.Point(120, 88);
            this.OpenDateEdit.Name = "OpenDateEdit";
            this.OpenDateEdit.Size = new System.Drawing.Size(180, 20);
            this.OpenDateEdit.TabIndex = 26;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(310, 91);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(104, 13);
            this.labelControl14.TabIndex = 27;
            this.labelControl14.Text = "Close Date";
            // 
            // CloseDateEdit
            // 
            this.CloseDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CloseDateEdit.Location = new System.Drawing.Point(420, 88);
            this.CloseDateEdit.Name = "CloseDateEdit";
            this.CloseDateEdit.Size = new System.Drawing.Size(180, 20);
            this.CloseDateEdit.TabIndex = 28;
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(610, 91);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(104, 13);
            this.labelControl19.TabIndex = 29;
            this.labelControl19.Text = "Last Trxn Date";
            // 
            // LastTrxnDateEdit
            // 
            this.LastTrxnDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LastTrxnDateEdit.Location = new System.Drawing.Point(720, 88);
            this.LastTrxnDateEdit.Name = "LastTrxnDateEdit";
            this.LastTrxnDateEdit.Size = new System.Drawing.Size(180, 20);
            this.LastTrxnDateEdit.TabIndex = 30;
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(910, 91);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(104, 13);
            this.labelControl16.TabIndex = 31;
            this.labelControl16.Text = "Freeze/Suspension";
            // 
            // FreezzSuspLookUpEdit
            // 
            this.FreezzSuspLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.FreezzSuspLookUpEdit.Properties.NullText = "";
            this.FreezzSuspLookUpEdit.Location = new System.Drawing.Point(1020, 88);
            this.FreezzSuspLookUpEdit.Name = "FreezzSuspLookUpEdit";
            this.FreezzSuspLookUpEdit.Size = new System.Drawing.Size(180, 20);
            this.FreezzSuspLookUpEdit.TabIndex = 32;
            // 
            // labelControl28
            // 
            this.labelControl28.Location = new System.Drawing.Point(10, 117);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(104, 13);
            this.labelControl28.TabIndex = 33;
            this.labelControl28.Text = "Branch";
            // 
            // BranchButtonEdit
            // 
            this.BranchButtonEdit.HelpType = Dravonix.Desktop.CDSLHelpTypeEnum.Branch;
            this.BranchButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.BranchButtonEdit.Location = new System.Drawing.Point(120, 114);
            this.BranchButtonEdit.Name = "BranchButtonEdit";
            this.BranchButtonEdit.Size = new System.Drawing.Size(180, 20);
            this.BranchButtonEdit.TabIndex = 34;
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(310, 117);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(104, 13);
            this.labelControl29.TabIndex = 35;
            this.labelControl29.Text = "Sub Branch";
            // 
            // SubBranchButtonEdit
            // 
            this.SubBranchButtonEdit.HelpType = Dravonix.Desktop.CDSLHelpTypeEnum.SubBranch;
            this.SubBranchButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.SubBranchButtonEdit.Location = new System.Drawing.Point(420, 114);
            this.SubBranchButtonEdit.Name = "SubBranchButtonEdit";
            this.SubBranchButtonEdit.Size = new System.Drawing.Size(180, 20);
            this.SubBranchButtonEdit.TabIndex = 36;
            // 
            // labelControl30
            // 
            this.labelControl30.Location = new System.Drawing.Point(610, 117);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.Size = new System.Drawing.Size(104, 13);
            this.labelControl30.TabIndex = 37;
            this.labelControl30.Text = "RM";
            // 
            // RMButtonEdit
            // 
            this.RMButtonEdit.HelpType = Dravonix.Desktop.CDSLHelpTypeEnum.RM;
            this.RMButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.RMButtonEdit.Location = new System.Drawing.Point(720, 114);
            this.RMButtonEdit.Name = "RMButtonEdit";
            this.RMButtonEdit.Size = new System.Drawing.Size(180, 20);
            this.RMButtonEdit.TabIndex = 38;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(910, 117);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(104, 13);
            this.labelControl6.TabIndex = 39;
            this.labelControl6.Text = "Family Group";
            // 
            // FamilyGroupHelpButtonEdit
            // 
            this.FamilyGroupHelpButtonEdit.HelpType = Dravonix.Desktop.CDSLHelpTypeEnum.FamilyGroup;
            this.FamilyGroupHelpButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.FamilyGroupHelpButtonEdit.Location = new System.Drawing.Point(1020, 114);
            this.FamilyGroupHelpButtonEdit.Name = "FamilyGroupHelpButtonEdit";
            this.FamilyGroupHelpButtonEdit.Size = new System.Drawing.Size(180, 20);
            this.FamilyGroupHelpButtonEdit.TabIndex = 40;
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(10, 143);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(104, 13);
            this.labelControl17.TabIndex = 41;
            this.labelControl17.Text = "PAN Aadhar Link";
            // 
            // PANAadharVerifyLookUpEdit
            // 
            this.PANAadharVerifyLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.PANAadharVerifyLookUpEdit.Properties.NullText = "";
            this.PANAadharVerifyLookUpEdit.Location = new System.Drawing.Point(120, 140);
            this.PANAadharVerifyLookUpEdit.Name = "PANAadharVerifyLookUpEdit";
            this.PANAadharVerifyLookUpEdit.Size = new System.Drawing.Size(180, 20);
            this.PANAadharVerifyLookUpEdit.TabIndex = 42;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(310, 143);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(104, 13);
            this.labelControl3.TabIndex = 43;
            this.labelControl3.Text = "Client Type";
            // 
            // ClientTypeLookUpEdit
            // 
            this.ClientTypeLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ClientTypeLookUpEdit.Properties.NullText = "";
            this.ClientTypeLookUpEdit.Location = new System.Drawing.Point(420, 140);
            this.ClientTypeLookUpEdit.Name = "ClientTypeLookUpEdit";
            this.ClientTypeLookUpEdit.Size = new System.Drawing.Size(180, 20);
            this.ClientTypeLookUpEdit.TabIndex = 44;
            // 
            // NameVerificationCheckEdit
            // 
            this.NameVerificationCheckEdit.Location = new System.Drawing.Point(720, 140);
            this.NameVerificationCheckEdit.Name = "NameVerificationCheckEdit";
            this.NameVerificationCheckEdit.Properties.Caption = "Name Verified";
            this.NameVerificationCheckEdit.Properties.ValueChecked = "Y";
            this.NameVerificationCheckEdit.Properties.ValueUnchecked = "N";
            this.NameVerificationCheckEdit.Size = new System.Drawing.Size(180, 20);
            this.NameVerificationCheckEdit.TabIndex = 45;
            // 
            // DormetClientFlagCheckEdit
            // 
            this.DormetClientFlagCheckEdit.Location = new System.Drawing.Point(1020, 140);
            this.DormetClientFlagCheckEdit.Name = "DormetClientFlagCheckEdit";
            this.DormetClientFlagCheckEdit.Properties.Caption = "Dormant Client";
            this.DormetClientFlagCheckEdit.Properties.ValueChecked = "Y";
            this.DormetClientFlagCheckEdit.Properties.ValueUnchecked = "N";
            this.DormetClientFlagCheckEdit.Size = new System.Drawing.Size(180, 20);
            this.DormetClientFlagCheckEdit.TabIndex = 46;
            // 
            // ChargesMappingSimpleButton
            // 
            this.ChargesMappingSimpleButton.Enabled = false;
            this.ChargesMappingSimpleButton.Location = new System.Drawing.Point(10, 170);
            this.ChargesMappingSimpleButton.Name = "ChargesMappingSimpleButton";
            this.ChargesMappingSimpleButton.Size = new System.Drawing.Size(170, 23);
            this.ChargesMappingSimpleButton.TabIndex = 100;
            this.ChargesMappingSimpleButton.Text = "Charges Mapping";
            // 
            // BookConsumptionLedgerSimpleButton
            // 
            this.BookConsumptionLedgerSimpleButton.Enabled = false;
            this.BookConsumptionLedgerSimpleButton.Location = new System.Drawing.Point(190, 170);
            this.BookConsumptionLedgerSimpleButton.Name = "BookConsumptionLedgerSimpleButton";
            this.BookConsumptionLedgerSimpleButton.Size = new System.Drawing.Size(170, 23);
            this.BookConsumptionLedgerSimpleButton.TabIndex = 101;
            this.BookConsumptionLedgerSimpleButton.Text = "Book Consumption Ledger";
            // 
            // FinancialLedgerQuerySimpleButton
            // 
            this.FinancialLedgerQuerySimpleButton.Enabled = false;
            this.FinancialLedgerQuerySimpleButton.Location = new System.Drawing.Point(370, 170);
            this.FinancialLedgerQuerySimpleButton.Name = "FinancialLedgerQuerySimpleButton";
            this.FinancialLedgerQuerySimpleButton.Size = new System.Drawing.Size(170, 23);
            this.FinancialLedgerQuerySimpleButton.TabIndex = 102;
            this.FinancialLedgerQuerySimpleButton.Text = "Financial Ledger Query";
            // 
            // ClientTransactionSimpleButton
            // 
            this.ClientTransactionSimpleButton.Enabled = false;
            this.ClientTransactionSimpleButton.Location = new System.Drawing.Point(550, 170);
            this.ClientTransactionSimpleButton.Name = "ClientTransactionSimpleButton";
            this.ClientTransactionSimpleButton.Size = new System.Drawing.Size(170, 23);
            this.ClientTransactionSimpleButton.TabIndex = 103;
            this.ClientTransactionSimpleButton.Text = "Client Transaction";
            // 
            // ClientHoldingSimpleButton
            // 
            this.ClientHoldingSimpleButton.Enabled = false;
            this.ClientHoldingSimpleButton.Location = new System.Drawing.Point(730, 170);
            this.ClientHoldingSimpleButton.Name = "ClientHoldingSimpleButton";
            this.ClientHoldingSimpleButton.Size = new System.Drawing.Size(170, 23);
            this.ClientHoldingSimpleButton.TabIndex = 104;
            this.ClientHoldingSimpleButton.Text = "Client Holding";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(1264, 580);
            this.xtraTabControl1.TabIndex = 1;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage10,
            this.xtraTabPage2,
            this.xtraTabPage8,
            this.xtraTabPage4,
            this.xtraTabPage6,
            this.xtraTabPage7,
            this.xtraTabPage3,
            this.xtraTabPage5,
            this.xtraTabPage9,
            this.xtraTabPage11});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.ocdslAddress1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(1258, 552);
            this.xtraTabPage1.Text = "Address / Contact";
            // 
            // ocdslAddress1
            // 
            this.ocdslAddress1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ocdslAddress1.Location = new System.Drawing.Point(0, 0);
            this.ocdslAddress1.Name = "ocdslAddress1";
            this.ocdslAddress1.Size = new System.Drawing.Size(1258, 552);
            this.ocdslAddress1.TabIndex = 0;
            // 
            // xtraTabPage10
            // 
            this.xtraTabPage10.Controls.Add(this.ocdslboProductMasterControl1);
            this.xtraTabPage10.Name = "xtraTabPage10";
            this.xtraTabPage10.Size = new System.Drawing.Size(1258, 552);
            this.xtraTabPage10.Text = "BO Product Detail";
            // 
            // ocdslboProductMasterControl1
            // 
            this.ocdslboProductMasterControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ocdslboProductMasterControl1.Location = new System.Drawing.Point(0, 0);
            this.ocdslboProductMasterControl1.Name = "ocdslboProductMasterControl1";
            this.ocdslboProductMasterControl1.Size = new System.Drawing.Size(1258, 552);
            this.ocdslboProductMasterControl1.TabIndex = 0;
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.ocdslBankDetail1);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(1258, 552);
            this.xtraTabPage2.Text = "Bank Detail";
            // 
            // ocdslBankDetail1
            // 
            this.ocdslBankDetail1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ocdslBankDetail1.Location = new System.Drawing.Point(0, 0);
            this.ocdslBankDetail1.Name = "ocdslBankDetail1";
            this.ocdslBankDetail1.Size = new System.Drawing.Size(1258, 552);
            this.ocdslBankDetail1.TabIndex = 0;
            // 
            // xtraTabPage8
            // 
            this.xtraTabPage8.Controls.Add(this.ocdslOtherHolding1);
            this.xtraTabPage8.Name = "xtraTabPage8";
            this.xtraTabPage8.Size = new System.Drawing.Size(1258, 552);
            this.xtraTabPage8.Text = "Other Holders";
            // 
            // ocdslOtherHolding1
            // 
            this.ocdslOtherHolding1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ocdslOtherHolding1.Location = new System.Drawing.Point(0, 0);
            this.ocdslOtherHolding1.Name = "ocdslOtherHolding1";
            this.ocdslOtherHolding1.Size = new System.Drawing.Size(1258, 552);
            this.ocdslOtherHolding1.TabIndex = 0;
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Controls.Add(this.ocdslNomineeAddress1);
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Size = new System.Drawing.Size(1258, 552);
            this.xtraTabPage4.Text = "Nominee Detail";
            // 
            // ocdslNomineeAddress1
            // 
            this.ocdslNomineeAddress1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ocdslNomineeAddress1.Location = new System.Drawing.Point(0, 0);
            this.ocdslNomineeAddress1.Name = "ocdslNomineeAddress1";
            this.ocdslNomineeAddress1.Size = new System.Drawing.Size(1258, 552);
            this.ocdslNomineeAddress1.TabIndex = 0;
            // 
            // xtraTabPage6
            // 
            this.xtraTabPage6.Controls.Add(this.oClientBrokOfficeDetail1);
            this.xtraTabPage6.Name = "xtraTabPage6";
            this.xtraTabPage6.Size = new System.Drawing.Size(1258, 552);
            this.xtraTabPage6.Text = "Back Office Detail";
            // 
            // oClientBrokOfficeDetail1
            // 
            this.oClientBrokOfficeDetail1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.oClientBrokOfficeDetail1.Location = new System.Drawing.Point(0, 0);
            this.oClientBrokOfficeDetail1.Name = "oClientBrokOfficeDetail1";
            this.oClientBrokOfficeDetail1.Size = new System.Drawing.Size(1258, 552);
            this.oClientBrokOfficeDetail1.TabIndex = 0;
            // 
            // xtraTabPage7
            // 
            this.xtraTabPage7.Controls.Add(this.ocdslPictureEdit1);
            this.xtraTabPage7.Name = "xtraTabPage7";
            this.xtraTabPage7.Size = new System.Drawing.Size(1258, 552);
            this.xtraTabPage7.Text = "Signature";
            // 
            // ocdslPictureEdit1
            // 
            this.ocdslPictureEdit1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ocdslPictureEdit1.Location = new System.Drawing.Point(0, 0);
            this.ocdslPictureEdit1.Name = "ocdslPictureEdit1";
            this.ocdslPictureEdit1.Size = new System.Drawing.Size(1258, 552);
            this.ocdslPictureEdit1.TabIndex = 0;
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.POADetailGridControl);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(1258, 552);
            this.xtraTabPage3.Text = "POA Detail";
            // 
            // xtraTabPage5
            // 
            this.xtraTabPage5.Controls.Add(this.AuthGridControl);
            this.xtraTabPage5.Name = "xtraTabPage5";
            this.xtraTabPage5.Size = new System.Drawing.Size(1258, 552);
            this.xtraTabPage5.Text = "Authorised Signatory";
            // 
            // xtraTabPage9
            // 
            this.xtraTabPage9.Controls.Add(this.BOUCCLinkingGridControl);
            this.xtraTabPage9.Name = "xtraTabPage9";
            this.xtraTabPage9.Size = new System.Drawing.Size(1258, 552);
            this.xtraTabPage9.Text = "UCC Linking";
            // 
            // xtraTabPage11
            // 
            this.xtraTabPage11.Controls.Add(this.ORemarkDetailControl);
            this.xtraTabPage11.Name = "xtraTabPage11";
            this.xtraTabPage11.Size = new System.Drawing.Size(1258, 552);
            this.xtraTabPage11.Text = "Remark";
            // 
            // ORemarkDetailControl
            // 
            this.ORemarkDetailControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ORemarkDetailControl.Location = new System.Drawing.Point(0, 0);
            this.ORemarkDetailControl.Name = "ORemarkDetailControl";
            this.ORemarkDetailControl.Size = new System.Drawing.Size(1258, 552);
            this.ORemarkDetailControl.TabIndex = 0;
            // 
            // POADetailGridControl
            // 
            this.POADetailGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.POADetailGridControl.Location = new System.Drawing.Point(0, 0);
            this.POADetailGridControl.MainView = this.POADetailGridView;
            this.POADetailGridControl.Name = "POADetailGridControl";
            this.POADetailGridControl.Size = new System.Drawing.Size(1200, 400);
            this.POADetailGridControl.TabIndex = 0;
            this.POADetailGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.POADetailGridView});
            // 
            // POADetailGridView
            // 
            this.POADetailGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10});
            this.POADetailGridView.GridControl = this.POADetailGridControl;
            this.POADetailGridView.Name = "POADetailGridView";
            this.POADetailGridView.OptionsBehavior.Editable = false;
            this.POADetailGridView.OptionsView.ColumnAutoWidth = false;
            this.POADetailGridView.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Holder";
            this.gridColumn1.FieldName = "HolderID";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 120;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "POA ID";
            this.gridColumn2.FieldName = "POAID";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 120;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "POA Name";
            this.gridColumn3.FieldName = "POAName";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn3.Width = 120;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "POA Type";
            this.gridColumn4.FieldName = "POAType";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            this.gridColumn4.Width = 120;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "POA Reg. No";
            this.gridColumn5.FieldName = "POARegNo";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 4;
            this.gridColumn5.Width = 120;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Status";
            this.gridColumn6.FieldName = "Status";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 5;
            this.gridColumn6.Width = 120;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Active Date";
            this.gridColumn7.FieldName = "ActiveDate";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 6;
            this.gridColumn7.Width = 120;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "Inactive Date";
            this.gridColumn8.FieldName = "InActiveDate";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 7;
            this.gridColumn8.Width = 120;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "Setup Date";
            this.gridColumn9.FieldName = "POASetupDate";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 8;
            this.gridColumn9.Width = 120;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "Remark";
            this.gridColumn10.FieldName = "POARemark";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 9;
            this.gridColumn10.Width = 120;
            // 
            // AuthGridControl
            // 
            this.AuthGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AuthGridControl.Location = new System.Drawing.Point(0, 0);
            this.AuthGridControl.MainView = this.AuthGridView;
            this.AuthGridControl.Name = "AuthGridControl";
            this.AuthGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.SignatureRepositoryItemButtonEdit});
            this.AuthGridControl.Size = new System.Drawing.Size(1200, 400);
            this.AuthGridControl.TabIndex = 0;
            this.AuthGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.AuthGridView});
            // 
            // AuthGridView
            // 
            this.AuthGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn11,
            this.gridColumn12,
            this.gridColumn13,
            this.gridColumn14,
            this.gridColumn15,
            this.gridColumn16,
            this.gridColumn17,
            this.gridColumn18,
            this.gridColumn19,
            this.gridColumn20,
            this.gridColumn21,
            this.gridColumn22,
            this.gridColumn29});
            this.AuthGridView.GridControl = this.AuthGridControl;
            this.AuthGridView.Name = "AuthGridView";
            this.AuthGridView.OptionsView.ColumnAutoWidth = false;
            this.AuthGridView.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "Holder";
            this.gridColumn11.FieldName = "HolderID";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.OptionsColumn.ReadOnly = true;
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 0;
            this.gridColumn11.Width = 120;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "Seq. No";
            this.gridColumn12.FieldName = "SequenceNo";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.OptionsColumn.ReadOnly = true;
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 1;
            this.gridColumn12.Width = 120;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "Name";
            this.gridColumn13.FieldName = "AuthName";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.OptionsColumn.ReadOnly = true;
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 2;
            this.gridColumn13.Width = 120;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "Remark";
            this.gridColumn14.FieldName = "AuthRemark";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.OptionsColumn.ReadOnly = true;
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 3;
            this.gridColumn14.Width = 120;
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "Name Change Code";
            this.gridColumn15.FieldName = "AuthNameChangeCode";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.OptionsColumn.ReadOnly = true;
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 4;
            this.gridColumn15.Width = 120;
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "ISD";
            this.gridColumn16.FieldName = "AuthISDPhone";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.OptionsColumn.ReadOnly = true;
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 5;
            this.gridColumn16.Width = 120;
            // 
            // gridColumn17
            // 
            this.gridColumn17.Caption = "Phone No";
            this.gridColumn17.FieldName = "AuthPhoneNo";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.OptionsColumn.ReadOnly = true;
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 6;
            this.gridColumn17.Width = 120;
            // 
            // gridColumn18
            // 
            this.gridColumn18.Caption = "Email ID";
            this.gridColumn18.FieldName = "AuthEmailID";
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.OptionsColumn.ReadOnly = true;
            this.gridColumn18.Visible = true;
            this.gridColumn18.VisibleIndex = 7;
            this.gridColumn18.Width = 120;
            // 
            // gridColumn19
            // 
            this.gridColumn19.Caption = "UID";
            this.gridColumn19.FieldName = "AuthUID";
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.OptionsColumn.ReadOnly = true;
            this.gridColumn19.Visible = true;
            this.gridColumn19.VisibleIndex = 8;
            this.gridColumn19.Width = 120;
            // 
            // gridColumn20
            // 
            this.gridColumn20.Caption = "UID Flag";
            this.gridColumn20.FieldName = "AuthUIDFlag";
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.OptionsColumn.ReadOnly = true;
            this.gridColumn20.Visible = true;
            this.gridColumn20.VisibleIndex = 9;
            this.gridColumn20.Width = 120;
            // 
            // gridColumn21
            // 
            this.gridColumn21.Caption = "Account ID";
            this.gridColumn21.FieldName = "AccountID";
            this.gridColumn21.Name = "gridColumn21";
            this.gridColumn21.OptionsColumn.ReadOnly = true;
            this.gridColumn21.Visible = true;
            this.gridColumn21.VisibleIndex = 10;
            this.gridColumn21.Width = 120;
            // 
            // gridColumn22
            // 
            this.gridColumn22.Caption = "Firm ID";
            this.gridColumn22.FieldName = "FirmID";
            this.gridColumn22.Name = "gridColumn22";
            this.gridColumn22.OptionsColumn.ReadOnly = true;
            this.gridColumn22.Visible = true;
            this.gridColumn22.VisibleIndex = 11;
            this.gridColumn22.Width = 120;
            // 
            // gridColumn29
            // 
            this.gridColumn29.Caption = "Signature";
            this.gridColumn29.ColumnEdit = this.SignatureRepositoryItemButtonEdit;
            this.gridColumn29.FieldName = "Signature";
            this.gridColumn29.Name = "gridColumn29";
            this.gridColumn29.Visible = true;
            this.gridColumn29.VisibleIndex = 12;
            this.gridColumn29.Width = 120;
            // 
            // BOUCCLinkingGridControl
            // 
            this.BOUCCLinkingGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BOUCCLinkingGridControl.Location = new System.Drawing.Point(0, 0);
            this.BOUCCLinkingGridControl.MainView = this.BOUCCLinkingGridView;
            this.BOUCCLinkingGridControl.Name = "BOUCCLinkingGridControl";
            this.BOUCCLinkingGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ExchangeIDRepositoryItemLookUpEdit,
            this.SegmentIDRepositoryItemLookUpEdit});
            this.BOUCCLinkingGridControl.Size = new System.Drawing.Size(1200, 400);
            this.BOUCCLinkingGridControl.TabIndex = 0;
            this.BOUCCLinkingGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.BOUCCLinkingGridView});
            // 
            // BOUCCLinkingGridView
            // 
            this.BOUCCLinkingGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn23,
            this.gridColumn24,
            this.gridColumn25,
            this.gridColumn26,
            this.gridColumn27,
            this.gridColumn28});
            this.BOUCCLinkingGridView.GridControl = this.BOUCCLinkingGridControl;
            this.BOUCCLinkingGridView.Name = "BOUCCLinkingGridView";
            this.BOUCCLinkingGridView.OptionsBehavior.Editable = false;
            this.BOUCCLinkingGridView.OptionsView.ColumnAutoWidth = false;
            this.BOUCCLinkingGridView.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn23
            // 
            this.gridColumn23.Caption = "Exchange ID";
            this.gridColumn23.ColumnEdit = this.ExchangeIDRepositoryItemLookUpEdit;
            this.gridColumn23.FieldName = "ExchangeID";
            this.gridColumn23.Name = "gridColumn23";
            this.gridColumn23.Visible = true;
            this.gridColumn23.VisibleIndex = 0;
            this.gridColumn23.Width = 120;
            // 
            // gridColumn24
            // 
            this.gridColumn24.Caption = "Segment ID";
            this.gridColumn24.ColumnEdit = this.SegmentIDRepositoryItemLookUpEdit;
            this.gridColumn24.FieldName = "SegmentID";
            this.gridColumn24.Name = "gridColumn24";
            this.gridColumn24.Visible = true;
            this.gridColumn24.VisibleIndex = 1;
            this.gridColumn24.Width = 120;
            // 
            // gridColumn25
            // 
            this.gridColumn25.Caption = "Purpose Code";
            this.gridColumn25.FieldName = "PurposeCode";
            this.gridColumn25.Name = "gridColumn25";
            this.gridColumn25.Visible = true;
            this.gridColumn25.VisibleIndex = 2;
            this.gridColumn25.Width = 120;
            // 
            // gridColumn26
            // 
            this.gridColumn26.Caption = "UCC";
            this.gridColumn26.FieldName = "UCC";
            this.gridColumn26.Name = "gridColumn26";
            this.gridColumn26.Visible = true;
            this.gridColumn26.VisibleIndex = 3;
            this.gridColumn26.Width = 120;
            // 
            // gridColumn27
            // 
            this.gridColumn27.Caption = "CM ID";
            this.gridColumn27.FieldName = "CMID";
            this.gridColumn27.Name = "gridColumn27";
            this.gridColumn27.Visible = true;
            this.gridColumn27.VisibleIndex = 4;
            this.gridColumn27.Width = 120;
            // 
            // gridColumn28
            // 
            this.gridColumn28.Caption = "TM Code";
            this.gridColumn28.FieldName = "TMCode";
            this.gridColumn28.Name = "gridColumn28";
            this.gridColumn28.Visible = true;
            this.gridColumn28.VisibleIndex = 5;
            this.gridColumn28.Width = 120;
            // 
            // ExchangeIDRepositoryItemLookUpEdit
            // 
            this.ExchangeIDRepositoryItemLookUpEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ExchangeIDRepositoryItemLookUpEdit.Name = "ExchangeIDRepositoryItemLookUpEdit";
            this.ExchangeIDRepositoryItemLookUpEdit.NullText = "";
            // 
            // SegmentIDRepositoryItemLookUpEdit
            // 
            this.SegmentIDRepositoryItemLookUpEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SegmentIDRepositoryItemLookUpEdit.Name = "SegmentIDRepositoryItemLookUpEdit";
            this.SegmentIDRepositoryItemLookUpEdit.NullText = "";
            // 
            // SignatureRepositoryItemButtonEdit
            // 
            this.SignatureRepositoryItemButtonEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.SignatureRepositoryItemButtonEdit.Name = "SignatureRepositoryItemButtonEdit";
            this.SignatureRepositoryItemButtonEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // CDSLClientMasterDetailViewForm
            // 
            this.ClientSize = new System.Drawing.Size(1264, 821);
            this.Controls.Add(this.splitContainerControl1);
            this.Name = "CDSLClientMasterDetailViewForm";
            this.Text = "CDSL Client Master";
            ((System.ComponentModel.ISupportInitialize)(this.BOUCCLinkingGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BOUCCLinkingGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AuthGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AuthGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.POADetailGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.POADetailGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SignatureRepositoryItemButtonEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SegmentIDRepositoryItemLookUpEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExchangeIDRepositoryItemLookUpEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DormetClientFlagCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NameVerificationCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientTypeLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PANAadharVerifyLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FamilyGroupHelpButtonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RMButtonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SubBranchButtonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BranchButtonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FreezzSuspLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LastTrxnDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CloseDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OpenDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AadharNoTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OccupationLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FatherNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProductCodeLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SubTypeLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TypeLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CategoryLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateOfBirthEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StatusLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PANNoTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientCodeHelpButtonEdit.Properties)).EndInit();
            this.xtraScrollableControl3.ResumeLayout(false);
            this.xtraTabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage10.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            this.xtraTabPage8.ResumeLayout(false);
            this.xtraTabPage4.ResumeLayout(false);
            this.xtraTabPage6.ResumeLayout(false);
            this.xtraTabPage7.ResumeLayout(false);
            this.xtraTabPage3.ResumeLayout(false);
            this.xtraTabPage5.ResumeLayout(false);
            this.xtraTabPage9.ResumeLayout(false);
            this.xtraTabPage11.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
