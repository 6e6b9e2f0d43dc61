namespace Dravonix.Desktop.Utilities
{
    public partial class BulkChangeForm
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
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.SegmentComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.SlabIDHelpButtonEdit = new Dravonix.Desktop.Controls.HelpButtonEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.SlabNameTextEdit = new Dravonix.Desktop.Controls.OTextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.SellSlabHelpButtonEdit = new Dravonix.Desktop.Controls.HelpButtonEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.SellSlabNameTextEdit = new Dravonix.Desktop.Controls.OTextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.StartDateEdit = new Dravonix.Desktop.Controls.ODateEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.RoundFlagLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.UpToDecComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.OptionBrokMethodComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.BrokerageClientCodeMemoEdit = new DevExpress.XtraEditors.MemoEdit();
            this.memoEdit2 = new DevExpress.XtraEditors.MemoEdit();
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.BranchHelpButtonEdit = new Dravonix.Desktop.Controls.HelpButtonEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.BranchNameTextEdit = new Dravonix.Desktop.Controls.OTextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.SubBranchHelpButtonEdit = new Dravonix.Desktop.Controls.HelpButtonEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.SubBranchNameTextEdit = new Dravonix.Desktop.Controls.OTextEdit();
            this.BranchClientCodeMemoEdit = new DevExpress.XtraEditors.MemoEdit();
            this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            this.splitContainerControl4 = new DevExpress.XtraEditors.SplitContainerControl();
            this.splitContainerControl3 = new DevExpress.XtraEditors.SplitContainerControl();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.RMCodeHelpButtonEdit = new Dravonix.Desktop.Controls.HelpButtonEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.RMNameTextEdit = new Dravonix.Desktop.Controls.OTextEdit();
            this.RMClientCodeMemoEdit = new DevExpress.XtraEditors.MemoEdit();
            this.memoEdit3 = new DevExpress.XtraEditors.MemoEdit();
            this.splitContainerControl6 = new DevExpress.XtraEditors.SplitContainerControl();
            this.splitContainerControl5 = new DevExpress.XtraEditors.SplitContainerControl();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.FamilyGroupHelpButtonEdit = new Dravonix.Desktop.Controls.HelpButtonEdit();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.FamilyGroupNameTextEdit = new Dravonix.Desktop.Controls.OTextEdit();
            this.FamilyGroupClientCodeMemoEdit = new DevExpress.XtraEditors.MemoEdit();
            this.memoEdit5 = new DevExpress.XtraEditors.MemoEdit();
            this.splitContainerControl8 = new DevExpress.XtraEditors.SplitContainerControl();
            this.splitContainerControl7 = new DevExpress.XtraEditors.SplitContainerControl();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.RiskCategoryLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.RiskCategoryClientCodeMemoEdit = new DevExpress.XtraEditors.MemoEdit();
            this.memoEdit4 = new DevExpress.XtraEditors.MemoEdit();
            this.splitContainerControl10 = new DevExpress.XtraEditors.SplitContainerControl();
            this.splitContainerControl9 = new DevExpress.XtraEditors.SplitContainerControl();
            this.xtraTabPage5 = new DevExpress.XtraTab.XtraTabPage();
            this.IntroOldRadioButton = new System.Windows.Forms.RadioButton();
            this.IntroNewRadioButton = new System.Windows.Forms.RadioButton();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.IntroCodeHelpButtonEdit = new Dravonix.Desktop.Controls.HelpButtonEdit();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.IntroNameTextEdit = new Dravonix.Desktop.Controls.OTextEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.AccountTypeTextEdit = new Dravonix.Desktop.Controls.OTextEdit();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.IntroSegmentComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.IntroSlabIDHelpButtonEdit = new Dravonix.Desktop.Controls.HelpButtonEdit();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.IntroSlabNameTextEdit = new Dravonix.Desktop.Controls.OTextEdit();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.IntroStartDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.JobbFutPerNumberEdit = new Dravonix.Desktop.Controls.ONumberEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.DelvOptPerNumberEdit = new Dravonix.Desktop.Controls.ONumberEdit();
            this.labelControl33 = new DevExpress.XtraEditors.LabelControl();
            this.IntroUpToDecComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl32 = new DevExpress.XtraEditors.LabelControl();
            this.RoundFlagComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
            this.IntroOptionBrokMethodComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.DayMinBrokSharingComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.IntroLevelComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.AlwaysChargeComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl35 = new DevExpress.XtraEditors.LabelControl();
            this.IntroMinShareNumberEdit = new Dravonix.Desktop.Controls.ONumberEdit();
            this.labelControl34 = new DevExpress.XtraEditors.LabelControl();
            this.IntroMinOptDelvShareNumberEdit = new Dravonix.Desktop.Controls.ONumberEdit();
            this.labelControl36 = new DevExpress.XtraEditors.LabelControl();
            this.BrokAdjOnComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl37 = new DevExpress.XtraEditors.LabelControl();
            this.BrokCalcOnComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.IntroBrokerageSlabMmoEdit = new DevExpress.XtraEditors.MemoEdit();
            this.memoEdit6 = new DevExpress.XtraEditors.MemoEdit();
            this.splitContainerControl12 = new DevExpress.XtraEditors.SplitContainerControl();
            this.splitContainerControl11 = new DevExpress.XtraEditors.SplitContainerControl();
            this.xtraTabPage7 = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl43 = new DevExpress.XtraEditors.LabelControl();
            this.InterestSlabHelpButtonEdit = new Dravonix.Desktop.Controls.HelpButtonEdit();
            this.labelControl46 = new DevExpress.XtraEditors.LabelControl();
            this.InterestSlabIDNameTextEdit = new Dravonix.Desktop.Controls.OTextEdit();
            this.labelControl44 = new DevExpress.XtraEditors.LabelControl();
            this.InterestSlabStartDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.labelControl40 = new DevExpress.XtraEditors.LabelControl();
            this.InterestTypeLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl39 = new DevExpress.XtraEditors.LabelControl();
            this.GraceDaysNumberEdit = new Dravonix.Desktop.Controls.ONumberEdit();
            this.labelControl38 = new DevExpress.XtraEditors.LabelControl();
            this.IntrestBrokNumberEdit = new Dravonix.Desktop.Controls.ONumberEdit();
            this.CreditPostingCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.DebitPostingAllowCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.oGroupControl1 = new Dravonix.Desktop.Controls.OGroupControl();
            this.InterestSlabClientCodeMemoEdit = new DevExpress.XtraEditors.MemoEdit();
            this.memoEdit7 = new DevExpress.XtraEditors.MemoEdit();
            this.splitContainerControl14 = new DevExpress.XtraEditors.SplitContainerControl();
            this.splitContainerControl13 = new DevExpress.XtraEditors.SplitContainerControl();
            this.xtraTabPage6 = new DevExpress.XtraTab.XtraTabPage();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SegmentComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SlabIDHelpButtonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SlabNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SellSlabHelpButtonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SellSlabNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StartDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StartDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RoundFlagLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpToDecComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OptionBrokMethodComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BrokerageClientCodeMemoEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BranchHelpButtonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BranchNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SubBranchHelpButtonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SubBranchNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BranchClientCodeMemoEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RMCodeHelpButtonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RMNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RMClientCodeMemoEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FamilyGroupHelpButtonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FamilyGroupNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FamilyGroupClientCodeMemoEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RiskCategoryLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RiskCategoryClientCodeMemoEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IntroCodeHelpButtonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IntroNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccountTypeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IntroSegmentComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IntroSlabIDHelpButtonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IntroSlabNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IntroStartDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IntroStartDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.JobbFutPerNumberEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DelvOptPerNumberEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IntroUpToDecComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RoundFlagComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IntroOptionBrokMethodComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DayMinBrokSharingComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IntroLevelComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AlwaysChargeComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IntroMinShareNumberEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IntroMinOptDelvShareNumberEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BrokAdjOnComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BrokCalcOnComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.IntroBrokerageSlabMmoEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.InterestSlabHelpButtonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.InterestSlabIDNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.InterestSlabStartDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.InterestSlabStartDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.InterestTypeLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GraceDaysNumberEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IntrestBrokNumberEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CreditPostingCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DebitPostingAllowCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oGroupControl1)).BeginInit();
            this.oGroupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.InterestSlabClientCodeMemoEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl13)).BeginInit();
            this.SuspendLayout();
            //
            // labelControl2
            //
            this.labelControl2.Location = new System.Drawing.Point(12, 39);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "Segment";
            //
            // SegmentComboBoxEdit
            //
            this.SegmentComboBoxEdit.Location = new System.Drawing.Point(130, 36);
            this.SegmentComboBoxEdit.Name = "SegmentComboBoxEdit";
            this.SegmentComboBoxEdit.Properties.Items.AddRange(new object[] {  });
            this.SegmentComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.SegmentComboBoxEdit.Size = new System.Drawing.Size(110, 22);
            this.SegmentComboBoxEdit.TabIndex = 1;
            //
            // labelControl5
            //
            this.labelControl5.Location = new System.Drawing.Point(12, 71);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.TabIndex = 0;
            this.labelControl5.Text = "Slab ID";
            //
            // SlabIDHelpButtonEdit
            //
            this.SlabIDHelpButtonEdit.ADVProductCodeControlName = "";
            this.SlabIDHelpButtonEdit.ClientHelpAccountType = Dravonix.AccountType.Client;
            this.SlabIDHelpButtonEdit.ControlName = "SlabNameTextEdit";
            this.SlabIDHelpButtonEdit.Exchange = "";
            this.SlabIDHelpButtonEdit.ExpenditureType = "";
            this.SlabIDHelpButtonEdit.HelpType = Dravonix.Desktop.HelpTypeEnum.BrokerageSlab;
            this.SlabIDHelpButtonEdit.Location = new System.Drawing.Point(130, 68);
            this.SlabIDHelpButtonEdit.MainBranchControlName = "";
            this.SlabIDHelpButtonEdit.Name = "SlabIDHelpButtonEdit";
            this.SlabIDHelpButtonEdit.PatternTest = true;
            this.SlabIDHelpButtonEdit.ProductCodeControlName = "";
            this.SlabIDHelpButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            this.SlabIDHelpButtonEdit.Properties.MaxLength = 20;
            this.SlabIDHelpButtonEdit.Segment = "";
            this.SlabIDHelpButtonEdit.SettlementType = "";
            this.SlabIDHelpButtonEdit.ShowErrorOnDatabaseValidation = true;
            this.SlabIDHelpButtonEdit.Size = new System.Drawing.Size(110, 22);
            this.SlabIDHelpButtonEdit.TabIndex = 2;
            this.SlabIDHelpButtonEdit.TradeDate = null;
            //
            // labelControl6
            //
            this.labelControl6.Location = new System.Drawing.Point(245, 71);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.TabIndex = 0;
            this.labelControl6.Text = "Slab Name";
            //
            // SlabNameTextEdit
            //
            this.SlabNameTextEdit.Location = new System.Drawing.Point(315, 68);
            this.SlabNameTextEdit.Name = "SlabNameTextEdit";
            this.SlabNameTextEdit.Properties.ReadOnly = true;
            this.SlabNameTextEdit.TabStop = false;
            this.SlabNameTextEdit.Size = new System.Drawing.Size(220, 22);
            this.SlabNameTextEdit.TabIndex = 99;
            //
            // labelControl10
            //
            this.labelControl10.Location = new System.Drawing.Point(12, 103);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.TabIndex = 0;
            this.labelControl10.Text = "Sell Slab ID";
            //
            // SellSlabHelpButtonEdit
            //
            this.SellSlabHelpButtonEdit.ADVProductCodeControlName = "";
            this.SellSlabHelpButtonEdit.ClientHelpAccountType = Dravonix.AccountType.Client;
            this.SellSlabHelpButtonEdit.ControlName = "SellSlabNameTextEdit";
            this.SellSlabHelpButtonEdit.Exchange = "";
            this.SellSlabHelpButtonEdit.ExpenditureType = "";
            this.SellSlabHelpButtonEdit.HelpType = Dravonix.Desktop.HelpTypeEnum.BrokerageSlab;
            this.SellSlabHelpButtonEdit.Location = new System.Drawing.Point(130, 100);
            this.SellSlabHelpButtonEdit.MainBranchControlName = "";
            this.SellSlabHelpButtonEdit.Name = "SellSlabHelpButtonEdit";
            this.SellSlabHelpButtonEdit.PatternTest = true;
            this.SellSlabHelpButtonEdit.ProductCodeControlName = "";
            this.SellSlabHelpButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            this.SellSlabHelpButtonEdit.Properties.MaxLength = 20;
            this.SellSlabHelpButtonEdit.Segment = "";
            this.SellSlabHelpButtonEdit.SettlementType = "";
            this.SellSlabHelpButtonEdit.ShowErrorOnDatabaseValidation = true;
            this.SellSlabHelpButtonEdit.Size = new System.Drawing.Size(110, 22);
            this.SellSlabHelpButtonEdit.TabIndex = 3;
            this.SellSlabHelpButtonEdit.TradeDate = null;
            //
            // labelControl11
            //
            this.labelControl11.Location = new System.Drawing.Point(245, 103);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.TabIndex = 0;
            this.labelControl11.Text = "Sell Slab Name";
            //
            // SellSlabNameTextEdit
            //
            this.SellSlabNameTextEdit.Location = new System.Drawing.Point(315, 100);
            this.SellSlabNameTextEdit.Name = "SellSlabNameTextEdit";
            this.SellSlabNameTextEdit.Properties.ReadOnly = true;
            this.SellSlabNameTextEdit.TabStop = false;
            this.SellSlabNameTextEdit.Size = new System.Drawing.Size(220, 22);
            this.SellSlabNameTextEdit.TabIndex = 99;
            //
            // labelControl9
            //
            this.labelControl9.Location = new System.Drawing.Point(12, 135);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.TabIndex = 0;
            this.labelControl9.Text = "Start Date";
            //
            // StartDateEdit
            //
            this.StartDateEdit.EditValue = null;
            this.StartDateEdit.Location = new System.Drawing.Point(130, 132);
            this.StartDateEdit.Name = "StartDateEdit";
            this.StartDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.StartDateEdit.Size = new System.Drawing.Size(110, 22);
            this.StartDateEdit.TabIndex = 4;
            //
            // labelControl4
            //
            this.labelControl4.Location = new System.Drawing.Point(12, 167);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Text = "Round Flag";
            //
            // RoundFlagLookUpEdit
            //
            this.RoundFlagLookUpEdit.Location = new System.Drawing.Point(130, 164);
            this.RoundFlagLookUpEdit.Name = "RoundFlagLookUpEdit";
            this.RoundFlagLookUpEdit.Properties.DisplayMember = "Name";
            this.RoundFlagLookUpEdit.Properties.ValueMember = "Code";
            this.RoundFlagLookUpEdit.Properties.NullText = "";
            this.RoundFlagLookUpEdit.Size = new System.Drawing.Size(110, 22);
            this.RoundFlagLookUpEdit.TabIndex = 5;
            //
            // labelControl1
            //
            this.labelControl1.Location = new System.Drawing.Point(12, 199);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Up To Decimal";
            //
            // UpToDecComboBoxEdit
            //
            this.UpToDecComboBoxEdit.Location = new System.Drawing.Point(130, 196);
            this.UpToDecComboBoxEdit.Name = "UpToDecComboBoxEdit";
            this.UpToDecComboBoxEdit.Properties.Items.AddRange(new object[] { 0, 1, 2, 3, 4 });
            this.UpToDecComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.UpToDecComboBoxEdit.Size = new System.Drawing.Size(110, 22);
            this.UpToDecComboBoxEdit.TabIndex = 6;
            //
            // labelControl7
            //
            this.labelControl7.Location = new System.Drawing.Point(12, 231);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.TabIndex = 0;
            this.labelControl7.Text = "Option Brok Method";
            //
            // OptionBrokMethodComboBoxEdit
            //
            this.OptionBrokMethodComboBoxEdit.Location = new System.Drawing.Point(130, 228);
            this.OptionBrokMethodComboBoxEdit.Name = "OptionBrokMethodComboBoxEdit";
            this.OptionBrokMethodComboBoxEdit.Properties.Items.AddRange(new object[] { "P", "S", "SP" });
            this.OptionBrokMethodComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.OptionBrokMethodComboBoxEdit.Size = new System.Drawing.Size(110, 22);
            this.OptionBrokMethodComboBoxEdit.TabIndex = 7;
            //
            // groupControl1
            //
            this.groupControl1.Controls.Add(this.SellSlabNameTextEdit);
            this.groupControl1.Controls.Add(this.SellSlabHelpButtonEdit);
            this.groupControl1.Controls.Add(this.labelControl10);
            this.groupControl1.Controls.Add(this.labelControl11);
            this.groupControl1.Controls.Add(this.StartDateEdit);
            this.groupControl1.Controls.Add(this.RoundFlagLookUpEdit);
            this.groupControl1.Controls.Add(this.SlabNameTextEdit);
            this.groupControl1.Controls.Add(this.labelControl6);
            this.groupControl1.Controls.Add(this.SlabIDHelpButtonEdit);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.SegmentComboBoxEdit);
            this.groupControl1.Controls.Add(this.labelControl9);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.OptionBrokMethodComboBoxEdit);
            this.groupControl1.Controls.Add(this.labelControl7);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.UpToDecComboBoxEdit);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(560, 600);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Brokerage Slab";
            //
            // BrokerageClientCodeMemoEdit
            //
            this.BrokerageClientCodeMemoEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BrokerageClientCodeMemoEdit.Location = new System.Drawing.Point(0, 0);
            this.BrokerageClientCodeMemoEdit.Name = "BrokerageClientCodeMemoEdit";
            this.BrokerageClientCodeMemoEdit.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.BrokerageClientCodeMemoEdit.Size = new System.Drawing.Size(200, 400);
            this.BrokerageClientCodeMemoEdit.TabIndex = 0;
            //
            // memoEdit2
            //
            this.memoEdit2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEdit2.Location = new System.Drawing.Point(0, 0);
            this.memoEdit2.Name = "memoEdit2";
            this.memoEdit2.Properties.ReadOnly = true;
            this.memoEdit2.Size = new System.Drawing.Size(200, 400);
            this.memoEdit2.TabIndex = 0;
            //
            // splitContainerControl2
            //
            this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl2.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl2.Name = "splitContainerControl2";
            this.splitContainerControl2.Panel1.Controls.Add(this.BrokerageClientCodeMemoEdit);
            this.splitContainerControl2.Panel1.Text = "Panel1";
            this.splitContainerControl2.Panel2.Controls.Add(this.memoEdit2);
            this.splitContainerControl2.Panel2.Text = "Panel2";
            this.splitContainerControl2.Size = new System.Drawing.Size(1000, 600);
            this.splitContainerControl2.SplitterPosition = 200;
            this.splitContainerControl2.TabIndex = 0;
            //
            // splitContainerControl1
            //
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.groupControl1);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.splitContainerControl2);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1000, 600);
            this.splitContainerControl1.SplitterPosition = 640;
            this.splitContainerControl1.TabIndex = 0;
            //
            // xtraTabPage1
            //
            this.xtraTabPage1.Controls.Add(this.splitContainerControl1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(1000, 600);
            this.xtraTabPage1.Text = "Brokerage Slab";
            //
            // labelControl3
            //
            this.labelControl3.Location = new System.Drawing.Point(12, 39);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "Branch";
            //
            // BranchHelpButtonEdit
            //
            this.BranchHelpButtonEdit.ADVProductCodeControlName = "";
            this.BranchHelpButtonEdit.ClientHelpAccountType = Dravonix.AccountType.Client;
            this.BranchHelpButtonEdit.ControlName = "BranchNameTextEdit";
            this.BranchHelpButtonEdit.Exchange = "";
            this.BranchHelpButtonEdit.ExpenditureType = "";
            this.BranchHelpButtonEdit.HelpType = Dravonix.Desktop.HelpTypeEnum.Branch;
            this.BranchHelpButtonEdit.Location = new System.Drawing.Point(130, 36);
            this.BranchHelpButtonEdit.MainBranchControlName = "";
            this.BranchHelpButtonEdit.Name = "BranchHelpButtonEdit";
            this.BranchHelpButtonEdit.PatternTest = true;
            this.BranchHelpButtonEdit.ProductCodeControlName = "";
            this.BranchHelpButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            this.BranchHelpButtonEdit.Properties.MaxLength = 20;
            this.BranchHelpButtonEdit.Segment = "";
            this.BranchHelpButtonEdit.SettlementType = "";
            this.BranchHelpButtonEdit.ShowErrorOnDatabaseValidation = true;
            this.BranchHelpButtonEdit.Size = new System.Drawing.Size(110, 22);
            this.BranchHelpButtonEdit.TabIndex = 1;
            this.BranchHelpButtonEdit.TradeDate = null;
            //
            // labelControl8
            //
            this.labelControl8.Location = new System.Drawing.Point(245, 39);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.TabIndex = 0;
            this.labelControl8.Text = "Branch Name";
            //
            // BranchNameTextEdit
            //
            this.BranchNameTextEdit.Location = new System.Drawing.Point(325, 36);
            this.BranchNameTextEdit.Name = "BranchNameTextEdit";
            this.BranchNameTextEdit.Properties.ReadOnly = true;
            this.BranchNameTextEdit.TabStop = false;
            this.BranchNameTextEdit.Size = new System.Drawing.Size(220, 22);
            this.BranchNameTextEdit.TabIndex = 99;
            //
            // labelControl12
            //
            this.labelControl12.Location = new System.Drawing.Point(12, 71);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.TabIndex = 0;
            this.labelControl12.Text = "Sub Branch";
            //
            // SubBranchHelpButtonEdit
            //
            this.SubBranchHelpButtonEdit.ADVProductCodeControlName = "";
            this.SubBranchHelpButtonEdit.ClientHelpAccountType = Dravonix.AccountType.Client;
            this.SubBranchHelpButtonEdit.ControlName = "SubBranchNameTextEdit";
            this.SubBranchHelpButtonEdit.Exchange = "";
            this.SubBranchHelpButtonEdit.ExpenditureType = "";
            this.SubBranchHelpButtonEdit.HelpType = Dravonix.Desktop.HelpTypeEnum.SubBranch;
            this.SubBranchHelpButtonEdit.Location = new System.Drawing.Point(130, 68);
            this.SubBranchHelpButtonEdit.MainBranchControlName = "";
            this.SubBranchHelpButtonEdit.Name = "SubBranchHelpButtonEdit";
            this.SubBranchHelpButtonEdit.PatternTest = true;
            this.SubBranchHelpButtonEdit.ProductCodeControlName = "";
            this.SubBranchHelpButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            this.SubBranchHelpButtonEdit.Properties.MaxLength = 20;
            this.SubBranchHelpButtonEdit.Segment = "";
            this.SubBranchHelpButtonEdit.SettlementType = "";
            this.SubBranchHelpButtonEdit.ShowErrorOnDatabaseValidation = true;
            this.SubBranchHelpButtonEdit.Size = new System.Drawing.Size(110, 22);
            this.SubBranchHelpButtonEdit.TabIndex = 2;
            this.SubBranchHelpButtonEdit.TradeDate = null;
            //
            // labelControl13
            //
            this.labelControl13.Location = new System.Drawing.Point(245, 71);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.TabIndex = 0;
            this.labelControl13.Text = "Sub Branch Name";
            //
            // SubBranchNameTextEdit
            //
            this.SubBranchNameTextEdit.Location = new System.Drawing.Point(325, 68);
            this.SubBranchNameTextEdit.Name = "SubBranchNameTextEdit";
            this.SubBranchNameTextEdit.Properties.ReadOnly = true;
            this.SubBranchNameTextEdit.TabStop = false;
            this.SubBranchNameTextEdit.Size = new System.Drawing.Size(220, 22);
            this.SubBranchNameTextEdit.TabIndex = 99;
            //
            // BranchClientCodeMemoEdit
            //
            this.BranchClientCodeMemoEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BranchClientCodeMemoEdit.Location = new System.Drawing.Point(0, 0);
            this.BranchClientCodeMemoEdit.Name = "BranchClientCodeMemoEdit";
            this.BranchClientCodeMemoEdit.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.BranchClientCodeMemoEdit.Size = new System.Drawing.Size(200, 400);
            this.BranchClientCodeMemoEdit.TabIndex = 0;
            //
            // memoEdit1
            //
            this.memoEdit1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEdit1.Location = new System.Drawing.Point(0, 0);
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.Properties.ReadOnly = true;
            this.memoEdit1.Size = new System.Drawing.Size(200, 400);
            this.memoEdit1.TabIndex = 0;
            //
            // splitContainerControl4
            //
            this.splitContainerControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl4.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl4.Name = "splitContainerControl4";
            this.splitContainerControl4.Panel1.Controls.Add(this.BranchClientCodeMemoEdit);
            this.splitContainerControl4.Panel1.Text = "Panel1";
            this.splitContainerControl4.Panel2.Controls.Add(this.memoEdit1);
            this.splitContainerControl4.Panel2.Text = "Panel2";
            this.splitContainerControl4.Size = new System.Drawing.Size(1000, 600);
            this.splitContainerControl4.SplitterPosition = 200;
            this.splitContainerControl4.TabIndex = 0;
            //
            // splitContainerControl3
            //
            this.splitContainerControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl3.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl3.Name = "splitContainerControl3";
            this.splitContainerControl3.Panel1.Controls.Add(this.SubBranchNameTextEdit);
            this.splitContainerControl3.Panel1.Controls.Add(this.SubBranchHelpButtonEdit);
            this.splitContainerControl3.Panel1.Controls.Add(this.labelControl12);
            this.splitContainerControl3.Panel1.Controls.Add(this.labelControl13);
            this.splitContainerControl3.Panel1.Controls.Add(this.BranchNameTextEdit);
            this.splitContainerControl3.Panel1.Controls.Add(this.BranchHelpButtonEdit);
            this.splitContainerControl3.Panel1.Controls.Add(this.labelControl3);
            this.splitContainerControl3.Panel1.Controls.Add(this.labelControl8);
            this.splitContainerControl3.Panel1.Text = "Panel1";
            this.splitContainerControl3.Panel2.Controls.Add(this.splitContainerControl4);
            this.splitContainerControl3.Panel2.Text = "Panel2";
            this.splitContainerControl3.Size = new System.Drawing.Size(1000, 600);
            this.splitContainerControl3.SplitterPosition = 640;
            this.splitContainerControl3.TabIndex = 0;
            //
            // xtraTabPage2
            //
            this.xtraTabPage2.Controls.Add(this.splitContainerControl3);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(1000, 600);
            this.xtraTabPage2.Text = "Branch / Sub Branch";
            //
            // labelControl16
            //
            this.labelControl16.Location = new System.Drawing.Point(12, 39);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.TabIndex = 0;
            this.labelControl16.Text = "RM Code";
            //
            // RMCodeHelpButtonEdit
            //
            this.RMCodeHelpButtonEdit.ADVProductCodeControlName = "";
            this.RMCodeHelpButtonEdit.ClientHelpAccountType = Dravonix.AccountType.RM;
            this.RMCodeHelpButtonEdit.ControlName = "RMNameTextEdit";
            this.RMCodeHelpButtonEdit.Exchange = "";
            this.RMCodeHelpButtonEdit.ExpenditureType = "";
            this.RMCodeHelpButtonEdit.HelpType = Dravonix.Desktop.HelpTypeEnum.RM;
            this.RMCodeHelpButtonEdit.Location = new System.Drawing.Point(130, 36);
            this.RMCodeHelpButtonEdit.MainBranchControlName = "";
            this.RMCodeHelpButtonEdit.Name = "RMCodeHelpButtonEdit";
            this.RMCodeHelpButtonEdit.PatternTest = true;
            this.RMCodeHelpButtonEdit.ProductCodeControlName = "";
            this.RMCodeHelpButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            this.RMCodeHelpButtonEdit.Properties.MaxLength = 20;
            this.RMCodeHelpButtonEdit.Segment = "";
            this.RMCodeHelpButtonEdit.SettlementType = "";
            this.RMCodeHelpButtonEdit.ShowErrorOnDatabaseValidation = true;
            this.RMCodeHelpButtonEdit.Size = new System.Drawing.Size(110, 22);
            this.RMCodeHelpButtonEdit.TabIndex = 1;
            this.RMCodeHelpButtonEdit.TradeDate = null;
            //
            // labelControl17
            //
            this.labelControl17.Location = new System.Drawing.Point(245, 39);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.TabIndex = 0;
            this.labelControl17.Text = "RM Name";
            //
            // RMNameTextEdit
            //
            this.RMNameTextEdit.Location = new System.Drawing.Point(325, 36);
            this.RMNameTextEdit.Name = "RMNameTextEdit";
            this.RMNameTextEdit.Properties.ReadOnly = true;
            this.RMNameTextEdit.TabStop = false;
            this.RMNameTextEdit.Size = new System.Drawing.Size(220, 22);
            this.RMNameTextEdit.TabIndex = 99;
            //
            // RMClientCodeMemoEdit
            //
            this.RMClientCodeMemoEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RMClientCodeMemoEdit.Location = new System.Drawing.Point(0, 0);
            this.RMClientCodeMemoEdit.Name = "RMClientCodeMemoEdit";
            this.RMClientCodeMemoEdit.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.RMClientCodeMemoEdit.Size = new System.Drawing.Size(200, 400);
            this.RMClientCodeMemoEdit.TabIndex = 0;
            //
            // memoEdit3
            //
            this.memoEdit3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEdit3.Location = new System.Drawing.Point(0, 0);
            this.memoEdit3.Name = "memoEdit3";
            this.memoEdit3.Properties.ReadOnly = true;
            this.memoEdit3.Size = new System.Drawing.Size(200, 400);
            this.memoEdit3.TabIndex = 0;
            //
            // splitContainerControl6
            //
            this.splitContainerControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl6.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl6.Name = "splitContainerControl6";
            this.splitContainerControl6.Panel1.Controls.Add(this.RMClientCodeMemoEdit);
            this.splitContainerControl6.Panel1.Text = "Panel1";
            this.splitContainerControl6.Panel2.Controls.Add(this.memoEdit3);
            this.splitContainerControl6.Panel2.Text = "Panel2";
            this.splitContainerControl6.Size = new System.Drawing.Size(1000, 600);
            this.splitContainerControl6.SplitterPosition = 200;
            this.splitContainerControl6.TabIndex = 0;
            //
            // splitContainerControl5
            //
            this.splitContainerControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl5.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl5.Name = "splitContainerControl5";
            this.splitContainerControl5.Panel1.Controls.Add(this.RMNameTextEdit);
            this.splitContainerControl5.Panel1.Controls.Add(this.RMCodeHelpButtonEdit);
            this.splitContainerControl5.Panel1.Controls.Add(this.labelControl16);
            this.splitContainerControl5.Panel1.Controls.Add(this.labelControl17);
            this.splitContainerControl5.Panel1.Text = "Panel1";
            this.splitContainerControl5.Panel2.Controls.Add(this.splitContainerControl6);
            this.splitContainerControl5.Panel2.Text = "Panel2";
            this.splitContainerControl5.Size = new System.Drawing.Size(1000, 600);
            this.splitContainerControl5.SplitterPosition = 640;
            this.splitContainerControl5.TabIndex = 0;
            //
            // xtraTabPage3
            //
            this.xtraTabPage3.Controls.Add(this.splitContainerControl5);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(1000, 600);
            this.xtraTabPage3.Text = "RM";
            //
            // labelControl20
            //
            this.labelControl20.Location = new System.Drawing.Point(12, 39);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.TabIndex = 0;
            this.labelControl20.Text = "Family Group";
            //
            // FamilyGroupHelpButtonEdit
            //
            this.FamilyGroupHelpButtonEdit.ADVProductCodeControlName = "";
            this.FamilyGroupHelpButtonEdit.ClientHelpAccountType = Dravonix.AccountType.Client;
            this.FamilyGroupHelpButtonEdit.ControlName = "FamilyGroupNameTextEdit";
            this.FamilyGroupHelpButtonEdit.Exchange = "";
            this.FamilyGroupHelpButtonEdit.ExpenditureType = "";
            this.FamilyGroupHelpButtonEdit.HelpType = Dravonix.Desktop.HelpTypeEnum.FamilyGroup;
            this.FamilyGroupHelpButtonEdit.Location = new System.Drawing.Point(130, 36);
            this.FamilyGroupHelpButtonEdit.MainBranchControlName = "";
            this.FamilyGroupHelpButtonEdit.Name = "FamilyGroupHelpButtonEdit";
            this.FamilyGroupHelpButtonEdit.PatternTest = true;
            this.FamilyGroupHelpButtonEdit.ProductCodeControlName = "";
            this.FamilyGroupHelpButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            this.FamilyGroupHelpButtonEdit.Properties.MaxLength = 20;
            this.FamilyGroupHelpButtonEdit.Segment = "";
            this.FamilyGroupHelpButtonEdit.SettlementType = "";
            this.FamilyGroupHelpButtonEdit.ShowErrorOnDatabaseValidation = true;
            this.FamilyGroupHelpButtonEdit.Size = new System.Drawing.Size(110, 22);
            this.FamilyGroupHelpButtonEdit.TabIndex = 1;
            this.FamilyGroupHelpButtonEdit.TradeDate = null;
            //
            // labelControl21
            //
            this.labelControl21.Location = new System.Drawing.Point(245, 39);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.TabIndex = 0;
            this.labelControl21.Text = "Group Name";
            //
            // FamilyGroupNameTextEdit
            //
            this.FamilyGroupNameTextEdit.Location = new System.Drawing.Point(325, 36);
            this.FamilyGroupNameTextEdit.Name = "FamilyGroupNameTextEdit";
            this.FamilyGroupNameTextEdit.Properties.ReadOnly = true;
            this.FamilyGroupNameTextEdit.TabStop = false;
            this.FamilyGroupNameTextEdit.Size = new System.Drawing.Size(220, 22);
            this.FamilyGroupNameTextEdit.TabIndex = 99;
            //
            // FamilyGroupClientCodeMemoEdit
            //
            this.FamilyGroupClientCodeMemoEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FamilyGroupClientCodeMemoEdit.Location = new System.Drawing.Point(0, 0);
            this.FamilyGroupClientCodeMemoEdit.Name = "FamilyGroupClientCodeMemoEdit";
            this.FamilyGroupClientCodeMemoEdit.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.FamilyGroupClientCodeMemoEdit.Size = new System.Drawing.Size(200, 400);
            this.FamilyGroupClientCodeMemoEdit.TabIndex = 0;
            //
            // memoEdit5
            //
            this.memoEdit5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEdit5.Location = new System.Drawing.Point(0, 0);
            this.memoEdit5.Name = "memoEdit5";
            this.memoEdit5.Properties.ReadOnly = true;
            this.memoEdit5.Size = new System.Drawing.Size(200, 400);
            this.memoEdit5.TabIndex = 0;
            //
            // splitContainerControl8
            //
            this.splitContainerControl8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl8.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl8.Name = "splitContainerControl8";
            this.splitContainerControl8.Panel1.Controls.Add(this.FamilyGroupClientCodeMemoEdit);
            this.splitContainerControl8.Panel1.Text = "Panel1";
            this.splitContainerControl8.Panel2.Controls.Add(this.memoEdit5);
            this.splitContainerControl8.Panel2.Text = "Panel2";
            this.splitContainerControl8.Size = new System.Drawing.Size(1000, 600);
            this.splitContainerControl8.SplitterPosition = 200;
            this.splitContainerControl8.TabIndex = 0;
            //
            // splitContainerControl7
            //
            this.splitContainerControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl7.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl7.Name = "splitContainerControl7";
            this.splitContainerControl7.Panel1.Controls.Add(this.FamilyGroupNameTextEdit);
            this.splitContainerControl7.Panel1.Controls.Add(this.FamilyGroupHelpButtonEdit);
            this.splitContainerControl7.Panel1.Controls.Add(this.labelControl20);
            this.splitContainerControl7.Panel1.Controls.Add(this.labelControl21);
            this.splitContainerControl7.Panel1.Text = "Panel1";
            this.splitContainerControl7.Panel2.Controls.Add(this.splitContainerControl8);
            this.splitContainerControl7.Panel2.Text = "Panel2";
            this.splitContainerControl7.Size = new System.Drawing.Size(1000, 600);
            this.splitContainerControl7.SplitterPosition = 640;
            this.splitContainerControl7.TabIndex = 0;
            //
            // xtraTabPage4
            //
            this.xtraTabPage4.Controls.Add(this.splitContainerControl7);
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Size = new System.Drawing.Size(1000, 600);
            this.xtraTabPage4.Text = "Family Group";
            //
            // labelControl14
            //
            this.labelControl14.Location = new System.Drawing.Point(12, 39);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.TabIndex = 0;
            this.labelControl14.Text = "Risk Category";
            //
            // RiskCategoryLookUpEdit
            //
            this.RiskCategoryLookUpEdit.Location = new System.Drawing.Point(130, 36);
            this.RiskCategoryLookUpEdit.Name = "RiskCategoryLookUpEdit";
            this.RiskCategoryLookUpEdit.Properties.DisplayMember = "Name";
            this.RiskCategoryLookUpEdit.Properties.ValueMember = "Code";
            this.RiskCategoryLookUpEdit.Properties.NullText = "";
            this.RiskCategoryLookUpEdit.Size = new System.Drawing.Size(160, 22);
            this.RiskCategoryLookUpEdit.TabIndex = 1;
            //
            // RiskCategoryClientCodeMemoEdit
            //
            this.RiskCategoryClientCodeMemoEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RiskCategoryClientCodeMemoEdit.Location = new System.Drawing.Point(0, 0);
            this.RiskCategoryClientCodeMemoEdit.Name = "RiskCategoryClientCodeMemoEdit";
            this.RiskCategoryClientCodeMemoEdit.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.RiskCategoryClientCodeMemoEdit.Size = new System.Drawing.Size(200, 400);
            this.RiskCategoryClientCodeMemoEdit.TabIndex = 0;
            //
            // memoEdit4
            //
            this.memoEdit4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEdit4.Location = new System.Drawing.Point(0, 0);
            this.memoEdit4.Name = "memoEdit4";
            this.memoEdit4.Properties.ReadOnly = true;
            this.memoEdit4.Size = new System.Drawing.Size(200, 400);
            this.memoEdit4.TabIndex = 0;
            //
            // splitContainerControl10
            //
            this.splitContainerControl10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl10.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl10.Name = "splitContainerControl10";
            this.splitContainerControl10.Panel1.Controls.Add(this.RiskCategoryClientCodeMemoEdit);
            this.splitContainerControl10.Panel1.Text = "Panel1";
            this.splitContainerControl10.Panel2.Controls.Add(this.memoEdit4);
            this.splitContainerControl10.Panel2.Text = "Panel2";
            this.splitContainerControl10.Size = new System.Drawing.Size(1000, 600);
            this.splitContainerControl10.SplitterPosition = 200;
            this.splitContainerControl10.TabIndex = 0;
            //
            // splitContainerControl9
            //
            this.splitContainerControl9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl9.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl9.Name = "splitContainerControl9";
            this.splitContainerControl9.Panel1.Controls.Add(this.RiskCategoryLookUpEdit);
            this.splitContainerControl9.Panel1.Controls.Add(this.labelControl14);
            this.splitContainerControl9.Panel1.Text = "Panel1";
            this.splitContainerControl9.Panel2.Controls.Add(this.splitContainerControl10);
            this.splitContainerControl9.Panel2.Text = "Panel2";
            this.splitContainerControl9.Size = new System.Drawing.Size(1000, 600);
            this.splitContainerControl9.SplitterPosition = 640;
            this.splitContainerControl9.TabIndex = 0;
            //
            // xtraTabPage5
            //
            this.xtraTabPage5.Controls.Add(this.splitContainerControl9);
            this.xtraTabPage5.Name = "xtraTabPage5";
            this.xtraTabPage5.Size = new System.Drawing.Size(1000, 600);
            this.xtraTabPage5.Text = "Risk Category";
            //
            // IntroOldRadioButton
            //
            this.IntroOldRadioButton.Location = new System.Drawing.Point(12, 36);
            this.IntroOldRadioButton.Name = "IntroOldRadioButton";
            this.IntroOldRadioButton.Text = "Old Method";
            this.IntroOldRadioButton.Size = new System.Drawing.Size(110, 22);
            this.IntroOldRadioButton.TabIndex = 0;
            //
            // IntroNewRadioButton
            //
            this.IntroNewRadioButton.Location = new System.Drawing.Point(130, 36);
            this.IntroNewRadioButton.Name = "IntroNewRadioButton";
            this.IntroNewRadioButton.Text = "New Method";
            this.IntroNewRadioButton.Size = new System.Drawing.Size(110, 22);
            this.IntroNewRadioButton.TabIndex = 1;
            //
            // labelControl23
            //
            this.labelControl23.Location = new System.Drawing.Point(12, 71);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.TabIndex = 0;
            this.labelControl23.Text = "Introducer";
            //
            // IntroCodeHelpButtonEdit
            //
            this.IntroCodeHelpButtonEdit.ADVProductCodeControlName = "";
            this.IntroCodeHelpButtonEdit.ClientHelpAccountType = Dravonix.AccountType.Client;
            this.IntroCodeHelpButtonEdit.ControlName = "IntroNameTextEdit";
            this.IntroCodeHelpButtonEdit.Exchange = "";
            this.IntroCodeHelpButtonEdit.ExpenditureType = "";
            this.IntroCodeHelpButtonEdit.HelpType = Dravonix.Desktop.HelpTypeEnum.Introducer;
            this.IntroCodeHelpButtonEdit.Location = new System.Drawing.Point(130, 68);
            this.IntroCodeHelpButtonEdit.MainBranchControlName = "";
            this.IntroCodeHelpButtonEdit.Name = "IntroCodeHelpButtonEdit";
            this.IntroCodeHelpButtonEdit.PatternTest = true;
            this.IntroCodeHelpButtonEdit.ProductCodeControlName = "";
            this.IntroCodeHelpButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            this.IntroCodeHelpButtonEdit.Properties.MaxLength = 20;
            this.IntroCodeHelpButtonEdit.Segment = "";
            this.IntroCodeHelpButtonEdit.SettlementType = "";
            this.IntroCodeHelpButtonEdit.ShowErrorOnDatabaseValidation = true;
            this.IntroCodeHelpButtonEdit.Size = new System.Drawing.Size(110, 22);
            this.IntroCodeHelpButtonEdit.TabIndex = 2;
            this.IntroCodeHelpButtonEdit.TradeDate = null;
            //
            // labelControl24
            //
            this.labelControl24.Location = new System.Drawing.Point(245, 71);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.TabIndex = 0;
            this.labelControl24.Text = "Name";
            //
            // IntroNameTextEdit
            //
            this.IntroNameTextEdit.Location = new System.Drawing.Point(315, 68);
            this.IntroNameTextEdit.Name = "IntroNameTextEdit";
            this.IntroNameTextEdit.Properties.ReadOnly = true;
            this.IntroNameTextEdit.TabStop = false;
            this.IntroNameTextEdit.Size = new System.Drawing.Size(220, 22);
            this.IntroNameTextEdit.TabIndex = 99;
            //
            // labelControl18
            //
            this.labelControl18.Location = new System.Drawing.Point(12, 103);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.TabIndex = 0;
            this.labelControl18.Text = "Account Type";
            //
            // AccountTypeTextEdit
            //
            this.AccountTypeTextEdit.Location = new System.Drawing.Point(130, 100);
            this.AccountTypeTextEdit.Name = "AccountTypeTextEdit";
            this.AccountTypeTextEdit.Properties.ReadOnly = true;
            this.AccountTypeTextEdit.Size = new System.Drawing.Size(110, 22);
            this.AccountTypeTextEdit.TabIndex = 3;
            //
            // labelControl29
            //
            this.labelControl29.Location = new System.Drawing.Point(12, 135);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.TabIndex = 0;
            this.labelControl29.Text = "Segment";
            //
            // IntroSegmentComboBoxEdit
            //
            this.IntroSegmentComboBoxEdit.Location = new System.Drawing.Point(130, 132);
            this.IntroSegmentComboBoxEdit.Name = "IntroSegmentComboBoxEdit";
            this.IntroSegmentComboBoxEdit.Properties.Items.AddRange(new object[] {  });
            this.IntroSegmentComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.IntroSegmentComboBoxEdit.Size = new System.Drawing.Size(110, 22);
            this.IntroSegmentComboBoxEdit.TabIndex = 4;
            //
            // labelControl27
            //
            this.labelControl27.Location = new System.Drawing.Point(12, 167);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.TabIndex = 0;
            this.labelControl27.Text = "Slab ID";
            //
            // IntroSlabIDHelpButtonEdit
            //
            this.IntroSlabIDHelpButtonEdit.ADVProductCodeControlName = "";
            this.IntroSlabIDHelpButtonEdit.ClientHelpAccountType = Dravonix.AccountType.Client;
            this.IntroSlabIDHelpButtonEdit.ControlName = "IntroSlabNameTextEdit";
            this.IntroSlabIDHelpButtonEdit.Exchange = "";
            this.IntroSlabIDHelpButtonEdit.ExpenditureType = "";
            this.IntroSlabIDHelpButtonEdit.HelpType = Dravonix.Desktop.HelpTypeEnum.BrokerageSlab;
            this.IntroSlabIDHelpButtonEdit.Location = new System.Drawing.Point(130, 164);
            this.IntroSlabIDHelpButtonEdit.MainBranchControlName = "";
            this.IntroSlabIDHelpButtonEdit.Name = "IntroSlabIDHelpButtonEdit";
            this.IntroSlabIDHelpButtonEdit.PatternTest = true;
            this.IntroSlabIDHelpButtonEdit.ProductCodeControlName = "";
            this.IntroSlabIDHelpButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            this.IntroSlabIDHelpButtonEdit.Properties.MaxLength = 20;
            this.IntroSlabIDHelpButtonEdit.Segment = "";
            this.IntroSlabIDHelpButtonEdit.SettlementType = "";
            this.IntroSlabIDHelpButtonEdit.ShowErrorOnDatabaseValidation = true;
            this.IntroSlabIDHelpButtonEdit.Size = new System.Drawing.Size(110, 22);
            this.IntroSlabIDHelpButtonEdit.TabIndex = 5;
            this.IntroSlabIDHelpButtonEdit.TradeDate = null;
            //
            // labelControl26
            //
            this.labelControl26.Location = new System.Drawing.Point(245, 167);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.TabIndex = 0;
            this.labelControl26.Text = "Slab Name";
            //
            // IntroSlabNameTextEdit
            //
            this.IntroSlabNameTextEdit.Location = new System.Drawing.Point(315, 164);
            this.IntroSlabNameTextEdit.Name = "IntroSlabNameTextEdit";
            this.IntroSlabNameTextEdit.Properties.ReadOnly = true;
            this.IntroSlabNameTextEdit.TabStop = false;
            this.IntroSlabNameTextEdit.Size = new System.Drawing.Size(220, 22);
            this.IntroSlabNameTextEdit.TabIndex = 99;
            //
            // labelControl31
            //
            this.labelControl31.Location = new System.Drawing.Point(12, 199);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.TabIndex = 0;
            this.labelControl31.Text = "Start Date";
            //
            // IntroStartDateEdit
            //
            this.IntroStartDateEdit.EditValue = null;
            this.IntroStartDateEdit.Location = new System.Drawing.Point(130, 196);
            this.IntroStartDateEdit.Name = "IntroStartDateEdit";
            this.IntroStartDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.IntroStartDateEdit.Size = new System.Drawing.Size(110, 22);
            this.IntroStartDateEdit.TabIndex = 6;
            //
            // labelControl22
            //
            this.labelControl22.Location = new System.Drawing.Point(12, 231);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.TabIndex = 0;
            this.labelControl22.Text = "Jobb / Fut %";
            //
            // JobbFutPerNumberEdit
            //
            this.JobbFutPerNumberEdit.Location = new System.Drawing.Point(130, 228);
            this.JobbFutPerNumberEdit.Name = "JobbFutPerNumberEdit";
            this.JobbFutPerNumberEdit.Size = new System.Drawing.Size(110, 22);
            this.JobbFutPerNumberEdit.TabIndex = 7;
            //
            // labelControl19
            //
            this.labelControl19.Location = new System.Drawing.Point(245, 231);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.TabIndex = 0;
            this.labelControl19.Text = "Delv / Opt %";
            //
            // DelvOptPerNumberEdit
            //
            this.DelvOptPerNumberEdit.Location = new System.Drawing.Point(355, 228);
            this.DelvOptPerNumberEdit.Name = "DelvOptPerNumberEdit";
            this.DelvOptPerNumberEdit.Size = new System.Drawing.Size(110, 22);
            this.DelvOptPerNumberEdit.TabIndex = 8;
            //
            // labelControl33
            //
            this.labelControl33.Location = new System.Drawing.Point(12, 263);
            this.labelControl33.Name = "labelControl33";
            this.labelControl33.TabIndex = 0;
            this.labelControl33.Text = "Up To Decimal";
            //
            // IntroUpToDecComboBoxEdit
            //
            this.IntroUpToDecComboBoxEdit.Location = new System.Drawing.Point(130, 260);
            this.IntroUpToDecComboBoxEdit.Name = "IntroUpToDecComboBoxEdit";
            this.IntroUpToDecComboBoxEdit.Properties.Items.AddRange(new object[] { 0, 1, 2, 3, 4 });
            this.IntroUpToDecComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.IntroUpToDecComboBoxEdit.Size = new System.Drawing.Size(110, 22);
            this.IntroUpToDecComboBoxEdit.TabIndex = 9;
            //
            // labelControl32
            //
            this.labelControl32.Location = new System.Drawing.Point(245, 263);
            this.labelControl32.Name = "labelControl32";
            this.labelControl32.TabIndex = 0;
            this.labelControl32.Text = "Round Flag";
            //
            // RoundFlagComboBoxEdit
            //
            this.RoundFlagComboBoxEdit.Location = new System.Drawing.Point(355, 260);
            this.RoundFlagComboBoxEdit.Name = "RoundFlagComboBoxEdit";
            this.RoundFlagComboBoxEdit.Properties.Items.AddRange(new object[] { "R", "T", "H", "U" });
            this.RoundFlagComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.RoundFlagComboBoxEdit.Size = new System.Drawing.Size(110, 22);
            this.RoundFlagComboBoxEdit.TabIndex = 10;
            //
            // labelControl30
            //
            this.labelControl30.Location = new System.Drawing.Point(12, 295);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.TabIndex = 0;
            this.labelControl30.Text = "Option Brok Method";
            //
            // IntroOptionBrokMethodComboBoxEdit
            //
            this.IntroOptionBrokMethodComboBoxEdit.Location = new System.Drawing.Point(130, 292);
            this.IntroOptionBrokMethodComboBoxEdit.Name = "IntroOptionBrokMethodComboBoxEdit";
            this.IntroOptionBrokMethodComboBoxEdit.Properties.Items.AddRange(new object[] { "P", "S", "SP" });
            this.IntroOptionBrokMethodComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.IntroOptionBrokMethodComboBoxEdit.Size = new System.Drawing.Size(110, 22);
            this.IntroOptionBrokMethodComboBoxEdit.TabIndex = 11;
            //
            // labelControl15
            //
            this.labelControl15.Location = new System.Drawing.Point(245, 295);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.TabIndex = 0;
            this.labelControl15.Text = "Day Min Brok Share";
            //
            // DayMinBrokSharingComboBoxEdit
            //
            this.DayMinBrokSharingComboBoxEdit.Location = new System.Drawing.Point(355, 292);
            this.DayMinBrokSharingComboBoxEdit.Name = "DayMinBrokSharingComboBoxEdit";
            this.DayMinBrokSharingComboBoxEdit.Properties.Items.AddRange(new object[] { "Y", "N" });
            this.DayMinBrokSharingComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.DayMinBrokSharingComboBoxEdit.Size = new System.Drawing.Size(110, 22);
            this.DayMinBrokSharingComboBoxEdit.TabIndex = 12;
            //
            // labelControl25
            //
            this.labelControl25.Location = new System.Drawing.Point(12, 327);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.TabIndex = 0;
            this.labelControl25.Text = "Intro Level";
            //
            // IntroLevelComboBoxEdit
            //
            this.IntroLevelComboBoxEdit.Location = new System.Drawing.Point(130, 324);
            this.IntroLevelComboBoxEdit.Name = "IntroLevelComboBoxEdit";
            this.IntroLevelComboBoxEdit.Properties.Items.AddRange(new object[] { 1, 2, 3 });
            this.IntroLevelComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.IntroLevelComboBoxEdit.Size = new System.Drawing.Size(110, 22);
            this.IntroLevelComboBoxEdit.TabIndex = 13;
            //
            // labelControl28
            //
            this.labelControl28.Location = new System.Drawing.Point(245, 327);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.TabIndex = 0;
            this.labelControl28.Text = "Always Charge";
            //
            // AlwaysChargeComboBoxEdit
            //
            this.AlwaysChargeComboBoxEdit.Location = new System.Drawing.Point(355, 324);
            this.AlwaysChargeComboBoxEdit.Name = "AlwaysChargeComboBoxEdit";
            this.AlwaysChargeComboBoxEdit.Properties.Items.AddRange(new object[] { "Whichever is High", "Always" });
            this.AlwaysChargeComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.AlwaysChargeComboBoxEdit.Size = new System.Drawing.Size(130, 22);
            this.AlwaysChargeComboBoxEdit.TabIndex = 14;
            //
            // labelControl35
            //
            this.labelControl35.Location = new System.Drawing.Point(12, 359);
            this.labelControl35.Name = "labelControl35";
            this.labelControl35.TabIndex = 0;
            this.labelControl35.Text = "Intro Min Share";
            //
            // IntroMinShareNumberEdit
            //
            this.IntroMinShareNumberEdit.Location = new System.Drawing.Point(130, 356);
            this.IntroMinShareNumberEdit.Name = "IntroMinShareNumberEdit";
            this.IntroMinShareNumberEdit.Size = new System.Drawing.Size(110, 22);
            this.IntroMinShareNumberEdit.TabIndex = 15;
            //
            // labelControl34
            //
            this.labelControl34.Location = new System.Drawing.Point(245, 359);
            this.labelControl34.Name = "labelControl34";
            this.labelControl34.TabIndex = 0;
            this.labelControl34.Text = "Min Opt/Delv Share";
            //
            // IntroMinOptDelvShareNumberEdit
            //
            this.IntroMinOptDelvShareNumberEdit.Location = new System.Drawing.Point(355, 356);
            this.IntroMinOptDelvShareNumberEdit.Name = "IntroMinOptDelvShareNumberEdit";
            this.IntroMinOptDelvShareNumberEdit.Size = new System.Drawing.Size(110, 22);
            this.IntroMinOptDelvShareNumberEdit.TabIndex = 16;
            //
            // labelControl36
            //
            this.labelControl36.Location = new System.Drawing.Point(12, 391);
            this.labelControl36.Name = "labelControl36";
            this.labelControl36.TabIndex = 0;
            this.labelControl36.Text = "Brok Adjust On";
            //
            // BrokAdjOnComboBoxEdit
            //
            this.BrokAdjOnComboBoxEdit.Location = new System.Drawing.Point(130, 388);
            this.BrokAdjOnComboBoxEdit.Name = "BrokAdjOnComboBoxEdit";
            this.BrokAdjOnComboBoxEdit.Properties.Items.AddRange(new object[] { "BROKER", "INTRODUCER" });
            this.BrokAdjOnComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.BrokAdjOnComboBoxEdit.Size = new System.Drawing.Size(110, 22);
            this.BrokAdjOnComboBoxEdit.TabIndex = 17;
            //
            // labelControl37
            //
            this.labelControl37.Location = new System.Drawing.Point(245, 391);
            this.labelControl37.Name = "labelControl37";
            this.labelControl37.TabIndex = 0;
            this.labelControl37.Text = "Brok Calc On";
            //
            // BrokCalcOnComboBoxEdit
            //
            this.BrokCalcOnComboBoxEdit.Location = new System.Drawing.Point(355, 388);
            this.BrokCalcOnComboBoxEdit.Name = "BrokCalcOnComboBoxEdit";
            this.BrokCalcOnComboBoxEdit.Properties.Items.AddRange(new object[] { "NET BROKERAGE", "GROSS BROKERAGE" });
            this.BrokCalcOnComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.BrokCalcOnComboBoxEdit.Size = new System.Drawing.Size(130, 22);
            this.BrokCalcOnComboBoxEdit.TabIndex = 18;
            //
            // groupControl2
            //
            this.groupControl2.Controls.Add(this.IntroOldRadioButton);
            this.groupControl2.Controls.Add(this.IntroNewRadioButton);
            this.groupControl2.Controls.Add(this.labelControl23);
            this.groupControl2.Controls.Add(this.IntroCodeHelpButtonEdit);
            this.groupControl2.Controls.Add(this.labelControl24);
            this.groupControl2.Controls.Add(this.IntroNameTextEdit);
            this.groupControl2.Controls.Add(this.labelControl18);
            this.groupControl2.Controls.Add(this.AccountTypeTextEdit);
            this.groupControl2.Controls.Add(this.labelControl29);
            this.groupControl2.Controls.Add(this.IntroSegmentComboBoxEdit);
            this.groupControl2.Controls.Add(this.labelControl27);
            this.groupControl2.Controls.Add(this.IntroSlabIDHelpButtonEdit);
            this.groupControl2.Controls.Add(this.labelControl26);
            this.groupControl2.Controls.Add(this.IntroSlabNameTextEdit);
            this.groupControl2.Controls.Add(this.labelControl31);
            this.groupControl2.Controls.Add(this.IntroStartDateEdit);
            this.groupControl2.Controls.Add(this.labelControl22);
            this.groupControl2.Controls.Add(this.JobbFutPerNumberEdit);
            this.groupControl2.Controls.Add(this.labelControl19);
            this.groupControl2.Controls.Add(this.DelvOptPerNumberEdit);
            this.groupControl2.Controls.Add(this.labelControl33);
            this.groupControl2.Controls.Add(this.IntroUpToDecComboBoxEdit);
            this.groupControl2.Controls.Add(this.labelControl32);
            this.groupControl2.Controls.Add(this.RoundFlagComboBoxEdit);
            this.groupControl2.Controls.Add(this.labelControl30);
            this.groupControl2.Controls.Add(this.IntroOptionBrokMethodComboBoxEdit);
            this.groupControl2.Controls.Add(this.labelControl15);
            this.groupControl2.Controls.Add(this.DayMinBrokSharingComboBoxEdit);
            this.groupControl2.Controls.Add(this.labelControl25);
            this.groupControl2.Controls.Add(this.IntroLevelComboBoxEdit);
            this.groupControl2.Controls.Add(this.labelControl28);
            this.groupControl2.Controls.Add(this.AlwaysChargeComboBoxEdit);
            this.groupControl2.Controls.Add(this.labelControl35);
            this.groupControl2.Controls.Add(this.IntroMinShareNumberEdit);
            this.groupControl2.Controls.Add(this.labelControl34);
            this.groupControl2.Controls.Add(this.IntroMinOptDelvShareNumberEdit);
            this.groupControl2.Controls.Add(this.labelControl36);
            this.groupControl2.Controls.Add(this.BrokAdjOnComboBoxEdit);
            this.groupControl2.Controls.Add(this.labelControl37);
            this.groupControl2.Controls.Add(this.BrokCalcOnComboBoxEdit);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Location = new System.Drawing.Point(0, 0);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(560, 600);
            this.groupControl2.TabIndex = 0;
            this.groupControl2.Text = "Introducer Brokerage";
            //
            // IntroBrokerageSlabMmoEdit
            //
            this.IntroBrokerageSlabMmoEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.IntroBrokerageSlabMmoEdit.Location = new System.Drawing.Point(0, 0);
            this.IntroBrokerageSlabMmoEdit.Name = "IntroBrokerageSlabMmoEdit";
            this.IntroBrokerageSlabMmoEdit.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.IntroBrokerageSlabMmoEdit.Size = new System.Drawing.Size(200, 400);
            this.IntroBrokerageSlabMmoEdit.TabIndex = 0;
            //
            // memoEdit6
            //
            this.memoEdit6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEdit6.Location = new System.Drawing.Point(0, 0);
            this.memoEdit6.Name = "memoEdit6";
            this.memoEdit6.Properties.ReadOnly = true;
            this.memoEdit6.Size = new System.Drawing.Size(200, 400);
            this.memoEdit6.TabIndex = 0;
            //
            // splitContainerControl12
            //
            this.splitContainerControl12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl12.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl12.Name = "splitContainerControl12";
            this.splitContainerControl12.Panel1.Controls.Add(this.IntroBrokerageSlabMmoEdit);
            this.splitContainerControl12.Panel1.Text = "Panel1";
            this.splitContainerControl12.Panel2.Controls.Add(this.memoEdit6);
            this.splitContainerControl12.Panel2.Text = "Panel2";
            this.splitContainerControl12.Size = new System.Drawing.Size(1000, 600);
            this.splitContainerControl12.SplitterPosition = 200;
            this.splitContainerControl12.TabIndex = 0;
            //
            // splitContainerControl11
            //
            this.splitContainerControl11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl11.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl11.Name = "splitContainerControl11";
            this.splitContainerControl11.Panel1.Controls.Add(this.groupControl2);
            this.splitContainerControl11.Panel1.Text = "Panel1";
            this.splitContainerControl11.Panel2.Controls.Add(this.splitContainerControl12);
            this.splitContainerControl11.Panel2.Text = "Panel2";
            this.splitContainerControl11.Size = new System.Drawing.Size(1000, 600);
            this.splitContainerControl11.SplitterPosition = 640;
            this.splitContainerControl11.TabIndex = 0;
            //
            // xtraTabPage7
            //
            this.xtraTabPage7.Controls.Add(this.splitContainerControl11);
            this.xtraTabPage7.Name = "xtraTabPage7";
            this.xtraTabPage7.Size = new System.Drawing.Size(1000, 600);
            this.xtraTabPage7.Text = "Introducer Brokerage";
            //
            // labelControl43
            //
            this.labelControl43.Location = new System.Drawing.Point(12, 39);
            this.labelControl43.Name = "labelControl43";
            this.labelControl43.TabIndex = 0;
            this.labelControl43.Text = "Interest Slab";
            //
            // InterestSlabHelpButtonEdit
            //
            this.InterestSlabHelpButtonEdit.ADVProductCodeControlName = "";
            this.InterestSlabHelpButtonEdit.ClientHelpAccountType = Dravonix.AccountType.Client;
            this.InterestSlabHelpButtonEdit.ControlName = "InterestSlabIDNameTextEdit";
            this.InterestSlabHelpButtonEdit.Exchange = "";
            this.InterestSlabHelpButtonEdit.ExpenditureType = "INT-CHARGE";
            this.InterestSlabHelpButtonEdit.HelpType = Dravonix.Desktop.HelpTypeEnum.ExpenseSlab;
            this.InterestSlabHelpButtonEdit.Location = new System.Drawing.Point(130, 36);
            this.InterestSlabHelpButtonEdit.MainBranchControlName = "";
            this.InterestSlabHelpButtonEdit.Name = "InterestSlabHelpButtonEdit";
            this.InterestSlabHelpButtonEdit.PatternTest = true;
            this.InterestSlabHelpButtonEdit.ProductCodeControlName = "";
            this.InterestSlabHelpButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            this.InterestSlabHelpButtonEdit.Properties.MaxLength = 20;
            this.InterestSlabHelpButtonEdit.Segment = "";
            this.InterestSlabHelpButtonEdit.SettlementType = "";
            this.InterestSlabHelpButtonEdit.ShowErrorOnDatabaseValidation = true;
            this.InterestSlabHelpButtonEdit.Size = new System.Drawing.Size(110, 22);
            this.InterestSlabHelpButtonEdit.TabIndex = 1;
            this.InterestSlabHelpButtonEdit.TradeDate = null;
            //
            // labelControl46
            //
            this.labelControl46.Location = new System.Drawing.Point(245, 39);
            this.labelControl46.Name = "labelControl46";
            this.labelControl46.TabIndex = 0;
            this.labelControl46.Text = "Slab Name";
            //
            // InterestSlabIDNameTextEdit
            //
            this.InterestSlabIDNameTextEdit.Location = new System.Drawing.Point(315, 36);
            this.InterestSlabIDNameTextEdit.Name = "InterestSlabIDNameTextEdit";
            this.InterestSlabIDNameTextEdit.Properties.ReadOnly = true;
            this.InterestSlabIDNameTextEdit.TabStop = false;
            this.InterestSlabIDNameTextEdit.Size = new System.Drawing.Size(220, 22);
            this.InterestSlabIDNameTextEdit.TabIndex = 99;
            //
            // labelControl44
            //
            this.labelControl44.Location = new System.Drawing.Point(12, 71);
            this.labelControl44.Name = "labelControl44";
            this.labelControl44.TabIndex = 0;
            this.labelControl44.Text = "Start Date";
            //
            // InterestSlabStartDateEdit
            //
            this.InterestSlabStartDateEdit.EditValue = null;
            this.InterestSlabStartDateEdit.Location = new System.Drawing.Point(130, 68);
            this.InterestSlabStartDateEdit.Name = "InterestSlabStartDateEdit";
            this.InterestSlabStartDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.InterestSlabStartDateEdit.Size = new System.Drawing.Size(110, 22);
            this.InterestSlabStartDateEdit.TabIndex = 2;
            //
            // labelControl40
            //
            this.labelControl40.Location = new System.Drawing.Point(12, 103);
            this.labelControl40.Name = "labelControl40";
            this.labelControl40.TabIndex = 0;
            this.labelControl40.Text = "Interest Type";
            //
            // InterestTypeLookUpEdit
            //
            this.InterestTypeLookUpEdit.Location = new System.Drawing.Point(130, 100);
            this.InterestTypeLookUpEdit.Name = "InterestTypeLookUpEdit";
            this.InterestTypeLookUpEdit.Properties.DisplayMember = "Name";
            this.InterestTypeLookUpEdit.Properties.ValueMember = "Code";
            this.InterestTypeLookUpEdit.Properties.NullText = "";
            this.InterestTypeLookUpEdit.Size = new System.Drawing.Size(160, 22);
            this.InterestTypeLookUpEdit.TabIndex = 3;
            //
            // labelControl39
            //
            this.labelControl39.Location = new System.Drawing.Point(12, 135);
            this.labelControl39.Name = "labelControl39";
            this.labelControl39.TabIndex = 0;
            this.labelControl39.Text = "Grace Days";
            //
            // GraceDaysNumberEdit
            //
            this.GraceDaysNumberEdit.Location = new System.Drawing.Point(130, 132);
            this.GraceDaysNumberEdit.Name = "GraceDaysNumberEdit";
            this.GraceDaysNumberEdit.Size = new System.Drawing.Size(110, 22);
            this.GraceDaysNumberEdit.TabIndex = 4;
            //
            // labelControl38
            //
            this.labelControl38.Location = new System.Drawing.Point(12, 167);
            this.labelControl38.Name = "labelControl38";
            this.labelControl38.TabIndex = 0;
            this.labelControl38.Text = "Interest Brok Skip";
            //
            // IntrestBrokNumberEdit
            //
            this.IntrestBrokNumberEdit.Location = new System.Drawing.Point(130, 164);
            this.IntrestBrokNumberEdit.Name = "IntrestBrokNumberEdit";
            this.IntrestBrokNumberEdit.Size = new System.Drawing.Size(110, 22);
            this.IntrestBrokNumberEdit.TabIndex = 5;
            //
            // CreditPostingCheckEdit
            //
            this.CreditPostingCheckEdit.Location = new System.Drawing.Point(12, 196);
            this.CreditPostingCheckEdit.Name = "CreditPostingCheckEdit";
            this.CreditPostingCheckEdit.Properties.Caption = "Credit Posting";
            this.CreditPostingCheckEdit.Properties.ValueChecked = "Y";
            this.CreditPostingCheckEdit.Properties.ValueUnchecked = "N";
            this.CreditPostingCheckEdit.Size = new System.Drawing.Size(150, 22);
            this.CreditPostingCheckEdit.TabIndex = 6;
            //
            // DebitPostingAllowCheckEdit
            //
            this.DebitPostingAllowCheckEdit.Location = new System.Drawing.Point(245, 196);
            this.DebitPostingAllowCheckEdit.Name = "DebitPostingAllowCheckEdit";
            this.DebitPostingAllowCheckEdit.Properties.Caption = "Debit Posting Allow";
            this.DebitPostingAllowCheckEdit.Properties.ValueChecked = "Y";
            this.DebitPostingAllowCheckEdit.Properties.ValueUnchecked = "N";
            this.DebitPostingAllowCheckEdit.Size = new System.Drawing.Size(150, 22);
            this.DebitPostingAllowCheckEdit.TabIndex = 7;
            //
            // oGroupControl1
            //
            this.oGroupControl1.Controls.Add(this.labelControl43);
            this.oGroupControl1.Controls.Add(this.InterestSlabHelpButtonEdit);
            this.oGroupControl1.Controls.Add(this.labelControl46);
            this.oGroupControl1.Controls.Add(this.InterestSlabIDNameTextEdit);
            this.oGroupControl1.Controls.Add(this.labelControl44);
            this.oGroupControl1.Controls.Add(this.InterestSlabStartDateEdit);
            this.oGroupControl1.Controls.Add(this.labelControl40);
            this.oGroupControl1.Controls.Add(this.InterestTypeLookUpEdit);
            this.oGroupControl1.Controls.Add(this.labelControl39);
            this.oGroupControl1.Controls.Add(this.GraceDaysNumberEdit);
            this.oGroupControl1.Controls.Add(this.labelControl38);
            this.oGroupControl1.Controls.Add(this.IntrestBrokNumberEdit);
            this.oGroupControl1.Controls.Add(this.CreditPostingCheckEdit);
            this.oGroupControl1.Controls.Add(this.DebitPostingAllowCheckEdit);
            this.oGroupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.oGroupControl1.Location = new System.Drawing.Point(0, 0);
            this.oGroupControl1.Name = "oGroupControl1";
            this.oGroupControl1.Size = new System.Drawing.Size(560, 600);
            this.oGroupControl1.TabIndex = 0;
            this.oGroupControl1.Text = "Interest Slab";
            //
            // InterestSlabClientCodeMemoEdit
            //
            this.InterestSlabClientCodeMemoEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.InterestSlabClientCodeMemoEdit.Location = new System.Drawing.Point(0, 0);
            this.InterestSlabClientCodeMemoEdit.Name = "InterestSlabClientCodeMemoEdit";
            this.InterestSlabClientCodeMemoEdit.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.InterestSlabClientCodeMemoEdit.Size = new System.Drawing.Size(200, 400);
            this.InterestSlabClientCodeMemoEdit.TabIndex = 0;
            //
            // memoEdit7
            //
            this.memoEdit7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEdit7.Location = new System.Drawing.Point(0, 0);
            this.memoEdit7.Name = "memoEdit7";
            this.memoEdit7.Properties.ReadOnly = true;
            this.memoEdit7.Size = new System.Drawing.Size(200, 400);
            this.memoEdit7.TabIndex = 0;
            //
            // splitContainerControl14
            //
            this.splitContainerControl14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl14.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl14.Name = "splitContainerControl14";
            this.splitContainerControl14.Panel1.Controls.Add(this.InterestSlabClientCodeMemoEdit);
            this.splitContainerControl14.Panel1.Text = "Panel1";
            this.splitContainerControl14.Panel2.Controls.Add(this.memoEdit7);
            this.splitContainerControl14.Panel2.Text = "Panel2";
            this.splitContainerControl14.Size = new System.Drawing.Size(1000, 600);
            this.splitContainerControl14.SplitterPosition = 200;
            this.splitContainerControl14.TabIndex = 0;
            //
            // splitContainerControl13
            //
            this.splitContainerControl13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl13.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl13.Name = "splitContainerControl13";
            this.splitContainerControl13.Panel1.Controls.Add(this.oGroupControl1);
            this.splitContainerControl13.Panel1.Text = "Panel1";
            this.splitContainerControl13.Panel2.Controls.Add(this.splitContainerControl14);
            this.splitContainerControl13.Panel2.Text = "Panel2";
            this.splitContainerControl13.Size = new System.Drawing.Size(1000, 600);
            this.splitContainerControl13.SplitterPosition = 640;
            this.splitContainerControl13.TabIndex = 0;
            //
            // xtraTabPage6
            //
            this.xtraTabPage6.Controls.Add(this.splitContainerControl13);
            this.xtraTabPage6.Name = "xtraTabPage6";
            this.xtraTabPage6.Size = new System.Drawing.Size(1000, 600);
            this.xtraTabPage6.Text = "Interest Slab";
            //
            // xtraTabControl1
            //
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(1200, 680);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { this.xtraTabPage1, this.xtraTabPage2, this.xtraTabPage3, this.xtraTabPage4, this.xtraTabPage5, this.xtraTabPage7, this.xtraTabPage6 });
            //
            // BulkChangeForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1200, 680);
            this.Controls.Add(this.xtraTabControl1);
            this.Name = "BulkChangeForm";
            this.Text = "Bulk Miscellaneous Modification";
            ((System.ComponentModel.ISupportInitialize)(this.SegmentComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SlabIDHelpButtonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SlabNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SellSlabHelpButtonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SellSlabNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StartDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StartDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RoundFlagLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpToDecComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OptionBrokMethodComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BrokerageClientCodeMemoEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BranchHelpButtonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BranchNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SubBranchHelpButtonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SubBranchNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BranchClientCodeMemoEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RMCodeHelpButtonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RMNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RMClientCodeMemoEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FamilyGroupHelpButtonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FamilyGroupNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FamilyGroupClientCodeMemoEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RiskCategoryLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RiskCategoryClientCodeMemoEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IntroCodeHelpButtonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IntroNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccountTypeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IntroSegmentComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IntroSlabIDHelpButtonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IntroSlabNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IntroStartDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IntroStartDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.JobbFutPerNumberEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DelvOptPerNumberEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IntroUpToDecComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RoundFlagComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IntroOptionBrokMethodComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DayMinBrokSharingComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IntroLevelComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AlwaysChargeComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IntroMinShareNumberEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IntroMinOptDelvShareNumberEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BrokAdjOnComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BrokCalcOnComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.IntroBrokerageSlabMmoEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.InterestSlabHelpButtonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.InterestSlabIDNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.InterestSlabStartDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.InterestSlabStartDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.InterestTypeLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GraceDaysNumberEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IntrestBrokNumberEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CreditPostingCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DebitPostingAllowCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oGroupControl1)).EndInit();
            this.oGroupControl1.ResumeLayout(false);
            this.oGroupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.InterestSlabClientCodeMemoEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
