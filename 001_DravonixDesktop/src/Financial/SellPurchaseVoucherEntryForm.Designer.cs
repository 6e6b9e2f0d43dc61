namespace Dravonix.Desktop.Financial
{
    public partial class SellPurchaseVoucherEntryForm
    {
        private DevExpress.XtraEditors.SimpleButton AddRowSimpleButton;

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
            this.xtraScrollableControl3 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.VoucherTypeLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.VoucherPrefixGridLookUpEdit = new DevExpress.XtraEditors.GridLookUpEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.VoucherSerialNoTextEdit = new Dravonix.Desktop.Controls.OTextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.VoucherNumberTextEdit = new Dravonix.Desktop.Controls.OTextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.VoucherDateEdit = new Dravonix.Desktop.Controls.ODateEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.AccountIdHelpButtonEdit = new Dravonix.Desktop.Controls.HelpButtonEdit();
            this.AccountNameTextEdit = new Dravonix.Desktop.Controls.OTextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.BranchHelpButtonEdit = new Dravonix.Desktop.Controls.HelpButtonEdit();
            this.BranchNameTextEdit = new Dravonix.Desktop.Controls.OTextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.ExchangeComboBoxEdit = new Dravonix.Desktop.Controls.OExchangeComboBoxEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.SegmentComboBoxEdit = new Dravonix.Desktop.Controls.OSegmentComboBoxEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.InvoiceNoTextEdit = new Dravonix.Desktop.Controls.OTextEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.InvoiceDateEdit = new Dravonix.Desktop.Controls.ODateEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.NarrationTextEdit = new Dravonix.Desktop.Controls.OTextEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.ClientGSTGridLookUpEdit = new DevExpress.XtraEditors.GridLookUpEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.BranchGSTGridLookUpEdit = new DevExpress.XtraEditors.GridLookUpEdit();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.GSTRegistrationNoTextEdit = new Dravonix.Desktop.Controls.OTextEdit();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.BrGSTISDRegistrationNoTextEdit = new Dravonix.Desktop.Controls.OTextEdit();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.GSTInvoiceNoTextEdit = new Dravonix.Desktop.Controls.OTextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.TDSSectionLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.TDSPercentNumberEdit = new Dravonix.Desktop.Controls.ONumberEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.TDSCodeTextEdit = new Dravonix.Desktop.Controls.OTextEdit();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.RCMComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.ISDInvoiceComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.RoundAmountCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.AddRowSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.DocumnetSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.DeleteDocSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.TotalDebitLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.VoucherEntryAccountCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ClientCodeHelpButtonEdit = new Dravonix.Desktop.Controls.RepositoryHelpButtonEdit();
            this.VoucherEntryAccountName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DCFlagRepositoryItemLookUpEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.VoucherEntryAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.VoucherEntryParticular = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NarrationRepositoryItemLookUpEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.VoucherEntryHSNSACCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.VoucherEntryGSTAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.VoucherEntryCGST = new DevExpress.XtraGrid.Columns.GridColumn();
            this.VoucherEntrySGST = new DevExpress.XtraGrid.Columns.GridColumn();
            this.VoucherEntryUGST = new DevExpress.XtraGrid.Columns.GridColumn();
            this.VoucherEntryIGST = new DevExpress.XtraGrid.Columns.GridColumn();
            this.VoucherEntryTDS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.VoucherEntryGSTInputType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GSTInputRepositoryItemLookUpEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.PaymentModeLookUpEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            this.xtraScrollableControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.xtraScrollableControl3);
            this.splitContainerControl1.Panel2.Controls.Add(this.gridControl1);
            this.splitContainerControl1.SplitterPosition = 232;
            // 
            // xtraScrollableControl3
            // 
            this.xtraScrollableControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl3.Name = "xtraScrollableControl3";
            this.xtraScrollableControl3.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.labelControl1, this.VoucherTypeLookUpEdit, this.labelControl6, this.VoucherPrefixGridLookUpEdit,
                this.labelControl11, this.VoucherSerialNoTextEdit, this.labelControl2, this.VoucherNumberTextEdit,
                this.labelControl3, this.VoucherDateEdit,
                this.labelControl4, this.AccountIdHelpButtonEdit, this.AccountNameTextEdit,
                this.labelControl12, this.BranchHelpButtonEdit, this.BranchNameTextEdit,
                this.labelControl5, this.ExchangeComboBoxEdit, this.labelControl7, this.SegmentComboBoxEdit,
                this.labelControl8, this.InvoiceNoTextEdit, this.labelControl16, this.InvoiceDateEdit,
                this.labelControl9, this.NarrationTextEdit,
                this.labelControl18, this.ClientGSTGridLookUpEdit, this.labelControl19, this.BranchGSTGridLookUpEdit,
                this.labelControl21, this.GSTRegistrationNoTextEdit, this.labelControl24, this.BrGSTISDRegistrationNoTextEdit,
                this.labelControl20, this.GSTInvoiceNoTextEdit,
                this.labelControl13, this.TDSSectionLookUpEdit, this.labelControl14, this.TDSPercentNumberEdit,
                this.labelControl15, this.TDSCodeTextEdit, this.labelControl22, this.RCMComboBoxEdit,
                this.labelControl23, this.ISDInvoiceComboBoxEdit, this.RoundAmountCheckEdit,
                this.AddRowSimpleButton, this.DocumnetSimpleButton, this.DeleteDocSimpleButton,
                this.labelControl10, this.TotalDebitLabelControl });
            // 
            // first line: voucher type, prefix, numbers and date
            // 
            this.labelControl1.Location = new System.Drawing.Point(10, 13);
            this.labelControl1.Text = "Voucher Type";
            this.VoucherTypeLookUpEdit.Location = new System.Drawing.Point(90, 10);
            this.VoucherTypeLookUpEdit.Name = "VoucherTypeLookUpEdit";
            this.VoucherTypeLookUpEdit.Size = new System.Drawing.Size(140, 22);
            this.VoucherTypeLookUpEdit.Properties.ValueMember = "VoucherType";
            this.VoucherTypeLookUpEdit.Properties.DisplayMember = "VoucherDescription";
            this.VoucherTypeLookUpEdit.Properties.NullText = "";
            this.VoucherTypeLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("VoucherType", "Type"),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("VoucherDescription", "Description") });
            this.labelControl6.Location = new System.Drawing.Point(240, 13);
            this.labelControl6.Text = "Prefix";
            this.VoucherPrefixGridLookUpEdit.Location = new System.Drawing.Point(297, 10);
            this.VoucherPrefixGridLookUpEdit.Name = "VoucherPrefixGridLookUpEdit";
            this.VoucherPrefixGridLookUpEdit.Size = new System.Drawing.Size(90, 22);
            this.VoucherPrefixGridLookUpEdit.Properties.ValueMember = "Prefix";
            this.VoucherPrefixGridLookUpEdit.Properties.DisplayMember = "Prefix";
            this.VoucherPrefixGridLookUpEdit.Properties.NullText = "";
            this.labelControl11.Location = new System.Drawing.Point(385, 13);
            this.labelControl11.Text = "Serial No.";
            this.VoucherSerialNoTextEdit.Location = new System.Drawing.Point(450, 10);
            this.VoucherSerialNoTextEdit.Name = "VoucherSerialNoTextEdit";
            this.VoucherSerialNoTextEdit.Properties.ReadOnly = true;
            this.VoucherSerialNoTextEdit.Size = new System.Drawing.Size(65, 22);
            this.labelControl2.Location = new System.Drawing.Point(525, 13);
            this.labelControl2.Text = "Voucher No.";
            this.VoucherNumberTextEdit.Location = new System.Drawing.Point(600, 10);
            this.VoucherNumberTextEdit.Name = "VoucherNumberTextEdit";
            this.VoucherNumberTextEdit.Properties.ReadOnly = true;
            this.VoucherNumberTextEdit.Size = new System.Drawing.Size(100, 22);
            this.labelControl3.Location = new System.Drawing.Point(705, 13);
            this.labelControl3.Text = "Date";
            this.VoucherDateEdit.Location = new System.Drawing.Point(755, 10);
            this.VoucherDateEdit.Name = "VoucherDateEdit";
            this.VoucherDateEdit.Size = new System.Drawing.Size(100, 22);
            // 
            // second line: party account and branch
            // 
            this.labelControl4.Location = new System.Drawing.Point(10, 43);
            this.labelControl4.Text = "Party Account";
            this.AccountIdHelpButtonEdit.Location = new System.Drawing.Point(90, 40);
            this.AccountIdHelpButtonEdit.Name = "AccountIdHelpButtonEdit";
            this.AccountIdHelpButtonEdit.HelpType = HelpTypeEnum.Client;
            this.AccountIdHelpButtonEdit.ControlName = "AccountNameTextEdit";
            this.AccountIdHelpButtonEdit.Size = new System.Drawing.Size(140, 22);
            this.AccountNameTextEdit.Location = new System.Drawing.Point(240, 40);
            this.AccountNameTextEdit.Name = "AccountNameTextEdit";
            this.AccountNameTextEdit.Properties.ReadOnly = true;
            this.AccountNameTextEdit.Size = new System.Drawing.Size(250, 22);
            this.labelControl12.Location = new System.Drawing.Point(525, 43);
            this.labelControl12.Text = "Branch";
            this.BranchHelpButtonEdit.Location = new System.Drawing.Point(600, 40);
            this.BranchHelpButtonEdit.Name = "BranchHelpButtonEdit";
            this.BranchHelpButtonEdit.HelpType = HelpTypeEnum.Branch;
            this.BranchHelpButtonEdit.ControlName = "BranchNameTextEdit";
            this.BranchHelpButtonEdit.Size = new System.Drawing.Size(100, 22);
            this.BranchNameTextEdit.Location = new System.Drawing.Point(705, 40);
            this.BranchNameTextEdit.Name = "BranchNameTextEdit";
            this.BranchNameTextEdit.Properties.ReadOnly = true;
            this.BranchNameTextEdit.Size = new System.Drawing.Size(145, 22);
            // 
            // third line: exchange, segment, invoice and narration
            // 
            this.labelControl5.Location = new System.Drawing.Point(10, 73);
            this.labelControl5.Text = "Exchange";
            this.ExchangeComboBoxEdit.Location = new System.Drawing.Point(90, 70);
            this.ExchangeComboBoxEdit.Name = "ExchangeComboBoxEdit";
            this.ExchangeComboBoxEdit.Size = new System.Drawing.Size(140, 22);
            this.labelControl7.Location = new System.Drawing.Point(240, 73);
            this.labelControl7.Text = "Segment";
            this.SegmentComboBoxEdit.Location = new System.Drawing.Point(297, 70);
            this.SegmentComboBoxEdit.Name = "SegmentComboBoxEdit";
            this.SegmentComboBoxEdit.Size = new System.Drawing.Size(90, 22);
            this.labelControl8.Location = new System.Drawing.Point(385, 73);
            this.labelControl8.Text = "Invoice No.";
            this.InvoiceNoTextEdit.Location = new System.Drawing.Point(450, 70);
            this.InvoiceNoTextEdit.Name = "InvoiceNoTextEdit";
            this.InvoiceNoTextEdit.Size = new System.Drawing.Size(65, 22);
            this.labelControl16.Location = new System.Drawing.Point(525, 73);
            this.labelControl16.Text = "Invoice Date";
            this.InvoiceDateEdit.Location = new System.Drawing.Point(600, 70);
            this.InvoiceDateEdit.Name = "InvoiceDateEdit";
            this.InvoiceDateEdit.Size = new System.Drawing.Size(100, 22);
            this.labelControl9.Location = new System.Drawing.Point(10, 103);
            this.labelControl9.Text = "Narration";
            this.NarrationTextEdit.Location = new System.Drawing.Point(90, 100);
            this.NarrationTextEdit.Name = "NarrationTextEdit";
            this.NarrationTextEdit.Size = new System.Drawing.Size(400, 22);
            // 
            // GST states and registrations
            // 
            this.labelControl18.Location = new System.Drawing.Point(525, 103);
            this.labelControl18.Text = "Party State";
            this.ClientGSTGridLookUpEdit.Location = new System.Drawing.Point(600, 100);
            this.ClientGSTGridLookUpEdit.Name = "ClientGSTGridLookUpEdit";
            this.ClientGSTGridLookUpEdit.Size = new System.Drawing.Size(90, 22);
            this.ClientGSTGridLookUpEdit.Properties.ValueMember = "StateID";
            this.ClientGSTGridLookUpEdit.Properties.DisplayMember = "StateName";
            this.ClientGSTGridLookUpEdit.Properties.NullText = "";
            this.labelControl19.Location = new System.Drawing.Point(697, 103);
            this.labelControl19.Text = "Br. State";
            this.BranchGSTGridLookUpEdit.Location = new System.Drawing.Point(750, 100);
            this.BranchGSTGridLookUpEdit.Name = "BranchGSTGridLookUpEdit";
            this.BranchGSTGridLookUpEdit.Size = new System.Drawing.Size(95, 22);
            this.BranchGSTGridLookUpEdit.Properties.ValueMember = "StateID";
            this.BranchGSTGridLookUpEdit.Properties.DisplayMember = "StateName";
            this.BranchGSTGridLookUpEdit.Properties.NullText = "";
            this.labelControl21.Location = new System.Drawing.Point(10, 133);
            this.labelControl21.Text = "Party GST No.";
            this.GSTRegistrationNoTextEdit.Location = new System.Drawing.Point(90, 130);
            this.GSTRegistrationNoTextEdit.Name = "GSTRegistrationNoTextEdit";
            this.GSTRegistrationNoTextEdit.Size = new System.Drawing.Size(140, 22);
            this.labelControl24.Location = new System.Drawing.Point(240, 133);
            this.labelControl24.Text = "Our GST No.";
            this.BrGSTISDRegistrationNoTextEdit.Location = new System.Drawing.Point(330, 130);
            this.BrGSTISDRegistrationNoTextEdit.Name = "BrGSTISDRegistrationNoTextEdit";
            this.BrGSTISDRegistrationNoTextEdit.Properties.ReadOnly = true;
            this.BrGSTISDRegistrationNoTextEdit.Size = new System.Drawing.Size(190, 22);
            this.labelControl20.Location = new System.Drawing.Point(525, 133);
            this.labelControl20.Text = "GST Inv. No.";
            this.GSTInvoiceNoTextEdit.Location = new System.Drawing.Point(600, 130);
            this.GSTInvoiceNoTextEdit.Name = "GSTInvoiceNoTextEdit";
            this.GSTInvoiceNoTextEdit.Size = new System.Drawing.Size(100, 22);
            // 
            // withholding tax, reverse charge, ISD and rounding
            // 
            this.labelControl13.Location = new System.Drawing.Point(10, 163);
            this.labelControl13.Text = "TDS Section";
            this.TDSSectionLookUpEdit.Location = new System.Drawing.Point(90, 160);
            this.TDSSectionLookUpEdit.Name = "TDSSectionLookUpEdit";
            this.TDSSectionLookUpEdit.Size = new System.Drawing.Size(140, 22);
            this.TDSSectionLookUpEdit.Properties.ValueMember = "Section";
            this.TDSSectionLookUpEdit.Properties.DisplayMember = "Section";
            this.TDSSectionLookUpEdit.Properties.NullText = "";
            this.TDSSectionLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Section", "Section"),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Description", "Description"),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Percentage", "%") });
            this.labelControl14.Location = new System.Drawing.Point(240, 163);
            this.labelControl14.Text = "TDS %";
            this.TDSPercentNumberEdit.Location = new System.Drawing.Point(297, 160);
            this.TDSPercentNumberEdit.Name = "TDSPercentNumberEdit";
            this.TDSPercentNumberEdit.Size = new System.Drawing.Size(80, 22);
            this.labelControl15.Location = new System.Drawing.Point(385, 163);
            this.labelControl15.Text = "TDS A/c";
            this.TDSCodeTextEdit.Location = new System.Drawing.Point(450, 160);
            this.TDSCodeTextEdit.Name = "TDSCodeTextEdit";
            this.TDSCodeTextEdit.Properties.ReadOnly = true;
            this.TDSCodeTextEdit.Size = new System.Drawing.Size(65, 22);
            this.labelControl22.Location = new System.Drawing.Point(525, 163);
            this.labelControl22.Text = "RCM";
            this.RCMComboBoxEdit.Location = new System.Drawing.Point(600, 160);
            this.RCMComboBoxEdit.Name = "RCMComboBoxEdit";
            this.RCMComboBoxEdit.Size = new System.Drawing.Size(50, 22);
            this.RCMComboBoxEdit.Properties.Items.AddRange(new object[] { "Y", "N" });
            this.RCMComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.labelControl23.Location = new System.Drawing.Point(665, 163);
            this.labelControl23.Text = "ISD";
            this.ISDInvoiceComboBoxEdit.Location = new System.Drawing.Point(705, 160);
            this.ISDInvoiceComboBoxEdit.Name = "ISDInvoiceComboBoxEdit";
            this.ISDInvoiceComboBoxEdit.Size = new System.Drawing.Size(50, 22);
            this.ISDInvoiceComboBoxEdit.Properties.Items.AddRange(new object[] { "Y", "N" });
            this.ISDInvoiceComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.RoundAmountCheckEdit.Location = new System.Drawing.Point(765, 160);
            this.RoundAmountCheckEdit.Name = "RoundAmountCheckEdit";
            this.RoundAmountCheckEdit.Properties.Caption = "Round Off";
            this.RoundAmountCheckEdit.Properties.ValueChecked = "Y";
            this.RoundAmountCheckEdit.Properties.ValueUnchecked = "N";
            this.RoundAmountCheckEdit.Size = new System.Drawing.Size(85, 22);
            // 
            // buttons and total
            // 
            this.AddRowSimpleButton.Location = new System.Drawing.Point(90, 192);
            this.AddRowSimpleButton.Name = "AddRowSimpleButton";
            this.AddRowSimpleButton.Size = new System.Drawing.Size(100, 26);
            this.AddRowSimpleButton.Text = "Add Line";
            this.AddRowSimpleButton.Click += (sender, e) => this.AddRowAction();
            this.DocumnetSimpleButton.Location = new System.Drawing.Point(200, 192);
            this.DocumnetSimpleButton.Name = "DocumnetSimpleButton";
            this.DocumnetSimpleButton.Size = new System.Drawing.Size(100, 26);
            this.DocumnetSimpleButton.Text = "Document";
            this.DeleteDocSimpleButton.Location = new System.Drawing.Point(297, 192);
            this.DeleteDocSimpleButton.Name = "DeleteDocSimpleButton";
            this.DeleteDocSimpleButton.Size = new System.Drawing.Size(115, 26);
            this.DeleteDocSimpleButton.Text = "Delete Document";
            this.labelControl10.Location = new System.Drawing.Point(525, 197);
            this.labelControl10.Text = "Total";
            this.TotalDebitLabelControl.Location = new System.Drawing.Point(600, 197);
            this.TotalDebitLabelControl.Name = "TotalDebitLabelControl";
            this.TotalDebitLabelControl.Text = "0.00";
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
                this.ClientCodeHelpButtonEdit, this.DCFlagRepositoryItemLookUpEdit, this.NarrationRepositoryItemLookUpEdit,
                this.GSTInputRepositoryItemLookUpEdit, this.PaymentModeLookUpEdit });
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView1 });
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.gridColumn12, this.VoucherEntryAccountCode, this.VoucherEntryAccountName, this.gridColumn11,
                this.VoucherEntryAmount, this.VoucherEntryParticular, this.VoucherEntryHSNSACCode, this.VoucherEntryGSTAmount,
                this.VoucherEntryCGST, this.VoucherEntrySGST, this.VoucherEntryUGST, this.VoucherEntryIGST,
                this.VoucherEntryTDS, this.VoucherEntryGSTInputType });
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridColumn12.Caption = "Sr.";
            this.gridColumn12.FieldName = "SerialNo";
            this.gridColumn12.OptionsColumn.ReadOnly = true;
            this.gridColumn12.Visible = true;
            this.gridColumn12.Width = 35;
            this.VoucherEntryAccountCode.Caption = "Account";
            this.VoucherEntryAccountCode.ColumnEdit = this.ClientCodeHelpButtonEdit;
            this.VoucherEntryAccountCode.FieldName = "AccountID";
            this.VoucherEntryAccountCode.Visible = true;
            this.VoucherEntryAccountCode.Width = 80;
            this.ClientCodeHelpButtonEdit.HelpType = HelpTypeEnum.Client;
            this.VoucherEntryAccountName.Caption = "Account Name";
            this.VoucherEntryAccountName.FieldName = "AccountName";
            this.VoucherEntryAccountName.OptionsColumn.ReadOnly = true;
            this.VoucherEntryAccountName.Visible = true;
            this.VoucherEntryAccountName.Width = 150;
            this.gridColumn11.Caption = "Dr/Cr";
            this.gridColumn11.ColumnEdit = this.DCFlagRepositoryItemLookUpEdit;
            this.gridColumn11.FieldName = "DCFlag";
            this.gridColumn11.Visible = true;
            this.gridColumn11.Width = 50;
            this.DCFlagRepositoryItemLookUpEdit.ValueMember = "Code";
            this.DCFlagRepositoryItemLookUpEdit.DisplayMember = "Name";
            this.DCFlagRepositoryItemLookUpEdit.NullText = "";
            this.VoucherEntryAmount.Caption = "Amount";
            this.VoucherEntryAmount.FieldName = "Amount";
            this.VoucherEntryAmount.Visible = true;
            this.VoucherEntryAmount.Width = 80;
            this.VoucherEntryParticular.Caption = "Particular";
            this.VoucherEntryParticular.ColumnEdit = this.NarrationRepositoryItemLookUpEdit;
            this.VoucherEntryParticular.FieldName = "Particular";
            this.VoucherEntryParticular.Visible = true;
            this.VoucherEntryParticular.Width = 140;
            this.NarrationRepositoryItemLookUpEdit.ValueMember = "Description";
            this.NarrationRepositoryItemLookUpEdit.DisplayMember = "Description";
            this.NarrationRepositoryItemLookUpEdit.NullText = "";
            this.VoucherEntryHSNSACCode.Caption = "HSN/SAC";
            this.VoucherEntryHSNSACCode.FieldName = "HSNCode";
            this.VoucherEntryHSNSACCode.Visible = true;
            this.VoucherEntryHSNSACCode.Width = 70;
            this.VoucherEntryGSTAmount.Caption = "GST %";
            this.VoucherEntryGSTAmount.FieldName = "GSTPer";
            this.VoucherEntryGSTAmount.Visible = true;
            this.VoucherEntryGSTAmount.Width = 50;
            this.VoucherEntryCGST.Caption = "CGST";
            this.VoucherEntryCGST.FieldName = "CGST";
            this.VoucherEntryCGST.Visible = true;
            this.VoucherEntryCGST.Width = 60;
            this.VoucherEntrySGST.Caption = "SGST";
            this.VoucherEntrySGST.FieldName = "SGST";
            this.VoucherEntrySGST.Visible = true;
            this.VoucherEntrySGST.Width = 60;
            this.VoucherEntryUGST.Caption = "UGST";
            this.VoucherEntryUGST.FieldName = "UGST";
            this.VoucherEntryUGST.Visible = true;
            this.VoucherEntryUGST.Width = 60;
            this.VoucherEntryIGST.Caption = "IGST";
            this.VoucherEntryIGST.FieldName = "IGST";
            this.VoucherEntryIGST.Visible = true;
            this.VoucherEntryIGST.Width = 60;
            this.VoucherEntryTDS.Caption = "TDS";
            this.VoucherEntryTDS.FieldName = "TDSAmount";
            this.VoucherEntryTDS.Visible = true;
            this.VoucherEntryTDS.Width = 60;
            this.VoucherEntryGSTInputType.Caption = "GST Input";
            this.VoucherEntryGSTInputType.ColumnEdit = this.GSTInputRepositoryItemLookUpEdit;
            this.VoucherEntryGSTInputType.FieldName = "GSTInputType";
            this.VoucherEntryGSTInputType.Visible = true;
            this.VoucherEntryGSTInputType.Width = 60;
            this.GSTInputRepositoryItemLookUpEdit.ValueMember = "Code";
            this.GSTInputRepositoryItemLookUpEdit.DisplayMember = "Name";
            this.GSTInputRepositoryItemLookUpEdit.NullText = "";
            this.PaymentModeLookUpEdit.ValueMember = "Code";
            this.PaymentModeLookUpEdit.DisplayMember = "Name";
            // 
            // SellPurchaseVoucherEntryForm
            // 
            this.ClientSize = new System.Drawing.Size(880, 560);
            this.Controls.Add(this.splitContainerControl1);
            this.Name = "SellPurchaseVoucherEntryForm";
            this.Text = "Sell/Purchase Voucher Entry";
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            this.xtraScrollableControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
