namespace Dravonix.Desktop.Masters
{
    public partial class NSDLClientMasterDetailViewForm : DevExpress.XtraEditors.XtraForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForMobileNo = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForFirmID = new DevExpress.XtraLayout.LayoutControlItem();
            this.clientMasterBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.xtraScrollableControl3 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.DormetClientFlagCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl35 = new DevExpress.XtraEditors.LabelControl();
            this.LastTrxnDateEdit = new Dravonix.Desktop.Controls.ODateEdit();
            this.labelControl34 = new DevExpress.XtraEditors.LabelControl();
            this.PanVerifyLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.GenderLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.NominationFlagLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.ChargesMappingSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.BookConsumptionLedgerSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.FinancialLedgerQuerySimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.ClientTransactionSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.ClientHoldingSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.UIDAuthCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl37 = new DevExpress.XtraEditors.LabelControl();
            this.UIDTextEdit = new Dravonix.Desktop.Controls.OTextEdit();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.ShortNameTextEdit = new Dravonix.Desktop.Controls.OTextEdit();
            this.CloseDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.OpenDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.OccupationLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.FatherNameTextEdit = new Dravonix.Desktop.Controls.OTextEdit();
            this.SubTypeLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.TypeLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.CategoryLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.StatusLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.ClientTypeLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.PANNoTextEdit = new Dravonix.Desktop.Controls.OTextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.ClientCodeHelpButtonEdit = new Dravonix.Desktop.Controls.NSDLControls.ONSDLHelpButtonEdit();
            this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
            this.ClientNameTextEdit = new Dravonix.Desktop.Controls.OTextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.RMButtonEdit = new Dravonix.Desktop.Controls.NSDLControls.ONSDLHelpButtonEdit();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.FamilyGroupHelpButtonEdit = new Dravonix.Desktop.Controls.NSDLControls.ONSDLHelpButtonEdit();
            this.BranchButtonEdit = new Dravonix.Desktop.Controls.NSDLControls.ONSDLHelpButtonEdit();
            this.SubBranchButtonEdit = new Dravonix.Desktop.Controls.NSDLControls.ONSDLHelpButtonEdit();
            this.DateOfBirthEdit = new DevExpress.XtraEditors.DateEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.splitContainerControl4 = new DevExpress.XtraEditors.SplitContainerControl();
            this.xtraScrollableControl2 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.onsdlAddress1 = new Dravonix.Desktop.Controls.NSDLControls.ONSDLAddressContact();
            this.xtraTabPage8 = new DevExpress.XtraTab.XtraTabPage();
            this.onsdlOtherHolding1 = new Dravonix.Desktop.Controls.NSDLControls.ONSDLOtherHolding();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.onsdlBankDetail1 = new Dravonix.Desktop.Controls.NSDLControls.ONSDLBankDetailView();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.onsdlNomineeAddress1 = new Dravonix.Desktop.Controls.NSDLControls.ONSDLNomineeAddressView();
            this.xtraTabPage7 = new DevExpress.XtraTab.XtraTabPage();
            this.onsdlPictureEdit1 = new Dravonix.Desktop.Controls.NSDLControls.ONSDLPictureEdit();
            this.xtraTabPage6 = new DevExpress.XtraTab.XtraTabPage();
            this.oClientBrokOfficeDetail1 = new Dravonix.Desktop.Controls.NSDLControls.ONSDLClientBackOffice();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.onsdlpoaCorpSignMapping1 = new Dravonix.Desktop.Controls.NSDLControls.ONSDLPOACorpSignMapping();
            this.xtraTabPage5 = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.xtraScrollableControl4 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.labelControl36 = new DevExpress.XtraEditors.LabelControl();
            this.BSDAFlagLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.StandingInstIndicatorCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.GSECIDTFlagCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.CommunicationSentToLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.ModeOfOperationLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl33 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl32 = new DevExpress.XtraEditors.LabelControl();
            this.BSDANegFlagCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.AncestralCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.DateOfFormationDateEdit = new Dravonix.Desktop.Controls.ODateEdit();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.NoOfCoparcenerTextEdit = new Dravonix.Desktop.Controls.OTextEdit();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.UPIIDTextEdit = new Dravonix.Desktop.Controls.OTextEdit();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.SaralFlagCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.CustodianFlagCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.NoNomineeFlagCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.SEBITextEdit = new Dravonix.Desktop.Controls.OTextEdit();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.RBIDateEdit = new Dravonix.Desktop.Controls.ODateEdit();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.RBIRefNoTextEdit = new Dravonix.Desktop.Controls.OTextEdit();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.AutoPledgeIndCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.RGESSCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.EStatementCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.LEITextEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.NetWorthDateEdit = new Dravonix.Desktop.Controls.ODateEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.NetWorthNumberEdit = new Dravonix.Desktop.Controls.ONumberEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.AnnualIncomeDateDateEdit = new Dravonix.Desktop.Controls.ODateEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.AnnualIncomeLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabPage9 = new DevExpress.XtraTab.XtraTabPage();
            this.onsdlKartaAccountOpeningDetail1 = new Dravonix.Desktop.Controls.NSDLControls.ONSDLKartaAccountOpeningDetail();
            this.xtraTabPage10 = new DevExpress.XtraTab.XtraTabPage();
            this.BOUCCLinkingGridControl = new DevExpress.XtraGrid.GridControl();
            this.BOUCCLinkingGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ExchangeIDRepositoryItemLookUpEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumn24 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SegmentIDRepositoryItemLookUpEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumn25 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn26 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn27 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn28 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPage11 = new DevExpress.XtraTab.XtraTabPage();
            this.onsdlCorpSignDetail1 = new Dravonix.Desktop.Controls.NSDLControls.ONSDLCorpSignDetail();
            this.xtraTabPage12 = new DevExpress.XtraTab.XtraTabPage();
            this.ORemarkDetailControl = new Dravonix.Desktop.Controls.ORemarkDetail();
            this.labelControl38 = new DevExpress.XtraEditors.LabelControl();
            this.BSDAOptOutDTDateEdit = new Dravonix.Desktop.Controls.ODateEdit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMobileNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForFirmID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientMasterBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            this.xtraScrollableControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DormetClientFlagCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LastTrxnDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LastTrxnDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanVerifyLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GenderLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NominationFlagLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UIDAuthCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UIDTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShortNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CloseDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CloseDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OpenDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OpenDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OccupationLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FatherNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SubTypeLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TypeLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CategoryLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StatusLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientTypeLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PANNoTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientCodeHelpButtonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RMButtonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FamilyGroupHelpButtonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BranchButtonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SubBranchButtonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateOfBirthEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateOfBirthEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
            this.splitContainerControl2.SuspendLayout();
            this.xtraScrollableControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl4)).BeginInit();
            this.splitContainerControl4.SuspendLayout();
            this.xtraScrollableControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.xtraTabPage8.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            this.xtraTabPage4.SuspendLayout();
            this.xtraTabPage7.SuspendLayout();
            this.xtraTabPage6.SuspendLayout();
            this.xtraTabPage3.SuspendLayout();
            this.xtraTabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.xtraScrollableControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BSDAFlagLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StandingInstIndicatorCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GSECIDTFlagCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommunicationSentToLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModeOfOperationLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSDANegFlagCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AncestralCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateOfFormationDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateOfFormationDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NoOfCoparcenerTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UPIIDTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SaralFlagCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CustodianFlagCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NoNomineeFlagCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SEBITextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RBIDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RBIDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RBIRefNoTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AutoPledgeIndCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RGESSCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EStatementCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LEITextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NetWorthDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NetWorthDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NetWorthNumberEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AnnualIncomeDateDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AnnualIncomeDateDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AnnualIncomeLookUpEdit.Properties)).BeginInit();
            this.xtraTabPage9.SuspendLayout();
            this.xtraTabPage10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BOUCCLinkingGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BOUCCLinkingGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExchangeIDRepositoryItemLookUpEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SegmentIDRepositoryItemLookUpEdit)).BeginInit();
            this.xtraTabPage11.SuspendLayout();
            this.xtraTabPage12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BSDAOptOutDTDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSDAOptOutDTDateEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // layoutControlGroup1
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(50, 25);
            // ItemForMobileNo
            this.ItemForMobileNo.Location = new System.Drawing.Point(0, 576);
            this.ItemForMobileNo.Name = "ItemForMobileNo";
            this.ItemForMobileNo.Size = new System.Drawing.Size(784, 24);
            this.ItemForMobileNo.TextSize = new System.Drawing.Size(107, 13);
            // ItemForFirmID
            this.ItemForFirmID.Location = new System.Drawing.Point(0, 0);
            this.ItemForFirmID.Name = "ItemForFirmID";
            this.ItemForFirmID.Size = new System.Drawing.Size(784, 24);
            this.ItemForFirmID.TextSize = new System.Drawing.Size(107, 13);
            // splitContainerControl1
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.xtraScrollableControl3);
            this.splitContainerControl1.Panel1.MinSize = 50;
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.splitContainerControl2);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1495, 777);
            this.splitContainerControl1.SplitterPosition = 242;
            this.splitContainerControl1.TabIndex = 34;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // xtraScrollableControl3
            this.xtraScrollableControl3.Controls.Add(this.DormetClientFlagCheckEdit);
            this.xtraScrollableControl3.Controls.Add(this.labelControl35);
            this.xtraScrollableControl3.Controls.Add(this.LastTrxnDateEdit);
            this.xtraScrollableControl3.Controls.Add(this.labelControl34);
            this.xtraScrollableControl3.Controls.Add(this.PanVerifyLookUpEdit);
            this.xtraScrollableControl3.Controls.Add(this.GenderLookUpEdit);
            this.xtraScrollableControl3.Controls.Add(this.labelControl31);
            this.xtraScrollableControl3.Controls.Add(this.NominationFlagLookUpEdit);
            this.xtraScrollableControl3.Controls.Add(this.labelControl27);
            this.xtraScrollableControl3.Controls.Add(this.ChargesMappingSimpleButton);
            this.xtraScrollableControl3.Controls.Add(this.BookConsumptionLedgerSimpleButton);
            this.xtraScrollableControl3.Controls.Add(this.FinancialLedgerQuerySimpleButton);
            this.xtraScrollableControl3.Controls.Add(this.ClientTransactionSimpleButton);
            this.xtraScrollableControl3.Controls.Add(this.ClientHoldingSimpleButton);
            this.xtraScrollableControl3.Controls.Add(this.UIDAuthCheckEdit);
            this.xtraScrollableControl3.Controls.Add(this.labelControl37);
            this.xtraScrollableControl3.Controls.Add(this.UIDTextEdit);
            this.xtraScrollableControl3.Controls.Add(this.labelControl20);
            this.xtraScrollableControl3.Controls.Add(this.ShortNameTextEdit);
            this.xtraScrollableControl3.Controls.Add(this.CloseDateEdit);
            this.xtraScrollableControl3.Controls.Add(this.labelControl14);
            this.xtraScrollableControl3.Controls.Add(this.OpenDateEdit);
            this.xtraScrollableControl3.Controls.Add(this.labelControl12);
            this.xtraScrollableControl3.Controls.Add(this.OccupationLookUpEdit);
            this.xtraScrollableControl3.Controls.Add(this.labelControl11);
            this.xtraScrollableControl3.Controls.Add(this.labelControl10);
            this.xtraScrollableControl3.Controls.Add(this.FatherNameTextEdit);
            this.xtraScrollableControl3.Controls.Add(this.SubTypeLookUpEdit);
            this.xtraScrollableControl3.Controls.Add(this.labelControl9);
            this.xtraScrollableControl3.Controls.Add(this.TypeLookUpEdit);
            this.xtraScrollableControl3.Controls.Add(this.labelControl8);
            this.xtraScrollableControl3.Controls.Add(this.CategoryLookUpEdit);
            this.xtraScrollableControl3.Controls.Add(this.labelControl7);
            this.xtraScrollableControl3.Controls.Add(this.StatusLookUpEdit);
            this.xtraScrollableControl3.Controls.Add(this.labelControl5);
            this.xtraScrollableControl3.Controls.Add(this.labelControl1);
            this.xtraScrollableControl3.Controls.Add(this.ClientTypeLookUpEdit);
            this.xtraScrollableControl3.Controls.Add(this.PANNoTextEdit);
            this.xtraScrollableControl3.Controls.Add(this.labelControl4);
            this.xtraScrollableControl3.Controls.Add(this.labelControl2);
            this.xtraScrollableControl3.Controls.Add(this.ClientCodeHelpButtonEdit);
            this.xtraScrollableControl3.Controls.Add(this.labelControl30);
            this.xtraScrollableControl3.Controls.Add(this.ClientNameTextEdit);
            this.xtraScrollableControl3.Controls.Add(this.labelControl3);
            this.xtraScrollableControl3.Controls.Add(this.labelControl6);
            this.xtraScrollableControl3.Controls.Add(this.labelControl28);
            this.xtraScrollableControl3.Controls.Add(this.RMButtonEdit);
            this.xtraScrollableControl3.Controls.Add(this.labelControl29);
            this.xtraScrollableControl3.Controls.Add(this.FamilyGroupHelpButtonEdit);
            this.xtraScrollableControl3.Controls.Add(this.BranchButtonEdit);
            this.xtraScrollableControl3.Controls.Add(this.SubBranchButtonEdit);
            this.xtraScrollableControl3.Controls.Add(this.DateOfBirthEdit);
            this.xtraScrollableControl3.Controls.Add(this.labelControl13);
            this.xtraScrollableControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl3.Location = new System.Drawing.Point(0, 0);
            this.xtraScrollableControl3.Name = "xtraScrollableControl3";
            this.xtraScrollableControl3.Size = new System.Drawing.Size(1495, 242);
            this.xtraScrollableControl3.TabIndex = 9;
            // DormetClientFlagCheckEdit
            this.DormetClientFlagCheckEdit.Location = new System.Drawing.Point(410, 192);
            this.DormetClientFlagCheckEdit.Name = "DormetClientFlagCheckEdit";
            this.DormetClientFlagCheckEdit.Properties.Caption = "Dormant Client Flag";
            this.DormetClientFlagCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.DormetClientFlagCheckEdit.Properties.ValueChecked = "Y";
            this.DormetClientFlagCheckEdit.Properties.ValueUnchecked = "N";
            this.DormetClientFlagCheckEdit.Size = new System.Drawing.Size(115, 19);
            this.DormetClientFlagCheckEdit.TabIndex = 171;
            // labelControl35
            this.labelControl35.Location = new System.Drawing.Point(531, 195);
            this.labelControl35.Name = "labelControl35";
            this.labelControl35.Size = new System.Drawing.Size(75, 13);
            this.labelControl35.TabIndex = 170;
            this.labelControl35.Text = "Last Trxn. Date";
            // LastTrxnDateEdit
            this.LastTrxnDateEdit.EditValue = null;
            this.LastTrxnDateEdit.Location = new System.Drawing.Point(624, 191);
            this.LastTrxnDateEdit.Name = "LastTrxnDateEdit";
            this.LastTrxnDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LastTrxnDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LastTrxnDateEdit.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.LastTrxnDateEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.LastTrxnDateEdit.Properties.ReadOnly = true;
            this.LastTrxnDateEdit.Size = new System.Drawing.Size(121, 20);
            this.LastTrxnDateEdit.TabIndex = 169;
            // labelControl34
            this.labelControl34.Location = new System.Drawing.Point(12, 194);
            this.labelControl34.Name = "labelControl34";
            this.labelControl34.Size = new System.Drawing.Size(51, 13);
            this.labelControl34.TabIndex = 168;
            this.labelControl34.Text = "PAN Verify";
            // PanVerifyLookUpEdit
            this.PanVerifyLookUpEdit.Location = new System.Drawing.Point(127, 191);
            this.PanVerifyLookUpEdit.Name = "PanVerifyLookUpEdit";
            this.PanVerifyLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.PanVerifyLookUpEdit.Properties.NullText = "";
            this.PanVerifyLookUpEdit.Properties.ReadOnly = true;
            this.PanVerifyLookUpEdit.Size = new System.Drawing.Size(277, 20);
            this.PanVerifyLookUpEdit.TabIndex = 167;
            // GenderLookUpEdit
            this.GenderLookUpEdit.Location = new System.Drawing.Point(665, 165);
            this.GenderLookUpEdit.Name = "GenderLookUpEdit";
            this.GenderLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.GenderLookUpEdit.Properties.NullText = "";
            this.GenderLookUpEdit.Properties.ReadOnly = true;
            this.GenderLookUpEdit.Size = new System.Drawing.Size(80, 20);
            this.GenderLookUpEdit.TabIndex = 165;
            // labelControl31
            this.labelControl31.Location = new System.Drawing.Point(624, 168);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new System.Drawing.Size(35, 13);
            this.labelControl31.TabIndex = 166;
            this.labelControl31.Text = "Gender";
            // NominationFlagLookUpEdit
            this.NominationFlagLookUpEdit.Location = new System.Drawing.Point(380, 165);
            this.NominationFlagLookUpEdit.Name = "NominationFlagLookUpEdit";
            this.NominationFlagLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.NominationFlagLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Code", "Code", 10, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 40, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.NominationFlagLookUpEdit.Properties.DisplayMember = "Name";
            this.NominationFlagLookUpEdit.Properties.NullText = "";
            this.NominationFlagLookUpEdit.Properties.ReadOnly = true;
            this.NominationFlagLookUpEdit.Properties.ValueMember = "Code";
            this.NominationFlagLookUpEdit.Size = new System.Drawing.Size(145, 20);
            this.NominationFlagLookUpEdit.TabIndex = 163;
            // labelControl27
            this.labelControl27.Location = new System.Drawing.Point(298, 168);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(76, 13);
            this.labelControl27.TabIndex = 164;
            this.labelControl27.Text = "Nomination Flag";
            // ChargesMappingSimpleButton
            this.ChargesMappingSimpleButton.Location = new System.Drawing.Point(582, 217);
            this.ChargesMappingSimpleButton.Name = "ChargesMappingSimpleButton";
            this.ChargesMappingSimpleButton.Size = new System.Drawing.Size(136, 23);
            this.ChargesMappingSimpleButton.TabIndex = 85;
            this.ChargesMappingSimpleButton.Text = "Charges Mapping";
            // BookConsumptionLedgerSimpleButton
            this.BookConsumptionLedgerSimpleButton.Location = new System.Drawing.Point(440, 217);
            this.BookConsumptionLedgerSimpleButton.Name = "BookConsumptionLedgerSimpleButton";
            this.BookConsumptionLedgerSimpleButton.Size = new System.Drawing.Size(136, 23);
            this.BookConsumptionLedgerSimpleButton.TabIndex = 84;
            this.BookConsumptionLedgerSimpleButton.Text = "Book Consumption Ledger";
            // FinancialLedgerQuerySimpleButton
            this.FinancialLedgerQuerySimpleButton.Location = new System.Drawing.Point(298, 217);
            this.FinancialLedgerQuerySimpleButton.Name = "FinancialLedgerQuerySimpleButton";
            this.FinancialLedgerQuerySimpleButton.Size = new System.Drawing.Size(136, 23);
            this.FinancialLedgerQuerySimpleButton.TabIndex = 83;
            this.FinancialLedgerQuerySimpleButton.Text = "Financial Ledger Query";
            // ClientTransactionSimpleButton
            this.ClientTransactionSimpleButton.Location = new System.Drawing.Point(156, 217);
            this.ClientTransactionSimpleButton.Name = "ClientTransactionSimpleButton";
            this.ClientTransactionSimpleButton.Size = new System.Drawing.Size(136, 23);
            this.ClientTransactionSimpleButton.TabIndex = 82;
            this.ClientTransactionSimpleButton.Text = "Client Transaction";
            // ClientHoldingSimpleButton
            this.ClientHoldingSimpleButton.Location = new System.Drawing.Point(12, 217);
            this.ClientHoldingSimpleButton.Name = "ClientHoldingSimpleButton";
            this.ClientHoldingSimpleButton.Size = new System.Drawing.Size(136, 23);
            this.ClientHoldingSimpleButton.TabIndex = 81;
            this.ClientHoldingSimpleButton.Text = "Client Holding";
            // UIDAuthCheckEdit
            this.UIDAuthCheckEdit.Location = new System.Drawing.Point(531, 165);
            this.UIDAuthCheckEdit.Name = "UIDAuthCheckEdit";
            this.UIDAuthCheckEdit.Properties.Caption = "UID Auth.";
            this.UIDAuthCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.UIDAuthCheckEdit.Properties.ReadOnly = true;
            this.UIDAuthCheckEdit.Properties.ValueChecked = "Y";
            this.UIDAuthCheckEdit.Properties.ValueUnchecked = "N";
            this.UIDAuthCheckEdit.Size = new System.Drawing.Size(87, 19);
            this.UIDAuthCheckEdit.TabIndex = 74;
            // labelControl37
            this.labelControl37.Location = new System.Drawing.Point(12, 168);
            this.labelControl37.Name = "labelControl37";
            this.labelControl37.Size = new System.Drawing.Size(18, 13);
            this.labelControl37.TabIndex = 73;
            this.labelControl37.Text = "UID";
            // UIDTextEdit
            this.UIDTextEdit.Location = new System.Drawing.Point(127, 165);
            this.UIDTextEdit.Name = "UIDTextEdit";
            this.UIDTextEdit.Properties.MaxLength = 250;
            this.UIDTextEdit.Properties.ReadOnly = true;
            this.UIDTextEdit.Size = new System.Drawing.Size(147, 20);
            this.UIDTextEdit.TabIndex = 72;
            this.UIDTextEdit.UpperCaseAlways = true;
            // labelControl20
            this.labelControl20.Location = new System.Drawing.Point(12, 64);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(56, 13);
            this.labelControl20.TabIndex = 71;
            this.labelControl20.Text = "Short Name";
            // ShortNameTextEdit
            this.ShortNameTextEdit.Location = new System.Drawing.Point(127, 61);
            this.ShortNameTextEdit.Name = "ShortNameTextEdit";
            this.ShortNameTextEdit.Properties.MaxLength = 250;
            this.ShortNameTextEdit.Properties.ReadOnly = true;
            this.ShortNameTextEdit.Size = new System.Drawing.Size(247, 20);
            this.ShortNameTextEdit.TabIndex = 70;
            this.ShortNameTextEdit.UpperCaseAlways = true;
            // CloseDateEdit
            this.CloseDateEdit.EditValue = null;
            this.CloseDateEdit.Location = new System.Drawing.Point(598, 61);
            this.CloseDateEdit.Name = "CloseDateEdit";
            this.CloseDateEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.CloseDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CloseDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CloseDateEdit.Properties.ReadOnly = true;
            this.CloseDateEdit.Size = new System.Drawing.Size(147, 20);
            this.CloseDateEdit.TabIndex = 69;
            // labelControl14
            this.labelControl14.Location = new System.Drawing.Point(531, 64);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(52, 13);
            this.labelControl14.TabIndex = 68;
            this.labelControl14.Text = "Close Date";
            // OpenDateEdit
            this.OpenDateEdit.EditValue = null;
            this.OpenDateEdit.Location = new System.Drawing.Point(438, 61);
            this.OpenDateEdit.Name = "OpenDateEdit";
            this.OpenDateEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.OpenDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.OpenDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.OpenDateEdit.Properties.ReadOnly = true;
            this.OpenDateEdit.Size = new System.Drawing.Size(87, 20);
            this.OpenDateEdit.TabIndex = 67;
            // labelControl12
            this.labelControl12.Location = new System.Drawing.Point(380, 64);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(52, 13);
            this.labelControl12.TabIndex = 66;
            this.labelControl12.Text = "Open Date";
            // OccupationLookUpEdit
            this.OccupationLookUpEdit.Location = new System.Drawing.Point(598, 139);
            this.OccupationLookUpEdit.Name = "OccupationLookUpEdit";
            this.OccupationLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.OccupationLookUpEdit.Properties.NullText = "";
            this.OccupationLookUpEdit.Properties.ReadOnly = true;
            this.OccupationLookUpEdit.Size = new System.Drawing.Size(147, 20);
            this.OccupationLookUpEdit.TabIndex = 64;
            // labelControl11
            this.labelControl11.Location = new System.Drawing.Point(531, 142);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(54, 13);
            this.labelControl11.TabIndex = 65;
            this.labelControl11.Text = "Occupation";
            // labelControl10
            this.labelControl10.Location = new System.Drawing.Point(12, 142);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(101, 13);
            this.labelControl10.TabIndex = 63;
            this.labelControl10.Text = "Father/Spouse Name";
            // FatherNameTextEdit
            this.FatherNameTextEdit.Location = new System.Drawing.Point(127, 139);
            this.FatherNameTextEdit.Name = "FatherNameTextEdit";
            this.FatherNameTextEdit.Properties.MaxLength = 250;
            this.FatherNameTextEdit.Properties.ReadOnly = true;
            this.FatherNameTextEdit.Size = new System.Drawing.Size(398, 20);
            this.FatherNameTextEdit.TabIndex = 62;
            this.FatherNameTextEdit.UpperCaseAlways = true;
            // SubTypeLookUpEdit
            this.SubTypeLookUpEdit.Location = new System.Drawing.Point(598, 113);
            this.SubTypeLookUpEdit.Name = "SubTypeLookUpEdit";
            this.SubTypeLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SubTypeLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Code", "Code"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name")});
            this.SubTypeLookUpEdit.Properties.DisplayMember = "Name";
            this.SubTypeLookUpEdit.Properties.NullText = "";
            this.SubTypeLookUpEdit.Properties.ReadOnly = true;
            this.SubTypeLookUpEdit.Properties.ValueMember = "Code";
            this.SubTypeLookUpEdit.Size = new System.Drawing.Size(147, 20);
            this.SubTypeLookUpEdit.TabIndex = 60;
            // labelControl9
            this.labelControl9.Location = new System.Drawing.Point(531, 116);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(45, 13);
            this.labelControl9.TabIndex = 59;
            this.labelControl9.Text = "Sub Type";
            // TypeLookUpEdit
            this.TypeLookUpEdit.Location = new System.Drawing.Point(409, 113);
            this.TypeLookUpEdit.Name = "TypeLookUpEdit";
            this.TypeLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TypeLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Code", "Code"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name")});
            this.TypeLookUpEdit.Properties.DisplayMember = "Name";
            this.TypeLookUpEdit.Properties.NullText = "";
            this.TypeLookUpEdit.Properties.ReadOnly = true;
            this.TypeLookUpEdit.Properties.ValueMember = "Code";
            this.TypeLookUpEdit.Size = new System.Drawing.Size(116, 20);
            this.TypeLookUpEdit.TabIndex = 58;
            // labelControl8
            this.labelControl8.Location = new System.Drawing.Point(380, 116);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(24, 13);
            this.labelControl8.TabIndex = 57;
            this.labelControl8.Text = "Type";
            // CategoryLookUpEdit
            this.CategoryLookUpEdit.Location = new System.Drawing.Point(127, 113);
            this.CategoryLookUpEdit.Name = "CategoryLookUpEdit";
            this.CategoryLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CategoryLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Code", "Code"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name")});
            this.CategoryLookUpEdit.Properties.DisplayMember = "Name";
            this.CategoryLookUpEdit.Properties.NullText = "";
            this.CategoryLookUpEdit.Properties.ReadOnly = true;
            this.CategoryLookUpEdit.Properties.ValueMember = "Code";
            this.CategoryLookUpEdit.Size = new System.Drawing.Size(247, 20);
            this.CategoryLookUpEdit.TabIndex = 56;
            // labelControl7
            this.labelControl7.Location = new System.Drawing.Point(12, 116);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(45, 13);
            this.labelControl7.TabIndex = 55;
            this.labelControl7.Text = "Category";
            // StatusLookUpEdit
            this.StatusLookUpEdit.Location = new System.Drawing.Point(598, 9);
            this.StatusLookUpEdit.Name = "StatusLookUpEdit";
            this.StatusLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.StatusLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Code", "Code"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name")});
            this.StatusLookUpEdit.Properties.DisplayMember = "Name";
            this.StatusLookUpEdit.Properties.NullText = "";
            this.StatusLookUpEdit.Properties.ReadOnly = true;
            this.StatusLookUpEdit.Properties.ValueMember = "Code";
            this.StatusLookUpEdit.Size = new System.Drawing.Size(147, 20);
            this.StatusLookUpEdit.TabIndex = 46;
            // labelControl5
            this.labelControl5.Location = new System.Drawing.Point(531, 12);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(31, 13);
            this.labelControl5.TabIndex = 45;
            this.labelControl5.Text = "Status";
            // labelControl1
            this.labelControl1.Location = new System.Drawing.Point(12, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(41, 13);
            this.labelControl1.TabIndex = 35;
            this.labelControl1.Text = "Client ID";
            // ClientTypeLookUpEdit
            this.ClientTypeLookUpEdit.Location = new System.Drawing.Point(818, 9);
            this.ClientTypeLookUpEdit.Name = "ClientTypeLookUpEdit";
            this.ClientTypeLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ClientTypeLookUpEdit.Properties.NullText = "";
            this.ClientTypeLookUpEdit.Size = new System.Drawing.Size(121, 20);
            this.ClientTypeLookUpEdit.TabIndex = 42;
            // PANNoTextEdit
            this.PANNoTextEdit.EditValue = "";
            this.PANNoTextEdit.Location = new System.Drawing.Point(293, 9);
            this.PANNoTextEdit.Name = "PANNoTextEdit";
            this.PANNoTextEdit.Properties.MaxLength = 10;
            this.PANNoTextEdit.Properties.ReadOnly = true;
            this.PANNoTextEdit.Size = new System.Drawing.Size(81, 20);
            this.PANNoTextEdit.TabIndex = 38;
            this.PANNoTextEdit.UpperCaseAlways = true;
            // labelControl4
            this.labelControl4.Location = new System.Drawing.Point(252, 12);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(40, 13);
            this.labelControl4.TabIndex = 37;
            this.labelControl4.Text = "PAN No.";
            // labelControl2
            this.labelControl2.Location = new System.Drawing.Point(12, 38);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(57, 13);
            this.labelControl2.TabIndex = 43;
            this.labelControl2.Text = "Client Name";
            // ClientCodeHelpButtonEdit
            this.ClientCodeHelpButtonEdit.AccountControlName = "";
            this.ClientCodeHelpButtonEdit.ClientHelpAccountType = Dravonix.AccountType.ClientMaster;
            this.ClientCodeHelpButtonEdit.ControlName = "";
            this.ClientCodeHelpButtonEdit.HelpType = Dravonix.Desktop.NSDLHelpTypeEnum.Client;
            this.ClientCodeHelpButtonEdit.Location = new System.Drawing.Point(127, 9);
            this.ClientCodeHelpButtonEdit.MainBranchControlName = "";
            this.ClientCodeHelpButtonEdit.Name = "ClientCodeHelpButtonEdit";
            this.ClientCodeHelpButtonEdit.PatternTest = true;
            this.ClientCodeHelpButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ClientCodeHelpButtonEdit.Properties.MaxLength = 20;
            this.ClientCodeHelpButtonEdit.ShowErrorOnDatabaseValidation = false;
            this.ClientCodeHelpButtonEdit.Size = new System.Drawing.Size(118, 20);
            this.ClientCodeHelpButtonEdit.TabIndex = 36;
            // labelControl30
            this.labelControl30.Location = new System.Drawing.Point(380, 90);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.Size = new System.Drawing.Size(15, 13);
            this.labelControl30.TabIndex = 51;
            this.labelControl30.Text = "RM";
            // ClientNameTextEdit
            this.ClientNameTextEdit.Location = new System.Drawing.Point(127, 35);
            this.ClientNameTextEdit.Name = "ClientNameTextEdit";
            this.ClientNameTextEdit.Properties.MaxLength = 255;
            this.ClientNameTextEdit.Properties.ReadOnly = true;
            this.ClientNameTextEdit.Size = new System.Drawing.Size(618, 20);
            this.ClientNameTextEdit.TabIndex = 44;
            this.ClientNameTextEdit.UpperCaseAlways = true;
            // labelControl3
            this.labelControl3.Location = new System.Drawing.Point(751, 12);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(54, 13);
            this.labelControl3.TabIndex = 41;
            this.labelControl3.Text = "Client Type";
            // labelControl6
            this.labelControl6.Location = new System.Drawing.Point(531, 90);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(62, 13);
            this.labelControl6.TabIndex = 53;
            this.labelControl6.Text = "Family Group";
            // labelControl28
            this.labelControl28.Location = new System.Drawing.Point(12, 90);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(33, 13);
            this.labelControl28.TabIndex = 47;
            this.labelControl28.Text = "Branch";
            // RMButtonEdit
            this.RMButtonEdit.AccountControlName = "";
            this.RMButtonEdit.ClientHelpAccountType = Dravonix.AccountType.RM;
            this.RMButtonEdit.ControlName = "";
            this.RMButtonEdit.HelpType = Dravonix.Desktop.NSDLHelpTypeEnum.RM;
            this.RMButtonEdit.Location = new System.Drawing.Point(409, 87);
            this.RMButtonEdit.MainBranchControlName = "";
            this.RMButtonEdit.Name = "RMButtonEdit";
            this.RMButtonEdit.PatternTest = true;
            this.RMButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.RMButtonEdit.Properties.MaxLength = 20;
            this.RMButtonEdit.ShowErrorOnDatabaseValidation = true;
            this.RMButtonEdit.Size = new System.Drawing.Size(116, 20);
            this.RMButtonEdit.TabIndex = 52;
            // labelControl29
            this.labelControl29.Location = new System.Drawing.Point(220, 90);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(54, 13);
            this.labelControl29.TabIndex = 49;
            this.labelControl29.Text = "Sub Branch";
            // FamilyGroupHelpButtonEdit
            this.FamilyGroupHelpButtonEdit.AccountControlName = "";
            this.FamilyGroupHelpButtonEdit.ClientHelpAccountType = Dravonix.AccountType.ClientMaster;
            this.FamilyGroupHelpButtonEdit.ControlName = "";
            this.FamilyGroupHelpButtonEdit.HelpType = Dravonix.Desktop.NSDLHelpTypeEnum.FamilyGroup;
            this.FamilyGroupHelpButtonEdit.Location = new System.Drawing.Point(598, 87);
            this.FamilyGroupHelpButtonEdit.MainBranchControlName = "";
            this.FamilyGroupHelpButtonEdit.Name = "FamilyGroupHelpButtonEdit";
            this.FamilyGroupHelpButtonEdit.PatternTest = true;
            this.FamilyGroupHelpButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.FamilyGroupHelpButtonEdit.Properties.MaxLength = 20;
            this.FamilyGroupHelpButtonEdit.ShowErrorOnDatabaseValidation = true;
            this.FamilyGroupHelpButtonEdit.Size = new System.Drawing.Size(147, 20);
            this.FamilyGroupHelpButtonEdit.TabIndex = 54;
            // BranchButtonEdit
            this.BranchButtonEdit.AccountControlName = "";
            this.BranchButtonEdit.ClientHelpAccountType = Dravonix.AccountType.RM;
            this.BranchButtonEdit.ControlName = "";
            this.BranchButtonEdit.HelpType = Dravonix.Desktop.NSDLHelpTypeEnum.Branch;
            this.BranchButtonEdit.Location = new System.Drawing.Point(127, 87);
            this.BranchButtonEdit.MainBranchControlName = "";
            this.BranchButtonEdit.Name = "BranchButtonEdit";
            this.BranchButtonEdit.PatternTest = true;
            this.BranchButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.BranchButtonEdit.Properties.MaxLength = 20;
            this.BranchButtonEdit.ShowErrorOnDatabaseValidation = true;
            this.BranchButtonEdit.Size = new System.Drawing.Size(87, 20);
            this.BranchButtonEdit.TabIndex = 48;
            // SubBranchButtonEdit
            this.SubBranchButtonEdit.AccountControlName = "";
            this.SubBranchButtonEdit.ClientHelpAccountType = Dravonix.AccountType.RM;
            this.SubBranchButtonEdit.ControlName = "";
            this.SubBranchButtonEdit.HelpType = Dravonix.Desktop.NSDLHelpTypeEnum.SubBranch;
            this.SubBranchButtonEdit.Location = new System.Drawing.Point(287, 87);
            this.SubBranchButtonEdit.MainBranchControlName = "";
            this.SubBranchButtonEdit.Name = "SubBranchButtonEdit";
            this.SubBranchButtonEdit.PatternTest = true;
            this.SubBranchButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.SubBranchButtonEdit.Properties.MaxLength = 20;
            this.SubBranchButtonEdit.ShowErrorOnDatabaseValidation = true;
            this.SubBranchButtonEdit.Size = new System.Drawing.Size(87, 20);
            this.SubBranchButtonEdit.TabIndex = 50;
            // DateOfBirthEdit
            this.DateOfBirthEdit.EditValue = null;
            this.DateOfBirthEdit.Location = new System.Drawing.Point(438, 9);
            this.DateOfBirthEdit.Name = "DateOfBirthEdit";
            this.DateOfBirthEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.DateOfBirthEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DateOfBirthEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DateOfBirthEdit.Properties.ReadOnly = true;
            this.DateOfBirthEdit.Size = new System.Drawing.Size(87, 20);
            this.DateOfBirthEdit.TabIndex = 40;
            // labelControl13
            this.labelControl13.Location = new System.Drawing.Point(381, 11);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(44, 13);
            this.labelControl13.TabIndex = 39;
            this.labelControl13.Text = "DOB/DOI";
            // splitContainerControl2
            this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl2.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl2.Name = "splitContainerControl2";
            this.splitContainerControl2.Panel1.Text = "Panel1";
            this.splitContainerControl2.Panel2.Controls.Add(this.xtraScrollableControl1);
            this.splitContainerControl2.Panel2.Text = "Panel2";
            this.splitContainerControl2.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel2;
            this.splitContainerControl2.Size = new System.Drawing.Size(1495, 530);
            this.splitContainerControl2.SplitterPosition = 184;
            this.splitContainerControl2.TabIndex = 1;
            // xtraScrollableControl1
            this.xtraScrollableControl1.Controls.Add(this.splitContainerControl4);
            this.xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.Size = new System.Drawing.Size(1495, 530);
            this.xtraScrollableControl1.TabIndex = 2;
            // splitContainerControl4
            this.splitContainerControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl4.Horizontal = false;
            this.splitContainerControl4.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl4.Name = "splitContainerControl4";
            this.splitContainerControl4.Panel1.Text = "Panel1";
            this.splitContainerControl4.Panel2.Controls.Add(this.xtraScrollableControl2);
            this.splitContainerControl4.Panel2.Text = "Panel2";
            this.splitContainerControl4.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel2;
            this.splitContainerControl4.Size = new System.Drawing.Size(1495, 530);
            this.splitContainerControl4.SplitterPosition = 137;
            this.splitContainerControl4.TabIndex = 3;
            // xtraScrollableControl2
            this.xtraScrollableControl2.Controls.Add(this.xtraTabControl1);
            this.xtraScrollableControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl2.Location = new System.Drawing.Point(0, 0);
            this.xtraScrollableControl2.Name = "xtraScrollableControl2";
            this.xtraScrollableControl2.Size = new System.Drawing.Size(1495, 530);
            this.xtraScrollableControl2.TabIndex = 2;
            // xtraTabControl1
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(1495, 530);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage8,
            this.xtraTabPage2,
            this.xtraTabPage4,
            this.xtraTabPage7,
            this.xtraTabPage6,
            this.xtraTabPage3,
            this.xtraTabPage5,
            this.xtraTabPage9,
            this.xtraTabPage10,
            this.xtraTabPage11,
            this.xtraTabPage12});
            // xtraTabPage1
            this.xtraTabPage1.Controls.Add(this.onsdlAddress1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(1489, 502);
            this.xtraTabPage1.Text = "Address And Contact Detail";
            // onsdlAddress1
            this.onsdlAddress1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.onsdlAddress1.Location = new System.Drawing.Point(0, 0);
            this.onsdlAddress1.MainDetail = null;
            this.onsdlAddress1.Name = "onsdlAddress1";
            this.onsdlAddress1.Size = new System.Drawing.Size(1489, 502);
            this.onsdlAddress1.TabIndex = 12;
            this.onsdlAddress1.UsedBy = Dravonix.Desktop.ControlUsed.UCC;
            // xtraTabPage8
            this.xtraTabPage8.Controls.Add(this.onsdlOtherHolding1);
            this.xtraTabPage8.Name = "xtraTabPage8";
            this.xtraTabPage8.Size = new System.Drawing.Size(1489, 502);
            this.xtraTabPage8.Text = "Other Holder";
            // onsdlOtherHolding1
            this.onsdlOtherHolding1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.onsdlOtherHolding1.Location = new System.Drawing.Point(0, 0);
            this.onsdlOtherHolding1.MainDetail = null;
            this.onsdlOtherHolding1.Name = "onsdlOtherHolding1";
            this.onsdlOtherHolding1.Size = new System.Drawing.Size(1489, 502);
            this.onsdlOtherHolding1.TabIndex = 0;
            this.onsdlOtherHolding1.UsedBy = Dravonix.Desktop.ControlUsed.UCC;
            // xtraTabPage2
            this.xtraTabPage2.Controls.Add(this.onsdlBankDetail1);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(1489, 502);
            this.xtraTabPage2.Text = "Bank Detail";
            // onsdlBankDetail1
            this.onsdlBankDetail1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.onsdlBankDetail1.Location = new System.Drawing.Point(0, 0);
            this.onsdlBankDetail1.MainDetail = null;
            this.onsdlBankDetail1.Name = "onsdlBankDetail1";
            this.onsdlBankDetail1.Size = new System.Drawing.Size(1489, 502);
            this.onsdlBankDetail1.TabIndex = 13;
            this.onsdlBankDetail1.UsedBy = Dravonix.Desktop.ControlUsed.UCC;
            // xtraTabPage4
            this.xtraTabPage4.Controls.Add(this.onsdlNomineeAddress1);
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Size = new System.Drawing.Size(1489, 502);
            this.xtraTabPage4.Text = "Nominee Detail";
            // onsdlNomineeAddress1
            this.onsdlNomineeAddress1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.onsdlNomineeAddress1.Location = new System.Drawing.Point(0, 0);
            this.onsdlNomineeAddress1.MainDetail = null;
            this.onsdlNomineeAddress1.Name = "onsdlNomineeAddress1";
            this.onsdlNomineeAddress1.Size = new System.Drawing.Size(1489, 502);
            this.onsdlNomineeAddress1.TabIndex = 16;
            this.onsdlNomineeAddress1.UsedBy = Dravonix.Desktop.ControlUsed.UCC;
            // xtraTabPage7
            this.xtraTabPage7.Controls.Add(this.onsdlPictureEdit1);
            this.xtraTabPage7.Name = "xtraTabPage7";
            this.xtraTabPage7.Size = new System.Drawing.Size(1489, 502);
            this.xtraTabPage7.Text = "Signature Detail";
            // onsdlPictureEdit1
            this.onsdlPictureEdit1.Location = new System.Drawing.Point(3, 3);
            this.onsdlPictureEdit1.MainDetail = null;
            this.onsdlPictureEdit1.Name = "onsdlPictureEdit1";
            this.onsdlPictureEdit1.Size = new System.Drawing.Size(687, 379);
            this.onsdlPictureEdit1.TabIndex = 1;
            // xtraTabPage6
            this.xtraTabPage6.Controls.Add(this.oClientBrokOfficeDetail1);
            this.xtraTabPage6.Name = "xtraTabPage6";
            this.xtraTabPage6.Size = new System.Drawing.Size(1489, 502);
            this.xtraTabPage6.Text = "Client Back Office Detail";
            // oClientBrokOfficeDetail1
            this.oClientBrokOfficeDetail1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.oClientBrokOfficeDetail1.Location = new System.Drawing.Point(0, 0);
            this.oClientBrokOfficeDetail1.MainDetail = null;
            this.oClientBrokOfficeDetail1.Name = "oClientBrokOfficeDetail1";
            this.oClientBrokOfficeDetail1.Size = new System.Drawing.Size(1489, 502);
            this.oClientBrokOfficeDetail1.TabIndex = 12;
            // xtraTabPage3
            this.xtraTabPage3.Controls.Add(this.onsdlpoaCorpSignMapping1);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(1489, 502);
            this.xtraTabPage3.Text = "POA Detail";
            // onsdlpoaCorpSignMapping1
            this.onsdlpoaCorpSignMapping1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.onsdlpoaCorpSignMapping1.Location = new System.Drawing.Point(0, 0);
            this.onsdlpoaCorpSignMapping1.MainDetail = null;
            this.onsdlpoaCorpSignMapping1.Name = "onsdlpoaCorpSignMapping1";
            this.onsdlpoaCorpSignMapping1.Size = new System.Drawing.Size(1489, 502);
            this.onsdlpoaCorpSignMapping1.TabIndex = 0;
            this.onsdlpoaCorpSignMapping1.UsedBy = Dravonix.Desktop.ControlUsed.UCC;
            // xtraTabPage5
            this.xtraTabPage5.Controls.Add(this.groupControl1);
            this.xtraTabPage5.Name = "xtraTabPage5";
            this.xtraTabPage5.Size = new System.Drawing.Size(1489, 502);
            this.xtraTabPage5.Text = "Client Other Detail";
            // groupControl1
            this.groupControl1.Controls.Add(this.xtraScrollableControl4);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1489, 502);
            this.groupControl1.TabIndex = 0;
            // xtraScrollableControl4
            this.xtraScrollableControl4.Controls.Add(this.labelControl36);
            this.xtraScrollableControl4.Controls.Add(this.BSDAFlagLookUpEdit);
            this.xtraScrollableControl4.Controls.Add(this.StandingInstIndicatorCheckEdit);
            this.xtraScrollableControl4.Controls.Add(this.GSECIDTFlagCheckEdit);
            this.xtraScrollableControl4.Controls.Add(this.CommunicationSentToLookUpEdit);
            this.xtraScrollableControl4.Controls.Add(this.ModeOfOperationLookUpEdit);
            this.xtraScrollableControl4.Controls.Add(this.labelControl33);
            this.xtraScrollableControl4.Controls.Add(this.labelControl32);
            this.xtraScrollableControl4.Controls.Add(this.BSDANegFlagCheckEdit);
            this.xtraScrollableControl4.Controls.Add(this.AncestralCheckEdit);
            this.xtraScrollableControl4.Controls.Add(this.BSDAOptOutDTDateEdit);
            this.xtraScrollableControl4.Controls.Add(this.labelControl38);
            this.xtraScrollableControl4.Controls.Add(this.DateOfFormationDateEdit);
            this.xtraScrollableControl4.Controls.Add(this.labelControl26);
            this.xtraScrollableControl4.Controls.Add(this.NoOfCoparcenerTextEdit);
            this.xtraScrollableControl4.Controls.Add(this.labelControl25);
            this.xtraScrollableControl4.Controls.Add(this.UPIIDTextEdit);
            this.xtraScrollableControl4.Controls.Add(this.labelControl24);
            this.xtraScrollableControl4.Controls.Add(this.SaralFlagCheckEdit);
            this.xtraScrollableControl4.Controls.Add(this.CustodianFlagCheckEdit);
            this.xtraScrollableControl4.Controls.Add(this.NoNomineeFlagCheckEdit);
            this.xtraScrollableControl4.Controls.Add(this.SEBITextEdit);
            this.xtraScrollableControl4.Controls.Add(this.labelControl23);
            this.xtraScrollableControl4.Controls.Add(this.RBIDateEdit);
            this.xtraScrollableControl4.Controls.Add(this.labelControl22);
            this.xtraScrollableControl4.Controls.Add(this.RBIRefNoTextEdit);
            this.xtraScrollableControl4.Controls.Add(this.labelControl21);
            this.xtraScrollableControl4.Controls.Add(this.AutoPledgeIndCheckEdit);
            this.xtraScrollableControl4.Controls.Add(this.RGESSCheckEdit);
            this.xtraScrollableControl4.Controls.Add(this.EStatementCheckEdit);
            this.xtraScrollableControl4.Controls.Add(this.LEITextEdit);
            this.xtraScrollableControl4.Controls.Add(this.labelControl19);
            this.xtraScrollableControl4.Controls.Add(this.NetWorthDateEdit);
            this.xtraScrollableControl4.Controls.Add(this.labelControl18);
            this.xtraScrollableControl4.Controls.Add(this.NetWorthNumberEdit);
            this.xtraScrollableControl4.Controls.Add(this.labelControl17);
            this.xtraScrollableControl4.Controls.Add(this.AnnualIncomeDateDateEdit);
            this.xtraScrollableControl4.Controls.Add(this.labelControl16);
            this.xtraScrollableControl4.Controls.Add(this.AnnualIncomeLookUpEdit);
            this.xtraScrollableControl4.Controls.Add(this.labelControl15);
            this.xtraScrollableControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl4.Location = new System.Drawing.Point(2, 20);
            this.xtraScrollableControl4.Name = "xtraScrollableControl4";
            this.xtraScrollableControl4.Size = new System.Drawing.Size(1485, 480);
            this.xtraScrollableControl4.TabIndex = 0;
            // labelControl36
            this.labelControl36.Location = new System.Drawing.Point(314, 142);
            this.labelControl36.Name = "labelControl36";
            this.labelControl36.Size = new System.Drawing.Size(49, 13);
            this.labelControl36.TabIndex = 168;
            this.labelControl36.Text = "BSDA Flag";
            // BSDAFlagLookUpEdit
            this.BSDAFlagLookUpEdit.Location = new System.Drawing.Point(442, 139);
            this.BSDAFlagLookUpEdit.Name = "BSDAFlagLookUpEdit";
            this.BSDAFlagLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.BSDAFlagLookUpEdit.Properties.NullText = "";
            this.BSDAFlagLookUpEdit.Properties.ReadOnly = true;
            this.BSDAFlagLookUpEdit.Size = new System.Drawing.Size(173, 20);
            this.BSDAFlagLookUpEdit.TabIndex = 167;
            // StandingInstIndicatorCheckEdit
            this.StandingInstIndicatorCheckEdit.Location = new System.Drawing.Point(470, 108);
            this.StandingInstIndicatorCheckEdit.Name = "StandingInstIndicatorCheckEdit";
            this.StandingInstIndicatorCheckEdit.Properties.Caption = "Standing Inst. Indicator";
            this.StandingInstIndicatorCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.StandingInstIndicatorCheckEdit.Properties.ReadOnly = true;
            this.StandingInstIndicatorCheckEdit.Properties.ValueChecked = "Y";
            this.StandingInstIndicatorCheckEdit.Properties.ValueUnchecked = "N";
            this.StandingInstIndicatorCheckEdit.Size = new System.Drawing.Size(145, 19);
            this.StandingInstIndicatorCheckEdit.TabIndex = 69;
            // GSECIDTFlagCheckEdit
            this.GSECIDTFlagCheckEdit.Location = new System.Drawing.Point(472, 85);
            this.GSECIDTFlagCheckEdit.Name = "GSECIDTFlagCheckEdit";
            this.GSECIDTFlagCheckEdit.Properties.Caption = "GSEC IDT Flag";
            this.GSECIDTFlagCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.GSECIDTFlagCheckEdit.Properties.ReadOnly = true;
            this.GSECIDTFlagCheckEdit.Properties.ValueChecked = "Y";
            this.GSECIDTFlagCheckEdit.Properties.ValueUnchecked = "N";
            this.GSECIDTFlagCheckEdit.Size = new System.Drawing.Size(143, 19);
            this.GSECIDTFlagCheckEdit.TabIndex = 68;
            // CommunicationSentToLookUpEdit
            this.CommunicationSentToLookUpEdit.Location = new System.Drawing.Point(137, 217);
            this.CommunicationSentToLookUpEdit.Name = "CommunicationSentToLookUpEdit";
            this.CommunicationSentToLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CommunicationSentToLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Code", "Code", 10, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 40, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.CommunicationSentToLookUpEdit.Properties.DisplayMember = "Name";
            this.CommunicationSentToLookUpEdit.Properties.NullText = "";
            this.CommunicationSentToLookUpEdit.Properties.ReadOnly = true;
            this.CommunicationSentToLookUpEdit.Properties.ValueMember = "Code";
            this.CommunicationSentToLookUpEdit.Size = new System.Drawing.Size(173, 20);
            this.CommunicationSentToLookUpEdit.TabIndex = 67;
            // ModeOfOperationLookUpEdit
            this.ModeOfOperationLookUpEdit.Location = new System.Drawing.Point(137, 191);
            this.ModeOfOperationLookUpEdit.Name = "ModeOfOperationLookUpEdit";
            this.ModeOfOperationLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ModeOfOperationLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Code", "Code", 10, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 40, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.ModeOfOperationLookUpEdit.Properties.DisplayMember = "Name";
            this.ModeOfOperationLookUpEdit.Properties.NullText = "";
            this.ModeOfOperationLookUpEdit.Properties.ReadOnly = true;
            this.ModeOfOperationLookUpEdit.Properties.ValueMember = "Code";
            this.ModeOfOperationLookUpEdit.Size = new System.Drawing.Size(173, 20);
            this.ModeOfOperationLookUpEdit.TabIndex = 66;
            // labelControl33
            this.labelControl33.Location = new System.Drawing.Point(9, 220);
            this.labelControl33.Name = "labelControl33";
            this.labelControl33.Size = new System.Drawing.Size(112, 13);
            this.labelControl33.TabIndex = 64;
            this.labelControl33.Text = "Communication Sent To";
            // labelControl32
            this.labelControl32.Location = new System.Drawing.Point(9, 194);
            this.labelControl32.Name = "labelControl32";
            this.labelControl32.Size = new System.Drawing.Size(90, 13);
            this.labelControl32.TabIndex = 62;
            this.labelControl32.Text = "Mode of Operation";
            // BSDANegFlagCheckEdit
            this.BSDANegFlagCheckEdit.Location = new System.Drawing.Point(472, 35);
            this.BSDANegFlagCheckEdit.Name = "BSDANegFlagCheckEdit";
            this.BSDANegFlagCheckEdit.Properties.Caption = "Negative BSDA Flag";
            this.BSDANegFlagCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.BSDANegFlagCheckEdit.Properties.ReadOnly = true;
            this.BSDANegFlagCheckEdit.Properties.ValueChecked = "Y";
            this.BSDANegFlagCheckEdit.Properties.ValueUnchecked = "N";
            this.BSDANegFlagCheckEdit.Size = new System.Drawing.Size(143, 19);
            this.BSDANegFlagCheckEdit.TabIndex = 61;
            // AncestralCheckEdit
            this.AncestralCheckEdit.Location = new System.Drawing.Point(472, 60);
            this.AncestralCheckEdit.Name = "AncestralCheckEdit";
            this.AncestralCheckEdit.Properties.Caption = "Ancestral Flag";
            this.AncestralCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.AncestralCheckEdit.Properties.ReadOnly = true;
            this.AncestralCheckEdit.Properties.ValueChecked = "Y";
            this.AncestralCheckEdit.Properties.ValueUnchecked = "N";
            this.AncestralCheckEdit.Size = new System.Drawing.Size(143, 19);
            this.AncestralCheckEdit.TabIndex = 60;
            // DateOfFormationDateEdit
            this.DateOfFormationDateEdit.EditValue = null;
            this.DateOfFormationDateEdit.Location = new System.Drawing.Point(137, 243);
            this.DateOfFormationDateEdit.Name = "DateOfFormationDateEdit";
            this.DateOfFormationDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DateOfFormationDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DateOfFormationDateEdit.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.DateOfFormationDateEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.DateOfFormationDateEdit.Properties.ReadOnly = true;
            this.DateOfFormationDateEdit.Size = new System.Drawing.Size(173, 20);
            this.DateOfFormationDateEdit.TabIndex = 59;
            // labelControl26
            this.labelControl26.Location = new System.Drawing.Point(9, 246);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(89, 13);
            this.labelControl26.TabIndex = 58;
            this.labelControl26.Text = "Date Of Formation";
            // NoOfCoparcenerTextEdit
            this.NoOfCoparcenerTextEdit.Location = new System.Drawing.Point(442, 243);
            this.NoOfCoparcenerTextEdit.Name = "NoOfCoparcenerTextEdit";
            this.NoOfCoparcenerTextEdit.Properties.ReadOnly = true;
            this.NoOfCoparcenerTextEdit.Size = new System.Drawing.Size(173, 20);
            this.NoOfCoparcenerTextEdit.TabIndex = 57;
            this.NoOfCoparcenerTextEdit.UpperCaseAlways = true;
            // labelControl25
            this.labelControl25.Location = new System.Drawing.Point(314, 246);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(87, 13);
            this.labelControl25.TabIndex = 56;
            this.labelControl25.Text = "No Of Coparcener";
            // UPIIDTextEdit
            this.UPIIDTextEdit.Location = new System.Drawing.Point(442, 217);
            this.UPIIDTextEdit.Name = "UPIIDTextEdit";
            this.UPIIDTextEdit.Properties.ReadOnly = true;
            this.UPIIDTextEdit.Size = new System.Drawing.Size(173, 20);
            this.UPIIDTextEdit.TabIndex = 55;
            this.UPIIDTextEdit.UpperCaseAlways = true;
            // labelControl24
            this.labelControl24.Location = new System.Drawing.Point(314, 220);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(31, 13);
            this.labelControl24.TabIndex = 54;
            this.labelControl24.Text = "UPI ID";
            // SaralFlagCheckEdit
            this.SaralFlagCheckEdit.Location = new System.Drawing.Point(314, 37);
            this.SaralFlagCheckEdit.Name = "SaralFlagCheckEdit";
            this.SaralFlagCheckEdit.Properties.Caption = "Saral Flag";
            this.SaralFlagCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.SaralFlagCheckEdit.Properties.ReadOnly = true;
            this.SaralFlagCheckEdit.Properties.ValueChecked = "Y";
            this.SaralFlagCheckEdit.Properties.ValueUnchecked = "N";
            this.SaralFlagCheckEdit.Size = new System.Drawing.Size(140, 19);
            this.SaralFlagCheckEdit.TabIndex = 53;
            // CustodianFlagCheckEdit
            this.CustodianFlagCheckEdit.Location = new System.Drawing.Point(474, 10);
            this.CustodianFlagCheckEdit.Name = "CustodianFlagCheckEdit";
            this.CustodianFlagCheckEdit.Properties.Caption = "Custodian Flag";
            this.CustodianFlagCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.CustodianFlagCheckEdit.Properties.ReadOnly = true;
            this.CustodianFlagCheckEdit.Properties.ValueChecked = "Y";
            this.CustodianFlagCheckEdit.Properties.ValueUnchecked = "N";
            this.CustodianFlagCheckEdit.Size = new System.Drawing.Size(141, 19);
            this.CustodianFlagCheckEdit.TabIndex = 52;
            // NoNomineeFlagCheckEdit
            this.NoNomineeFlagCheckEdit.Location = new System.Drawing.Point(314, 62);
            this.NoNomineeFlagCheckEdit.Name = "NoNomineeFlagCheckEdit";
            this.NoNomineeFlagCheckEdit.Properties.Caption = "No Nominee Flag";
            this.NoNomineeFlagCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.NoNomineeFlagCheckEdit.Properties.ReadOnly = true;
            this.NoNomineeFlagCheckEdit.Properties.ValueChecked = "Y";
            this.NoNomineeFlagCheckEdit.Properties.ValueUnchecked = "N";
            this.NoNomineeFlagCheckEdit.Size = new System.Drawing.Size(140, 19);
            this.NoNomineeFlagCheckEdit.TabIndex = 51;
            // SEBITextEdit
            this.SEBITextEdit.Location = new System.Drawing.Point(442, 191);
            this.SEBITextEdit.Name = "SEBITextEdit";
            this.SEBITextEdit.Properties.ReadOnly = true;
            this.SEBITextEdit.Size = new System.Drawing.Size(173, 20);
            this.SEBITextEdit.TabIndex = 49;
            this.SEBITextEdit.UpperCaseAlways = true;
            // labelControl23
            this.labelControl23.Location = new System.Drawing.Point(316, 194);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(38, 13);
            this.labelControl23.TabIndex = 48;
            this.labelControl23.Text = "SEBI No";
            // RBIDateEdit
            this.RBIDateEdit.EditValue = null;
            this.RBIDateEdit.Location = new System.Drawing.Point(137, 165);
            this.RBIDateEdit.Name = "RBIDateEdit";
            this.RBIDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.RBIDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.RBIDateEdit.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.RBIDateEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.RBIDateEdit.Properties.ReadOnly = true;
            this.RBIDateEdit.Size = new System.Drawing.Size(173, 20);
            this.RBIDateEdit.TabIndex = 47;
            // labelControl22
            this.labelControl22.Location = new System.Drawing.Point(9, 168);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(43, 13);
            this.labelControl22.TabIndex = 46;
            this.labelControl22.Text = "RBI Date";
            // RBIRefNoTextEdit
            this.RBIRefNoTextEdit.Location = new System.Drawing.Point(137, 139);
            this.RBIRefNoTextEdit.Name = "RBIRefNoTextEdit";
            this.RBIRefNoTextEdit.Properties.ReadOnly = true;
            this.RBIRefNoTextEdit.Size = new System.Drawing.Size(173, 20);
            this.RBIRefNoTextEdit.TabIndex = 45;
            this.RBIRefNoTextEdit.UpperCaseAlways = true;
            // labelControl21
            this.labelControl21.Location = new System.Drawing.Point(9, 142);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(80, 13);
            this.labelControl21.TabIndex = 44;
            this.labelControl21.Text = "RBI Refrence No";
            // AutoPledgeIndCheckEdit
            this.AutoPledgeIndCheckEdit.Location = new System.Drawing.Point(314, 108);
            this.AutoPledgeIndCheckEdit.Name = "AutoPledgeIndCheckEdit";
            this.AutoPledgeIndCheckEdit.Properties.Caption = "Auto Pledge Indicator";
            this.AutoPledgeIndCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.AutoPledgeIndCheckEdit.Properties.ReadOnly = true;
            this.AutoPledgeIndCheckEdit.Properties.ValueChecked = "Y";
            this.AutoPledgeIndCheckEdit.Properties.ValueUnchecked = "N";
            this.AutoPledgeIndCheckEdit.Size = new System.Drawing.Size(140, 19);
            this.AutoPledgeIndCheckEdit.TabIndex = 43;
            // RGESSCheckEdit
            this.RGESSCheckEdit.Location = new System.Drawing.Point(314, 83);
            this.RGESSCheckEdit.Name = "RGESSCheckEdit";
            this.RGESSCheckEdit.Properties.Caption = "RGESS Flag";
            this.RGESSCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.RGESSCheckEdit.Properties.ReadOnly = true;
            this.RGESSCheckEdit.Properties.ValueChecked = "Y";
            this.RGESSCheckEdit.Properties.ValueUnchecked = "N";
            this.RGESSCheckEdit.Size = new System.Drawing.Size(140, 19);
            this.RGESSCheckEdit.TabIndex = 42;
            // EStatementCheckEdit
            this.EStatementCheckEdit.Location = new System.Drawing.Point(314, 10);
            this.EStatementCheckEdit.Name = "EStatementCheckEdit";
            this.EStatementCheckEdit.Properties.Caption = "Email Statement Flag";
            this.EStatementCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.EStatementCheckEdit.Properties.ReadOnly = true;
            this.EStatementCheckEdit.Properties.ValueChecked = "Y";
            this.EStatementCheckEdit.Properties.ValueUnchecked = "N";
            this.EStatementCheckEdit.Size = new System.Drawing.Size(140, 19);
            this.EStatementCheckEdit.TabIndex = 41;
            // LEITextEdit
            this.LEITextEdit.Location = new System.Drawing.Point(137, 113);
            this.LEITextEdit.Name = "LEITextEdit";
            this.LEITextEdit.Properties.ReadOnly = true;
            this.LEITextEdit.Size = new System.Drawing.Size(173, 20);
            this.LEITextEdit.TabIndex = 40;
            // labelControl19
            this.labelControl19.Location = new System.Drawing.Point(9, 116);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(35, 13);
            this.labelControl19.TabIndex = 39;
            this.labelControl19.Text = "LEI No.";
            // NetWorthDateEdit
            this.NetWorthDateEdit.EditValue = null;
            this.NetWorthDateEdit.Location = new System.Drawing.Point(137, 87);
            this.NetWorthDateEdit.Name = "NetWorthDateEdit";
            this.NetWorthDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.NetWorthDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.NetWorthDateEdit.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.NetWorthDateEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.NetWorthDateEdit.Properties.ReadOnly = true;
            this.NetWorthDateEdit.Size = new System.Drawing.Size(173, 20);
            this.NetWorthDateEdit.TabIndex = 38;
            // labelControl18
            this.labelControl18.Location = new System.Drawing.Point(9, 90);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(76, 13);
            this.labelControl18.TabIndex = 37;
            this.labelControl18.Text = "Net Worth Date";
            // NetWorthNumberEdit
            this.NetWorthNumberEdit.Location = new System.Drawing.Point(137, 61);
            this.NetWorthNumberEdit.Name = "NetWorthNumberEdit";
            this.NetWorthNumberEdit.NumberValue = null;
            this.NetWorthNumberEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.NetWorthNumberEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.NetWorthNumberEdit.Properties.ReadOnly = true;
            this.NetWorthNumberEdit.Size = new System.Drawing.Size(173, 20);
            this.NetWorthNumberEdit.TabIndex = 36;
            // labelControl17
            this.labelControl17.Location = new System.Drawing.Point(9, 64);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(50, 13);
            this.labelControl17.TabIndex = 35;
            this.labelControl17.Text = "Net Worth";
            // AnnualIncomeDateDateEdit
            this.AnnualIncomeDateDateEdit.EditValue = null;
            this.AnnualIncomeDateDateEdit.Location = new System.Drawing.Point(137, 35);
            this.AnnualIncomeDateDateEdit.Name = "AnnualIncomeDateDateEdit";
            this.AnnualIncomeDateDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.AnnualIncomeDateDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.AnnualIncomeDateDateEdit.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.AnnualIncomeDateDateEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.AnnualIncomeDateDateEdit.Properties.ReadOnly = true;
            this.AnnualIncomeDateDateEdit.Size = new System.Drawing.Size(173, 20);
            this.AnnualIncomeDateDateEdit.TabIndex = 34;
            // labelControl16
            this.labelControl16.Location = new System.Drawing.Point(9, 38);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(97, 13);
            this.labelControl16.TabIndex = 33;
            this.labelControl16.Text = "Annual Income Date";
            // AnnualIncomeLookUpEdit
            this.AnnualIncomeLookUpEdit.Location = new System.Drawing.Point(137, 9);
            this.AnnualIncomeLookUpEdit.Name = "AnnualIncomeLookUpEdit";
            this.AnnualIncomeLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.AnnualIncomeLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Code", "Code", 10, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 40, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.AnnualIncomeLookUpEdit.Properties.DisplayMember = "Name";
            this.AnnualIncomeLookUpEdit.Properties.NullText = "";
            this.AnnualIncomeLookUpEdit.Properties.ReadOnly = true;
            this.AnnualIncomeLookUpEdit.Properties.ValueMember = "Code";
            this.AnnualIncomeLookUpEdit.Size = new System.Drawing.Size(173, 20);
            this.AnnualIncomeLookUpEdit.TabIndex = 32;
            // labelControl15
            this.labelControl15.Location = new System.Drawing.Point(9, 12);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(74, 13);
            this.labelControl15.TabIndex = 31;
            this.labelControl15.Text = "Annual Income ";
            // xtraTabPage9
            this.xtraTabPage9.Controls.Add(this.onsdlKartaAccountOpeningDetail1);
            this.xtraTabPage9.Name = "xtraTabPage9";
            this.xtraTabPage9.Size = new System.Drawing.Size(1489, 502);
            this.xtraTabPage9.Text = "Karta And Coparcener";
            // onsdlKartaAccountOpeningDetail1
            this.onsdlKartaAccountOpeningDetail1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.onsdlKartaAccountOpeningDetail1.Location = new System.Drawing.Point(0, 0);
            this.onsdlKartaAccountOpeningDetail1.MainDetail = null;
            this.onsdlKartaAccountOpeningDetail1.Name = "onsdlKartaAccountOpeningDetail1";
            this.onsdlKartaAccountOpeningDetail1.Size = new System.Drawing.Size(1489, 502);
            this.onsdlKartaAccountOpeningDetail1.TabIndex = 0;
            this.onsdlKartaAccountOpeningDetail1.UsedBy = Dravonix.Desktop.ControlUsed.UCC;
            // xtraTabPage10
            this.xtraTabPage10.Controls.Add(this.BOUCCLinkingGridControl);
            this.xtraTabPage10.Name = "xtraTabPage10";
            this.xtraTabPage10.Size = new System.Drawing.Size(1489, 502);
            this.xtraTabPage10.Text = "UCC Linking";
            // BOUCCLinkingGridControl
            this.BOUCCLinkingGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BOUCCLinkingGridControl.Location = new System.Drawing.Point(0, 0);
            this.BOUCCLinkingGridControl.MainView = this.BOUCCLinkingGridView;
            this.BOUCCLinkingGridControl.Name = "BOUCCLinkingGridControl";
            this.BOUCCLinkingGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ExchangeIDRepositoryItemLookUpEdit,
            this.SegmentIDRepositoryItemLookUpEdit});
            this.BOUCCLinkingGridControl.Size = new System.Drawing.Size(1489, 502);
            this.BOUCCLinkingGridControl.TabIndex = 1;
            this.BOUCCLinkingGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.BOUCCLinkingGridView});
            // BOUCCLinkingGridView
            this.BOUCCLinkingGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn23,
            this.gridColumn24,
            this.gridColumn25,
            this.gridColumn26,
            this.gridColumn27,
            this.gridColumn28,
            this.gridColumn1});
            this.BOUCCLinkingGridView.GridControl = this.BOUCCLinkingGridControl;
            this.BOUCCLinkingGridView.Name = "BOUCCLinkingGridView";
            this.BOUCCLinkingGridView.OptionsBehavior.ReadOnly = true;
            this.BOUCCLinkingGridView.OptionsView.ColumnAutoWidth = false;
            this.BOUCCLinkingGridView.OptionsView.ShowGroupPanel = false;
            // gridColumn23
            this.gridColumn23.Caption = "Exchange ID";
            this.gridColumn23.ColumnEdit = this.ExchangeIDRepositoryItemLookUpEdit;
            this.gridColumn23.FieldName = "ExchangeID";
            this.gridColumn23.Name = "gridColumn23";
            this.gridColumn23.Visible = true;
            this.gridColumn23.VisibleIndex = 0;
            this.gridColumn23.Width = 77;
            // ExchangeIDRepositoryItemLookUpEdit
            this.ExchangeIDRepositoryItemLookUpEdit.AutoHeight = false;
            this.ExchangeIDRepositoryItemLookUpEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ExchangeIDRepositoryItemLookUpEdit.Name = "ExchangeIDRepositoryItemLookUpEdit";
            this.ExchangeIDRepositoryItemLookUpEdit.NullText = "";
            // gridColumn24
            this.gridColumn24.Caption = "Segment ID";
            this.gridColumn24.ColumnEdit = this.SegmentIDRepositoryItemLookUpEdit;
            this.gridColumn24.FieldName = "SegmentID";
            this.gridColumn24.Name = "gridColumn24";
            this.gridColumn24.Visible = true;
            this.gridColumn24.VisibleIndex = 1;
            this.gridColumn24.Width = 175;
            // SegmentIDRepositoryItemLookUpEdit
            this.SegmentIDRepositoryItemLookUpEdit.AutoHeight = false;
            this.SegmentIDRepositoryItemLookUpEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SegmentIDRepositoryItemLookUpEdit.Name = "SegmentIDRepositoryItemLookUpEdit";
            this.SegmentIDRepositoryItemLookUpEdit.NullText = "";
            // gridColumn25
            this.gridColumn25.Caption = "Holder Indicator";
            this.gridColumn25.FieldName = "HolderIndicator";
            this.gridColumn25.Name = "gridColumn25";
            this.gridColumn25.Visible = true;
            this.gridColumn25.VisibleIndex = 3;
            this.gridColumn25.Width = 116;
            // gridColumn26
            this.gridColumn26.Caption = "UCC";
            this.gridColumn26.FieldName = "UCC";
            this.gridColumn26.Name = "gridColumn26";
            this.gridColumn26.Visible = true;
            this.gridColumn26.VisibleIndex = 4;
            this.gridColumn26.Width = 96;
            // gridColumn27
            this.gridColumn27.Caption = "CM ID";
            this.gridColumn27.FieldName = "CMCode";
            this.gridColumn27.Name = "gridColumn27";
            this.gridColumn27.Visible = true;
            this.gridColumn27.VisibleIndex = 5;
            this.gridColumn27.Width = 96;
            // gridColumn28
            this.gridColumn28.Caption = "TM Code";
            this.gridColumn28.FieldName = "TMCode";
            this.gridColumn28.Name = "gridColumn28";
            this.gridColumn28.Visible = true;
            this.gridColumn28.VisibleIndex = 6;
            this.gridColumn28.Width = 104;
            // gridColumn1
            this.gridColumn1.Caption = "PAN No";
            this.gridColumn1.FieldName = "PANNo";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 2;
            // xtraTabPage11
            this.xtraTabPage11.Controls.Add(this.onsdlCorpSignDetail1);
            this.xtraTabPage11.Name = "xtraTabPage11";
            this.xtraTabPage11.Size = new System.Drawing.Size(1489, 502);
            this.xtraTabPage11.Text = "Corporate Signatory Detail";
            // onsdlCorpSignDetail1
            this.onsdlCorpSignDetail1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.onsdlCorpSignDetail1.Location = new System.Drawing.Point(0, 0);
            this.onsdlCorpSignDetail1.MainDetail = null;
            this.onsdlCorpSignDetail1.Name = "onsdlCorpSignDetail1";
            this.onsdlCorpSignDetail1.Size = new System.Drawing.Size(1489, 502);
            this.onsdlCorpSignDetail1.TabIndex = 0;
            this.onsdlCorpSignDetail1.UsedBy = Dravonix.Desktop.ControlUsed.UCC;
            // xtraTabPage12
            this.xtraTabPage12.Controls.Add(this.ORemarkDetailControl);
            this.xtraTabPage12.Name = "xtraTabPage12";
            this.xtraTabPage12.Size = new System.Drawing.Size(1489, 502);
            this.xtraTabPage12.Text = "Remark Detail";
            // ORemarkDetailControl
            this.ORemarkDetailControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ORemarkDetailControl.Location = new System.Drawing.Point(0, 0);
            this.ORemarkDetailControl.MainDetail = null;
            this.ORemarkDetailControl.Name = "ORemarkDetailControl";
            this.ORemarkDetailControl.Size = new System.Drawing.Size(1489, 502);
            this.ORemarkDetailControl.TabIndex = 0;
            this.ORemarkDetailControl.UsedBy = Dravonix.Desktop.ControlUsed.UCC;
            // labelControl38
            this.labelControl38.Location = new System.Drawing.Point(314, 168);
            this.labelControl38.Name = "labelControl38";
            this.labelControl38.Size = new System.Drawing.Size(91, 13);
            this.labelControl38.TabIndex = 58;
            this.labelControl38.Text = "BSDA OptOut Date";
            // BSDAOptOutDTDateEdit
            this.BSDAOptOutDTDateEdit.EditValue = null;
            this.BSDAOptOutDTDateEdit.Location = new System.Drawing.Point(442, 165);
            this.BSDAOptOutDTDateEdit.Name = "BSDAOptOutDTDateEdit";
            this.BSDAOptOutDTDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.BSDAOptOutDTDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.BSDAOptOutDTDateEdit.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.BSDAOptOutDTDateEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.BSDAOptOutDTDateEdit.Properties.ReadOnly = true;
            this.BSDAOptOutDTDateEdit.Size = new System.Drawing.Size(173, 20);
            this.BSDAOptOutDTDateEdit.TabIndex = 59;
            // NSDLClientMasterDetailViewForm
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1495, 777);
            this.Controls.Add(this.splitContainerControl1);
            this.Name = "NSDLClientMasterDetailViewForm";
            this.Text = "Client Master";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMobileNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForFirmID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientMasterBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            this.xtraScrollableControl3.ResumeLayout(false);
            this.xtraScrollableControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DormetClientFlagCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LastTrxnDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LastTrxnDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanVerifyLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GenderLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NominationFlagLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UIDAuthCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UIDTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShortNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CloseDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CloseDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OpenDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OpenDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OccupationLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FatherNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SubTypeLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TypeLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CategoryLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StatusLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientTypeLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PANNoTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientCodeHelpButtonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RMButtonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FamilyGroupHelpButtonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BranchButtonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SubBranchButtonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateOfBirthEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateOfBirthEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
            this.splitContainerControl2.ResumeLayout(false);
            this.xtraScrollableControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl4)).EndInit();
            this.splitContainerControl4.ResumeLayout(false);
            this.xtraScrollableControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage8.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            this.xtraTabPage4.ResumeLayout(false);
            this.xtraTabPage7.ResumeLayout(false);
            this.xtraTabPage6.ResumeLayout(false);
            this.xtraTabPage3.ResumeLayout(false);
            this.xtraTabPage5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.xtraScrollableControl4.ResumeLayout(false);
            this.xtraScrollableControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BSDAFlagLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StandingInstIndicatorCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GSECIDTFlagCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommunicationSentToLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModeOfOperationLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSDANegFlagCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AncestralCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateOfFormationDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateOfFormationDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NoOfCoparcenerTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UPIIDTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SaralFlagCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CustodianFlagCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NoNomineeFlagCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SEBITextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RBIDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RBIDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RBIRefNoTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AutoPledgeIndCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RGESSCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EStatementCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LEITextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NetWorthDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NetWorthDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NetWorthNumberEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AnnualIncomeDateDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AnnualIncomeDateDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AnnualIncomeLookUpEdit.Properties)).EndInit();
            this.xtraTabPage9.ResumeLayout(false);
            this.xtraTabPage10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.BOUCCLinkingGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BOUCCLinkingGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExchangeIDRepositoryItemLookUpEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SegmentIDRepositoryItemLookUpEdit)).EndInit();
            this.xtraTabPage11.ResumeLayout(false);
            this.xtraTabPage12.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.BSDAOptOutDTDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSDAOptOutDTDateEdit.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
