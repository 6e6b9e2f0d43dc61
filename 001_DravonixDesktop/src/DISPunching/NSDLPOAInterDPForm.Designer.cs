namespace Dravonix.Desktop.DISPunching
{
    public partial class NSDLPOAInterDPForm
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.onsdlPictureEdit1 = new Dravonix.Desktop.Controls.NSDLControls.ONSDLPictureEdit();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.PrefixTextEdit = new Dravonix.Desktop.Controls.OTextEdit();
            this.DISNoTextEdit = new Dravonix.Desktop.Controls.OTextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.ModeLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.StatusTextEdit = new Dravonix.Desktop.Controls.OTextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.AccountIDHelpButtonEdit = new Dravonix.Desktop.Controls.NSDLControls.ONSDLHelpButtonEdit();
            this.NameTextEdit = new Dravonix.Desktop.Controls.OTextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.NoOfInstructionTextEdit = new Dravonix.Desktop.Controls.OTextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.ExecutionDateEdit = new Dravonix.Desktop.Controls.ODateEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.TrxnValueTextEdit = new Dravonix.Desktop.Controls.OTextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.FinancialBalanceTextEdit = new Dravonix.Desktop.Controls.OTextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.TradingDateEdit = new Dravonix.Desktop.Controls.ODateEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.HoldingDateEdit = new Dravonix.Desktop.Controls.ODateEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.LastTradingDateEdit = new Dravonix.Desktop.Controls.ODateEdit();
            this.HighValueCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.DormantCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.CMBPIDTextEdit = new Dravonix.Desktop.Controls.OTextEdit();
            this.CMBPNameTextEdit = new Dravonix.Desktop.Controls.OTextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.CCIDTextEdit = new Dravonix.Desktop.Controls.OTextEdit();
            this.CCNameTextEdit = new Dravonix.Desktop.Controls.OTextEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.MarketTypeLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.NSDLSettlementNoTextEdit = new Dravonix.Desktop.Controls.OTextEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.CDSLSettlementNoDetailTextEdit = new Dravonix.Desktop.Controls.OTextEdit();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.TradeReasonLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.FamilyTreeListLookUpEdit = new DevExpress.XtraEditors.TreeListLookUpEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.FromDateEdit = new Dravonix.Desktop.Controls.ODateEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.ToDateEdit = new Dravonix.Desktop.Controls.ODateEdit();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.FilePathTextEdit = new Dravonix.Desktop.Controls.OTextEdit();
            this.SelectFileSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.gridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn24 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn25 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn26 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn27 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn28 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn29 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ClientIDRepository = new Dravonix.Desktop.Controls.NSDLControls.ONSDLRepositoryHelpButtonEdit();
            this.DPIDRepository = new Dravonix.Desktop.Controls.NSDLControls.ONSDLRepositoryHelpButtonEdit();
            this.ISINRepository = new Dravonix.Desktop.Controls.NSDLControls.ONSDLRepositoryHelpButtonEdit();
            this.EvaluatedValueRepository = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.WCFCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.PaymentModeLookUpEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.StampDutyLookUpEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.SourceIDRepositoryItemButtonEdit = new Dravonix.Desktop.Controls.NSDLControls.ONSDLRepositoryHelpButtonEdit();
            this.UCCLinkingPopupContainerEdit = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.BlockIndicatorRepositoryItemLookUpEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrefixTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DISNoTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModeLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StatusTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccountIDHelpButtonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NoOfInstructionTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExecutionDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TrxnValueTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FinancialBalanceTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TradingDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HoldingDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LastTradingDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HighValueCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DormantCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CMBPIDTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CMBPNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CCIDTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CCNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MarketTypeLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NSDLSettlementNoTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CDSLSettlementNoDetailTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TradeReasonLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FamilyTreeListLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FromDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FilePathTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientIDRepository)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DPIDRepository)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ISINRepository)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EvaluatedValueRepository)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WCFCheckEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentModeLookUpEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StampDutyLookUpEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SourceIDRepositoryItemButtonEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCCLinkingPopupContainerEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BlockIndicatorRepositoryItemLookUpEdit)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.splitContainerControl2);
            this.splitContainerControl1.Panel2.Controls.Add(this.gridControl1);
            this.splitContainerControl1.Size = new System.Drawing.Size(1100, 680);
            this.splitContainerControl1.SplitterPosition = 262;
            this.splitContainerControl1.TabIndex = 0;
            // 
            // splitContainerControl2
            // 
            this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl2.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl2.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl2.Name = "splitContainerControl2";
            this.splitContainerControl2.Panel1.Controls.Add(this.groupControl1);
            this.splitContainerControl2.Panel2.Controls.Add(this.onsdlPictureEdit1);
            this.splitContainerControl2.Size = new System.Drawing.Size(1100, 262);
            this.splitContainerControl2.SplitterPosition = 200;
            this.splitContainerControl2.TabIndex = 0;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.PrefixTextEdit);
            this.groupControl1.Controls.Add(this.DISNoTextEdit);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.ModeLookUpEdit);
            this.groupControl1.Controls.Add(this.labelControl7);
            this.groupControl1.Controls.Add(this.StatusTextEdit);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.AccountIDHelpButtonEdit);
            this.groupControl1.Controls.Add(this.NameTextEdit);
            this.groupControl1.Controls.Add(this.labelControl10);
            this.groupControl1.Controls.Add(this.NoOfInstructionTextEdit);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.ExecutionDateEdit);
            this.groupControl1.Controls.Add(this.labelControl6);
            this.groupControl1.Controls.Add(this.TrxnValueTextEdit);
            this.groupControl1.Controls.Add(this.labelControl11);
            this.groupControl1.Controls.Add(this.FinancialBalanceTextEdit);
            this.groupControl1.Controls.Add(this.labelControl8);
            this.groupControl1.Controls.Add(this.TradingDateEdit);
            this.groupControl1.Controls.Add(this.labelControl9);
            this.groupControl1.Controls.Add(this.HoldingDateEdit);
            this.groupControl1.Controls.Add(this.labelControl12);
            this.groupControl1.Controls.Add(this.LastTradingDateEdit);
            this.groupControl1.Controls.Add(this.HighValueCheckEdit);
            this.groupControl1.Controls.Add(this.DormantCheckEdit);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.CMBPIDTextEdit);
            this.groupControl1.Controls.Add(this.CMBPNameTextEdit);
            this.groupControl1.Controls.Add(this.labelControl13);
            this.groupControl1.Controls.Add(this.CCIDTextEdit);
            this.groupControl1.Controls.Add(this.CCNameTextEdit);
            this.groupControl1.Controls.Add(this.labelControl14);
            this.groupControl1.Controls.Add(this.MarketTypeLookUpEdit);
            this.groupControl1.Controls.Add(this.labelControl15);
            this.groupControl1.Controls.Add(this.NSDLSettlementNoTextEdit);
            this.groupControl1.Controls.Add(this.labelControl18);
            this.groupControl1.Controls.Add(this.CDSLSettlementNoDetailTextEdit);
            this.groupControl1.Controls.Add(this.labelControl20);
            this.groupControl1.Controls.Add(this.TradeReasonLookUpEdit);
            this.groupControl1.Controls.Add(this.labelControl19);
            this.groupControl1.Controls.Add(this.FamilyTreeListLookUpEdit);
            this.groupControl1.Controls.Add(this.labelControl16);
            this.groupControl1.Controls.Add(this.FromDateEdit);
            this.groupControl1.Controls.Add(this.labelControl17);
            this.groupControl1.Controls.Add(this.ToDateEdit);
            this.groupControl1.Controls.Add(this.labelControl21);
            this.groupControl1.Controls.Add(this.FilePathTextEdit);
            this.groupControl1.Controls.Add(this.SelectFileSimpleButton);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(895, 262);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Slip Detail";
            // 
            // onsdlPictureEdit1
            // 
            this.onsdlPictureEdit1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.onsdlPictureEdit1.Location = new System.Drawing.Point(0, 0);
            this.onsdlPictureEdit1.Name = "onsdlPictureEdit1";
            this.onsdlPictureEdit1.Size = new System.Drawing.Size(200, 262);
            this.onsdlPictureEdit1.TabIndex = 0;
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ClientIDRepository,
            this.DPIDRepository,
            this.ISINRepository,
            this.EvaluatedValueRepository,
            this.WCFCheckEdit,
            this.PaymentModeLookUpEdit,
            this.StampDutyLookUpEdit,
            this.SourceIDRepositoryItemButtonEdit,
            this.UCCLinkingPopupContainerEdit,
            this.BlockIndicatorRepositoryItemLookUpEdit});
            this.gridControl1.Size = new System.Drawing.Size(1100, 413);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn21,
            this.gridColumn22,
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10,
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
            this.gridColumn23,
            this.gridColumn24,
            this.gridColumn25,
            this.gridColumn26,
            this.gridColumn27,
            this.gridColumn28,
            this.gridColumn29});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl1
            // 
            this.labelControl1.Text = "DIS No";
            this.labelControl1.Location = new System.Drawing.Point(10, 33);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(80, 13);
            this.labelControl1.TabIndex = 0;
            // 
            // PrefixTextEdit
            // 
            this.PrefixTextEdit.Location = new System.Drawing.Point(96, 30);
            this.PrefixTextEdit.Name = "PrefixTextEdit";
            this.PrefixTextEdit.Size = new System.Drawing.Size(50, 20);
            this.PrefixTextEdit.TabIndex = 1;
            // 
            // DISNoTextEdit
            // 
            this.DISNoTextEdit.Location = new System.Drawing.Point(152, 30);
            this.DISNoTextEdit.Name = "DISNoTextEdit";
            this.DISNoTextEdit.Size = new System.Drawing.Size(100, 20);
            this.DISNoTextEdit.TabIndex = 2;
            // 
            // labelControl4
            // 
            this.labelControl4.Text = "Mode";
            this.labelControl4.Location = new System.Drawing.Point(258, 33);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(40, 13);
            this.labelControl4.TabIndex = 3;
            // 
            // ModeLookUpEdit
            // 
            this.ModeLookUpEdit.Properties.NullText = "";
            this.ModeLookUpEdit.Location = new System.Drawing.Point(304, 30);
            this.ModeLookUpEdit.Name = "ModeLookUpEdit";
            this.ModeLookUpEdit.Size = new System.Drawing.Size(140, 20);
            this.ModeLookUpEdit.TabIndex = 4;
            // 
            // labelControl7
            // 
            this.labelControl7.Text = "Status";
            this.labelControl7.Location = new System.Drawing.Point(450, 33);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(40, 13);
            this.labelControl7.TabIndex = 5;
            // 
            // StatusTextEdit
            // 
            this.StatusTextEdit.Properties.ReadOnly = true;
            this.StatusTextEdit.Location = new System.Drawing.Point(496, 30);
            this.StatusTextEdit.Name = "StatusTextEdit";
            this.StatusTextEdit.Size = new System.Drawing.Size(300, 20);
            this.StatusTextEdit.TabIndex = 6;
            // 
            // labelControl2
            // 
            this.labelControl2.Text = "Account ID";
            this.labelControl2.Location = new System.Drawing.Point(10, 61);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(80, 13);
            this.labelControl2.TabIndex = 7;
            // 
            // AccountIDHelpButtonEdit
            // 
            this.AccountIDHelpButtonEdit.ControlName = "NameTextEdit";
            this.AccountIDHelpButtonEdit.HelpType = Dravonix.Desktop.NSDLHelpTypeEnum.Client;
            this.AccountIDHelpButtonEdit.Properties.ReadOnly = true;
            this.AccountIDHelpButtonEdit.Location = new System.Drawing.Point(96, 58);
            this.AccountIDHelpButtonEdit.Name = "AccountIDHelpButtonEdit";
            this.AccountIDHelpButtonEdit.Size = new System.Drawing.Size(156, 20);
            this.AccountIDHelpButtonEdit.TabIndex = 8;
            // 
            // NameTextEdit
            // 
            this.NameTextEdit.Properties.ReadOnly = true;
            this.NameTextEdit.Location = new System.Drawing.Point(258, 58);
            this.NameTextEdit.Name = "NameTextEdit";
            this.NameTextEdit.Size = new System.Drawing.Size(290, 20);
            this.NameTextEdit.TabIndex = 9;
            // 
            // labelControl10
            // 
            this.labelControl10.Text = "No. Of Instruction";
            this.labelControl10.Location = new System.Drawing.Point(554, 61);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(110, 13);
            this.labelControl10.TabIndex = 10;
            // 
            // NoOfInstructionTextEdit
            // 
            this.NoOfInstructionTextEdit.Location = new System.Drawing.Point(670, 58);
            this.NoOfInstructionTextEdit.Name = "NoOfInstructionTextEdit";
            this.NoOfInstructionTextEdit.Size = new System.Drawing.Size(60, 20);
            this.NoOfInstructionTextEdit.TabIndex = 11;
            // 
            // labelControl3
            // 
            this.labelControl3.Text = "Execution Date";
            this.labelControl3.Location = new System.Drawing.Point(10, 89);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(80, 13);
            this.labelControl3.TabIndex = 12;
            // 
            // ExecutionDateEdit
            // 
            this.ExecutionDateEdit.Location = new System.Drawing.Point(96, 86);
            this.ExecutionDateEdit.Name = "ExecutionDateEdit";
            this.ExecutionDateEdit.Size = new System.Drawing.Size(156, 20);
            this.ExecutionDateEdit.TabIndex = 13;
            // 
            // labelControl6
            // 
            this.labelControl6.Text = "Trxn. Value";
            this.labelControl6.Location = new System.Drawing.Point(258, 89);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(70, 13);
            this.labelControl6.TabIndex = 14;
            // 
            // TrxnValueTextEdit
            // 
            this.TrxnValueTextEdit.Properties.ReadOnly = true;
            this.TrxnValueTextEdit.Location = new System.Drawing.Point(334, 86);
            this.TrxnValueTextEdit.Name = "TrxnValueTextEdit";
            this.TrxnValueTextEdit.Size = new System.Drawing.Size(120, 20);
            this.TrxnValueTextEdit.TabIndex = 15;
            // 
            // labelControl11
            // 
            this.labelControl11.Text = "Financial Balance";
            this.labelControl11.Location = new System.Drawing.Point(460, 89);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(95, 13);
            this.labelControl11.TabIndex = 16;
            // 
            // FinancialBalanceTextEdit
            // 
            this.FinancialBalanceTextEdit.Properties.ReadOnly = true;
            this.FinancialBalanceTextEdit.Location = new System.Drawing.Point(561, 86);
            this.FinancialBalanceTextEdit.Name = "FinancialBalanceTextEdit";
            this.FinancialBalanceTextEdit.Size = new System.Drawing.Size(120, 20);
            this.FinancialBalanceTextEdit.TabIndex = 17;
            // 
            // labelControl8
            // 
            this.labelControl8.Text = "Trading Date";
            this.labelControl8.Location = new System.Drawing.Point(10, 117);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(80, 13);
            this.labelControl8.TabIndex = 18;
            // 
            // TradingDateEdit
            // 
            this.TradingDateEdit.Properties.ReadOnly = true;
            this.TradingDateEdit.Location = new System.Drawing.Point(96, 114);
            this.TradingDateEdit.Name = "TradingDateEdit";
            this.TradingDateEdit.Size = new System.Drawing.Size(156, 20);
            this.TradingDateEdit.TabIndex = 19;
            // 
            // labelControl9
            // 
            this.labelControl9.Text = "Holding Date";
            this.labelControl9.Location = new System.Drawing.Point(258, 117);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(70, 13);
            this.labelControl9.TabIndex = 20;
            // 
            // HoldingDateEdit
            // 
            this.HoldingDateEdit.Properties.ReadOnly = true;
            this.HoldingDateEdit.Location = new System.Drawing.Point(334, 114);
            this.HoldingDateEdit.Name = "HoldingDateEdit";
            this.HoldingDateEdit.Size = new System.Drawing.Size(120, 20);
            this.HoldingDateEdit.TabIndex = 21;
            // 
            // labelControl12
            // 
            this.labelControl12.Text = "Last Trading Date";
            this.labelControl12.Location = new System.Drawing.Point(460, 117);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(95, 13);
            this.labelControl12.TabIndex = 22;
            // 
            // LastTradingDateEdit
            // 
            this.LastTradingDateEdit.Properties.ReadOnly = true;
            this.LastTradingDateEdit.Location = new System.Drawing.Point(561, 114);
            this.LastTradingDateEdit.Name = "LastTradingDateEdit";
            this.LastTradingDateEdit.Size = new System.Drawing.Size(120, 20);
            this.LastTradingDateEdit.TabIndex = 23;
            // 
            // HighValueCheckEdit
            // 
            this.HighValueCheckEdit.Properties.Caption = "High Value";
            this.HighValueCheckEdit.Properties.ReadOnly = true;
            this.HighValueCheckEdit.Properties.ValueChecked = "Y";
            this.HighValueCheckEdit.Properties.ValueUnchecked = "N";
            this.HighValueCheckEdit.Location = new System.Drawing.Point(687, 114);
            this.HighValueCheckEdit.Name = "HighValueCheckEdit";
            this.HighValueCheckEdit.Size = new System.Drawing.Size(90, 20);
            this.HighValueCheckEdit.TabIndex = 24;
            // 
            // DormantCheckEdit
            // 
            this.DormantCheckEdit.Properties.Caption = "Dormant";
            this.DormantCheckEdit.Properties.ReadOnly = true;
            this.DormantCheckEdit.Properties.ValueChecked = "Y";
            this.DormantCheckEdit.Properties.ValueUnchecked = "N";
            this.DormantCheckEdit.Location = new System.Drawing.Point(783, 114);
            this.DormantCheckEdit.Name = "DormantCheckEdit";
            this.DormantCheckEdit.Size = new System.Drawing.Size(80, 20);
            this.DormantCheckEdit.TabIndex = 25;
            // 
            // labelControl5
            // 
            this.labelControl5.Text = "CM BP ID";
            this.labelControl5.Location = new System.Drawing.Point(10, 145);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(80, 13);
            this.labelControl5.TabIndex = 26;
            // 
            // CMBPIDTextEdit
            // 
            this.CMBPIDTextEdit.Location = new System.Drawing.Point(96, 142);
            this.CMBPIDTextEdit.Name = "CMBPIDTextEdit";
            this.CMBPIDTextEdit.Size = new System.Drawing.Size(156, 20);
            this.CMBPIDTextEdit.TabIndex = 27;
            // 
            // CMBPNameTextEdit
            // 
            this.CMBPNameTextEdit.Properties.ReadOnly = true;
            this.CMBPNameTextEdit.Location = new System.Drawing.Point(258, 142);
            this.CMBPNameTextEdit.Name = "CMBPNameTextEdit";
            this.CMBPNameTextEdit.Size = new System.Drawing.Size(200, 20);
            this.CMBPNameTextEdit.TabIndex = 28;
            // 
            // labelControl13
            // 
            this.labelControl13.Text = "CC ID";
            this.labelControl13.Location = new System.Drawing.Point(464, 145);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(40, 13);
            this.labelControl13.TabIndex = 29;
            // 
            // CCIDTextEdit
            // 
            this.CCIDTextEdit.Location = new System.Drawing.Point(510, 142);
            this.CCIDTextEdit.Name = "CCIDTextEdit";
            this.CCIDTextEdit.Size = new System.Drawing.Size(100, 20);
            this.CCIDTextEdit.TabIndex = 30;
            // 
            // CCNameTextEdit
            // 
            this.CCNameTextEdit.Properties.ReadOnly = true;
            this.CCNameTextEdit.Location = new System.Drawing.Point(616, 142);
            this.CCNameTextEdit.Name = "CCNameTextEdit";
            this.CCNameTextEdit.Size = new System.Drawing.Size(200, 20);
            this.CCNameTextEdit.TabIndex = 31;
            // 
            // labelControl14
            // 
            this.labelControl14.Text = "Market Type";
            this.labelControl14.Location = new System.Drawing.Point(10, 173);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(80, 13);
            this.labelControl14.TabIndex = 32;
            // 
            // MarketTypeLookUpEdit
            // 
            this.MarketTypeLookUpEdit.Properties.NullText = "";
            this.MarketTypeLookUpEdit.Location = new System.Drawing.Point(96, 170);
            this.MarketTypeLookUpEdit.Name = "MarketTypeLookUpEdit";
            this.MarketTypeLookUpEdit.Size = new System.Drawing.Size(156, 20);
            this.MarketTypeLookUpEdit.TabIndex = 33;
            // 
            // labelControl15
            // 
            this.labelControl15.Text = "NSDL Sett. No.";
            this.labelControl15.Location = new System.Drawing.Point(258, 173);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(95, 13);
            this.labelControl15.TabIndex = 34;
            // 
            // NSDLSettlementNoTextEdit
            // 
            this.NSDLSettlementNoTextEdit.Location = new System.Drawing.Point(359, 170);
            this.NSDLSettlementNoTextEdit.Name = "NSDLSettlementNoTextEdit";
            this.NSDLSettlementNoTextEdit.Size = new System.Drawing.Size(100, 20);
            this.NSDLSettlementNoTextEdit.TabIndex = 35;
            // 
            // labelControl18
            // 
            this.labelControl18.Text = "CDSL Sett. No.";
            this.labelControl18.Location = new System.Drawing.Point(465, 173);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(95, 13);
            this.labelControl18.TabIndex = 36;
            // 
            // CDSLSettlementNoDetailTextEdit
            // 
            this.CDSLSettlementNoDetailTextEdit.Location = new System.Drawing.Point(566, 170);
            this.CDSLSettlementNoDetailTextEdit.Name = "CDSLSettlementNoDetailTextEdit";
            this.CDSLSettlementNoDetailTextEdit.Size = new System.Drawing.Size(120, 20);
            this.CDSLSettlementNoDetailTextEdit.TabIndex = 37;
            // 
            // labelControl20
            // 
            this.labelControl20.Text = "Trade Reason";
            this.labelControl20.Location = new System.Drawing.Point(10, 201);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(80, 13);
            this.labelControl20.TabIndex = 38;
            // 
            // TradeReasonLookUpEdit
            // 
            this.TradeReasonLookUpEdit.Properties.DisplayMember = "Name";
            this.TradeReasonLookUpEdit.Properties.NullText = "";
            this.TradeReasonLookUpEdit.Properties.ValueMember = "Code";
            this.TradeReasonLookUpEdit.Location = new System.Drawing.Point(96, 198);
            this.TradeReasonLookUpEdit.Name = "TradeReasonLookUpEdit";
            this.TradeReasonLookUpEdit.Size = new System.Drawing.Size(156, 20);
            this.TradeReasonLookUpEdit.TabIndex = 39;
            // 
            // labelControl19
            // 
            this.labelControl19.Text = "Family";
            this.labelControl19.Location = new System.Drawing.Point(258, 201);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(95, 13);
            this.labelControl19.TabIndex = 40;
            // 
            // FamilyTreeListLookUpEdit
            // 
            this.FamilyTreeListLookUpEdit.Properties.DisplayMember = "Name";
            this.FamilyTreeListLookUpEdit.Properties.NullText = "";
            this.FamilyTreeListLookUpEdit.Properties.ValueMember = "Code";
            this.FamilyTreeListLookUpEdit.Location = new System.Drawing.Point(359, 198);
            this.FamilyTreeListLookUpEdit.Name = "FamilyTreeListLookUpEdit";
            this.FamilyTreeListLookUpEdit.Size = new System.Drawing.Size(160, 20);
            this.FamilyTreeListLookUpEdit.TabIndex = 41;
            // 
            // labelControl16
            // 
            this.labelControl16.Text = "From Date";
            this.labelControl16.Location = new System.Drawing.Point(525, 201);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(60, 13);
            this.labelControl16.TabIndex = 42;
            // 
            // FromDateEdit
            // 
            this.FromDateEdit.Properties.ReadOnly = true;
            this.FromDateEdit.Location = new System.Drawing.Point(591, 198);
            this.FromDateEdit.Name = "FromDateEdit";
            this.FromDateEdit.Size = new System.Drawing.Size(100, 20);
            this.FromDateEdit.TabIndex = 43;
            // 
            // labelControl17
            // 
            this.labelControl17.Text = "To Date";
            this.labelControl17.Location = new System.Drawing.Point(697, 201);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(50, 13);
            this.labelControl17.TabIndex = 44;
            // 
            // ToDateEdit
            // 
            this.ToDateEdit.Properties.ReadOnly = true;
            this.ToDateEdit.Location = new System.Drawing.Point(753, 198);
            this.ToDateEdit.Name = "ToDateEdit";
            this.ToDateEdit.Size = new System.Drawing.Size(100, 20);
            this.ToDateEdit.TabIndex = 45;
            // 
            // labelControl21
            // 
            this.labelControl21.Text = "Import File";
            this.labelControl21.Location = new System.Drawing.Point(10, 229);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(80, 13);
            this.labelControl21.TabIndex = 46;
            // 
            // FilePathTextEdit
            // 
            this.FilePathTextEdit.UpperCaseAlways = false;
            this.FilePathTextEdit.Location = new System.Drawing.Point(96, 226);
            this.FilePathTextEdit.Name = "FilePathTextEdit";
            this.FilePathTextEdit.Size = new System.Drawing.Size(420, 20);
            this.FilePathTextEdit.TabIndex = 47;
            // 
            // SelectFileSimpleButton
            // 
            this.SelectFileSimpleButton.Text = "Select File";
            this.SelectFileSimpleButton.Location = new System.Drawing.Point(522, 224);
            this.SelectFileSimpleButton.Name = "SelectFileSimpleButton";
            this.SelectFileSimpleButton.Size = new System.Drawing.Size(90, 24);
            this.SelectFileSimpleButton.TabIndex = 48;
            // 
            // gridColumn21
            // 
            this.gridColumn21.Caption = "Source Account";
            this.gridColumn21.ColumnEdit = this.SourceIDRepositoryItemButtonEdit;
            this.gridColumn21.FieldName = "FromAccountID";
            this.gridColumn21.Name = "gridColumn21";
            this.gridColumn21.Visible = true;
            this.gridColumn21.VisibleIndex = 0;
            this.gridColumn21.Width = 90;
            // 
            // gridColumn22
            // 
            this.gridColumn22.Caption = "Source Name";
            this.gridColumn22.FieldName = "FromClientName";
            this.gridColumn22.Name = "gridColumn22";
            this.gridColumn22.OptionsColumn.ReadOnly = true;
            this.gridColumn22.Visible = true;
            this.gridColumn22.VisibleIndex = 1;
            this.gridColumn22.Width = 90;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Target Account";
            this.gridColumn1.ColumnEdit = this.ClientIDRepository;
            this.gridColumn1.FieldName = "ToAccountID";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 2;
            this.gridColumn1.Width = 90;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Target Name";
            this.gridColumn2.FieldName = "ToClientName";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.ReadOnly = true;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 3;
            this.gridColumn2.Width = 90;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Target DP ID";
            this.gridColumn3.ColumnEdit = this.DPIDRepository;
            this.gridColumn3.FieldName = "ToDPID";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 4;
            this.gridColumn3.Width = 90;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Target DP Name";
            this.gridColumn4.FieldName = "ToDPName";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.ReadOnly = true;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 5;
            this.gridColumn4.Width = 90;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "ISIN";
            this.gridColumn5.ColumnEdit = this.ISINRepository;
            this.gridColumn5.FieldName = "ISIN";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 6;
            this.gridColumn5.Width = 90;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "ISIN Name";
            this.gridColumn6.FieldName = "ISINName";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.ReadOnly = true;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 7;
            this.gridColumn6.Width = 90;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Quantity";
            this.gridColumn7.FieldName = "Quantity";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 8;
            this.gridColumn7.Width = 60;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "Consideration";
            this.gridColumn8.FieldName = "Consideration";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 9;
            this.gridColumn8.Width = 90;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "Rate";
            this.gridColumn9.FieldName = "Rate";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.ReadOnly = true;
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 10;
            this.gridColumn9.Width = 60;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "Sr. No.";
            this.gridColumn10.FieldName = "SerialNo";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsColumn.ReadOnly = true;
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 11;
            this.gridColumn10.Width = 60;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "Evaluated Value";
            this.gridColumn11.ColumnEdit = this.EvaluatedValueRepository;
            this.gridColumn11.FieldName = "EvaluateValue";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.OptionsColumn.ReadOnly = true;
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 12;
            this.gridColumn11.Width = 90;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "Without Consideration";
            this.gridColumn12.ColumnEdit = this.WCFCheckEdit;
            this.gridColumn12.FieldName = "WithOutConsiderationFlag";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 13;
            this.gridColumn12.Width = 90;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "Payment Mode";
            this.gridColumn13.ColumnEdit = this.PaymentModeLookUpEdit;
            this.gridColumn13.FieldName = "PaymentMode";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 14;
            this.gridColumn13.Width = 90;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "Payment Date";
            this.gridColumn14.FieldName = "PaymentDate";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 15;
            this.gridColumn14.Width = 90;
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "Buyer Name";
            this.gridColumn15.FieldName = "BuyerName";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 16;
            this.gridColumn15.Width = 90;
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "Buyer Bank A/c No.";
            this.gridColumn16.FieldName = "BuyerBankAcNo";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 17;
            this.gridColumn16.Width = 90;
            // 
            // gridColumn17
            // 
            this.gridColumn17.Caption = "Buyer Bank Name";
            this.gridColumn17.FieldName = "BuyerBankName";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 18;
            this.gridColumn17.Width = 90;
            // 
            // gridColumn18
            // 
            this.gridColumn18.Caption = "Payment Ref. No.";
            this.gridColumn18.FieldName = "PaymentRefrenceNo";
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.Visible = true;
            this.gridColumn18.VisibleIndex = 19;
            this.gridColumn18.Width = 90;
            // 
            // gridColumn19
            // 
            this.gridColumn19.Caption = "Stamp Duty";
            this.gridColumn19.ColumnEdit = this.StampDutyLookUpEdit;
            this.gridColumn19.FieldName = "StampDutyIndicator";
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.Visible = true;
            this.gridColumn19.VisibleIndex = 20;
            this.gridColumn19.Width = 90;
            // 
            // gridColumn20
            // 
            this.gridColumn20.Caption = "Row Detail";
            this.gridColumn20.FieldName = "RowDetail";
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.OptionsColumn.ReadOnly = true;
            this.gridColumn20.Width = 90;
            // 
            // gridColumn23
            // 
            this.gridColumn23.Caption = "UCC";
            this.gridColumn23.FieldName = "TRUCCCode";
            this.gridColumn23.Name = "gridColumn23";
            this.gridColumn23.OptionsColumn.ReadOnly = true;
            this.gridColumn23.Visible = true;
            this.gridColumn23.VisibleIndex = 21;
            this.gridColumn23.Width = 90;
            // 
            // gridColumn24
            // 
            this.gridColumn24.Caption = "TM ID";
            this.gridColumn24.FieldName = "TRTMID";
            this.gridColumn24.Name = "gridColumn24";
            this.gridColumn24.OptionsColumn.ReadOnly = true;
            this.gridColumn24.Visible = true;
            this.gridColumn24.VisibleIndex = 22;
            this.gridColumn24.Width = 90;
            // 
            // gridColumn25
            // 
            this.gridColumn25.Caption = "Exchange";
            this.gridColumn25.FieldName = "TRExchangeID";
            this.gridColumn25.Name = "gridColumn25";
            this.gridColumn25.OptionsColumn.ReadOnly = true;
            this.gridColumn25.Visible = true;
            this.gridColumn25.VisibleIndex = 23;
            this.gridColumn25.Width = 90;
            // 
            // gridColumn26
            // 
            this.gridColumn26.Caption = "Segment";
            this.gridColumn26.FieldName = "TRSegmentID";
            this.gridColumn26.Name = "gridColumn26";
            this.gridColumn26.OptionsColumn.ReadOnly = true;
            this.gridColumn26.Visible = true;
            this.gridColumn26.VisibleIndex = 24;
            this.gridColumn26.Width = 90;
            // 
            // gridColumn27
            // 
            this.gridColumn27.Caption = "PAN No.";
            this.gridColumn27.FieldName = "TRPANNo";
            this.gridColumn27.Name = "gridColumn27";
            this.gridColumn27.OptionsColumn.ReadOnly = true;
            this.gridColumn27.Visible = true;
            this.gridColumn27.VisibleIndex = 25;
            this.gridColumn27.Width = 90;
            // 
            // gridColumn28
            // 
            this.gridColumn28.Caption = "UCC Linking";
            this.gridColumn28.ColumnEdit = this.UCCLinkingPopupContainerEdit;
            this.gridColumn28.FieldName = "CombineValue";
            this.gridColumn28.Name = "gridColumn28";
            this.gridColumn28.Visible = true;
            this.gridColumn28.VisibleIndex = 26;
            this.gridColumn28.Width = 90;
            // 
            // gridColumn29
            // 
            this.gridColumn29.Caption = "Block Indicator";
            this.gridColumn29.ColumnEdit = this.BlockIndicatorRepositoryItemLookUpEdit;
            this.gridColumn29.FieldName = "BlockIndicator";
            this.gridColumn29.Name = "gridColumn29";
            this.gridColumn29.Visible = true;
            this.gridColumn29.VisibleIndex = 27;
            this.gridColumn29.Width = 90;
            // 
            // ClientIDRepository
            // 
            this.ClientIDRepository.AutoHeight = false;
            this.ClientIDRepository.HelpType = Dravonix.Desktop.NSDLHelpTypeEnum.Client;
            this.ClientIDRepository.ShowErrorOnDatabaseValidation = false;
            this.ClientIDRepository.Name = "ClientIDRepository";
            // 
            // DPIDRepository
            // 
            this.DPIDRepository.AutoHeight = false;
            this.DPIDRepository.HelpType = Dravonix.Desktop.NSDLHelpTypeEnum.NSDLDP;
            this.DPIDRepository.ShowErrorOnDatabaseValidation = false;
            this.DPIDRepository.Name = "DPIDRepository";
            // 
            // ISINRepository
            // 
            this.ISINRepository.AutoHeight = false;
            this.ISINRepository.HelpType = Dravonix.Desktop.NSDLHelpTypeEnum.ISIN;
            this.ISINRepository.Name = "ISINRepository";
            // 
            // EvaluatedValueRepository
            // 
            this.EvaluatedValueRepository.AutoHeight = false;
            this.EvaluatedValueRepository.ReadOnly = true;
            this.EvaluatedValueRepository.Name = "EvaluatedValueRepository";
            // 
            // WCFCheckEdit
            // 
            this.WCFCheckEdit.AutoHeight = false;
            this.WCFCheckEdit.ValueChecked = "Y";
            this.WCFCheckEdit.ValueUnchecked = "N";
            this.WCFCheckEdit.Name = "WCFCheckEdit";
            // 
            // PaymentModeLookUpEdit
            // 
            this.PaymentModeLookUpEdit.AutoHeight = false;
            this.PaymentModeLookUpEdit.DisplayMember = "Name";
            this.PaymentModeLookUpEdit.NullText = "";
            this.PaymentModeLookUpEdit.ValueMember = "Code";
            this.PaymentModeLookUpEdit.Name = "PaymentModeLookUpEdit";
            // 
            // StampDutyLookUpEdit
            // 
            this.StampDutyLookUpEdit.AutoHeight = false;
            this.StampDutyLookUpEdit.DisplayMember = "Name";
            this.StampDutyLookUpEdit.NullText = "";
            this.StampDutyLookUpEdit.ValueMember = "Code";
            this.StampDutyLookUpEdit.Name = "StampDutyLookUpEdit";
            // 
            // SourceIDRepositoryItemButtonEdit
            // 
            this.SourceIDRepositoryItemButtonEdit.AutoHeight = false;
            this.SourceIDRepositoryItemButtonEdit.HelpType = Dravonix.Desktop.NSDLHelpTypeEnum.Client;
            this.SourceIDRepositoryItemButtonEdit.Name = "SourceIDRepositoryItemButtonEdit";
            // 
            // UCCLinkingPopupContainerEdit
            // 
            this.UCCLinkingPopupContainerEdit.AutoHeight = false;
            this.UCCLinkingPopupContainerEdit.Name = "UCCLinkingPopupContainerEdit";
            // 
            // BlockIndicatorRepositoryItemLookUpEdit
            // 
            this.BlockIndicatorRepositoryItemLookUpEdit.AutoHeight = false;
            this.BlockIndicatorRepositoryItemLookUpEdit.NullText = "";
            this.BlockIndicatorRepositoryItemLookUpEdit.Name = "BlockIndicatorRepositoryItemLookUpEdit";
            // 
            // NSDLPOAInterDPForm
            // 
            this.ClientSize = new System.Drawing.Size(1100, 680);
            this.Controls.Add(this.splitContainerControl1);
            this.Name = "NSDLPOAInterDPForm";
            this.Text = "NSDL POA Inter Depository";
            ((System.ComponentModel.ISupportInitialize)(this.BlockIndicatorRepositoryItemLookUpEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCCLinkingPopupContainerEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SourceIDRepositoryItemButtonEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StampDutyLookUpEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentModeLookUpEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WCFCheckEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EvaluatedValueRepository)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ISINRepository)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DPIDRepository)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientIDRepository)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FilePathTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FromDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FamilyTreeListLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TradeReasonLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CDSLSettlementNoDetailTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NSDLSettlementNoTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MarketTypeLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CCNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CCIDTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CMBPNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CMBPIDTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DormantCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HighValueCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LastTradingDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HoldingDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TradingDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FinancialBalanceTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TrxnValueTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExecutionDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NoOfInstructionTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccountIDHelpButtonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StatusTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModeLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DISNoTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrefixTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
