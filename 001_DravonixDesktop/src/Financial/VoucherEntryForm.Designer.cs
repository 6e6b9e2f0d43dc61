using System;
using System.Data;
using System.Windows.Forms;
using Dravonix.Desktop.Repository;
using Dravonix.Utility;

namespace Dravonix.Desktop.Financial
{
    public partial class VoucherEntryForm : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraEditors.SimpleButton AddRowSimpleButton;

        /// <summary>
        /// Adds a line once the voucher type and prefix are chosen. The first line gives the voucher
        /// its number (the next of its type and prefix) and fixes the type and prefix.
        /// </summary>
        public void AddRowAction()
        {
            try
            {
                if (Util.IsNullOrEmpty(VoucherTypeLookUpEdit.EditValue) || Util.IsNullOrEmpty(VoucherPrefixGridLookUpEdit.EditValue))
                {
                    OrionMessageBox.Show("Select Voucher Type and Prefix First.");
                    return;
                }
                if (Util.IsNullOrEmpty(VoucherSerialNoTextEdit.EditValue))
                {
                    string prefix = Util.ToOrionString(VoucherPrefixGridLookUpEdit.EditValue);
                    VoucherNo = DB.GetVoucherNo(Util.ToOrionString(VoucherTypeLookUpEdit.EditValue), prefix, Util.ToOrionDate(VoucherDateEdit.EditValue));
                    VoucherSerialNoTextEdit.EditValue = VoucherNo;
                    VoucherNumberTextEdit.EditValue = string.Format("{0}/{1}/{2:0}", prefix, VoucherTypeLookUpEdit.EditValue, VoucherNo);
                    VoucherTypeLookUpEdit.ReadOnly = true;
                    VoucherPrefixGridLookUpEdit.ReadOnly = true;
                    // As for a loaded voucher, the totals follow every line kept or removed.
                    DataTable table = gridControl1.DataSource as DataTable;
                    table.RowChanged += new DataRowChangeEventHandler(Tbl_RowChanged);
                    table.RowDeleted += new DataRowChangeEventHandler(Tbl_RowChanged);
                }
                gridControl1.Enabled = true;
                gridView1.AddNewRow();
                gridView1.FocusedColumn = gridView1.Columns["AccountID"];
                gridControl1.Focus();
            }
            catch (Exception ex)
            {
                Logger.Log(ex);
                OrionMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Lists the saved vouchers; the one chosen there is loaded when the list closes.
        /// </summary>
        public void ViewAction()
        {
            VoucherViewForm frm = new VoucherViewForm();
            frm.FormClosing += new FormClosingEventHandler(Frm_FormClosing);
            frm.ShowDialog(this);
        }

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
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.ExchangeComboBoxEdit = new Dravonix.Desktop.Controls.OExchangeComboBoxEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.SegmentComboBoxEdit = new Dravonix.Desktop.Controls.OSegmentComboBoxEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.SettlementTypeLookUpEdit = new Dravonix.Desktop.Controls.OSettlementTypeLookUpEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.SettlementHelpButtonEdit = new Dravonix.Desktop.Controls.HelpButtonEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.ProductGridLookUpEdit = new DevExpress.XtraEditors.GridLookUpEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.BankCashGridLookUpEdit = new DevExpress.XtraEditors.GridLookUpEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.BankCashBalanceLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.PurposeGridLookUpEdit = new DevExpress.XtraEditors.GridLookUpEdit();
            this.PurposeOthersTextEdit = new Dravonix.Desktop.Controls.OTextEdit();
            this.lblCurrency = new DevExpress.XtraEditors.LabelControl();
            this.CurGridLookUpEdit = new DevExpress.XtraEditors.GridLookUpEdit();
            this.lblCurrencyRate = new DevExpress.XtraEditors.LabelControl();
            this.CurRateoTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.AmountInWordTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.AddRowSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.DocumnetSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.DeleteDocSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.TotalDebitLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.TotalCreditLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.splitContainerControl3 = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.PresentListBoxControl = new DevExpress.XtraEditors.ListBoxControl();
            this.SaveTempleteSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.DeleteTempleteSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.VoucherEntryAccountCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ClientCodeHelpButtonEdit = new Dravonix.Desktop.Controls.RepositoryHelpButtonEdit();
            this.VoucherEntryAccountName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.VoucherEntryDRCR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DCFlagRepositoryItemLookUpEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.VoucherEntryAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.VoucherEntryNarration = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NarrationRepositoryItemLookUpEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.VoucherEntryFinancialBalance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FinancialBalanceRepositoryItemPopupContainerEdit = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.VoucherEntryBankAccountNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BankAccountNoRepositoryItemPopupContainerEdit = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.BankAccountLookUpEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.VoucherEntryBankCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.VoucherEntryPaymentMode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PaymentModeLookUpEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.VoucherEntryRefrenceNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.VoucherEntryRecoDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.VoucherEntryBranchCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BranchCodeHelpButtonEdit = new Dravonix.Desktop.Controls.RepositoryHelpButtonEdit();
            this.VoucherEntryTransactionType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TransactionTypeRrepositoryItemLookUpEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colTDSSection = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TDSSectionRepositoryItemPopupContainerEdit = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.colTDSPercentage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTDSTaxableValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCurrency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCurrRate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colINRAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCurDiff = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            this.xtraScrollableControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl3)).BeginInit();
            this.splitContainerControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl1: the header above, the lines and templates below
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.xtraScrollableControl3);
            this.splitContainerControl1.Panel2.Controls.Add(this.splitContainerControl3);
            this.splitContainerControl1.SplitterPosition = 172;
            // 
            // xtraScrollableControl3
            // 
            this.xtraScrollableControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl3.Name = "xtraScrollableControl3";
            this.xtraScrollableControl3.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.labelControl1, this.VoucherTypeLookUpEdit, this.labelControl6, this.VoucherPrefixGridLookUpEdit,
                this.labelControl11, this.VoucherSerialNoTextEdit, this.labelControl2, this.VoucherNumberTextEdit,
                this.labelControl3, this.VoucherDateEdit,
                this.labelControl5, this.ExchangeComboBoxEdit, this.labelControl9, this.SegmentComboBoxEdit,
                this.labelControl10, this.SettlementTypeLookUpEdit, this.labelControl12, this.SettlementHelpButtonEdit,
                this.labelControl16, this.ProductGridLookUpEdit,
                this.labelControl7, this.BankCashGridLookUpEdit, this.labelControl19, this.BankCashBalanceLabelControl,
                this.labelControl4, this.PurposeGridLookUpEdit, this.PurposeOthersTextEdit,
                this.lblCurrency, this.CurGridLookUpEdit, this.lblCurrencyRate, this.CurRateoTextEdit,
                this.labelControl8, this.AmountInWordTextEdit,
                this.AddRowSimpleButton, this.DocumnetSimpleButton, this.DeleteDocSimpleButton,
                this.labelControl13, this.TotalDebitLabelControl, this.labelControl15, this.TotalCreditLabelControl });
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
            // second line: exchange, segment, settlement and product
            // 
            this.labelControl5.Location = new System.Drawing.Point(10, 43);
            this.labelControl5.Text = "Exchange";
            this.ExchangeComboBoxEdit.Location = new System.Drawing.Point(90, 40);
            this.ExchangeComboBoxEdit.Name = "ExchangeComboBoxEdit";
            this.ExchangeComboBoxEdit.Size = new System.Drawing.Size(140, 22);
            this.labelControl9.Location = new System.Drawing.Point(240, 43);
            this.labelControl9.Text = "Segment";
            this.SegmentComboBoxEdit.Location = new System.Drawing.Point(297, 40);
            this.SegmentComboBoxEdit.Name = "SegmentComboBoxEdit";
            this.SegmentComboBoxEdit.Size = new System.Drawing.Size(90, 22);
            this.labelControl10.Location = new System.Drawing.Point(385, 43);
            this.labelControl10.Text = "Sett. Type";
            this.SettlementTypeLookUpEdit.Location = new System.Drawing.Point(450, 40);
            this.SettlementTypeLookUpEdit.Name = "SettlementTypeLookUpEdit";
            this.SettlementTypeLookUpEdit.Size = new System.Drawing.Size(65, 22);
            this.SettlementTypeLookUpEdit.Properties.ValueMember = "SettlementType";
            this.SettlementTypeLookUpEdit.Properties.DisplayMember = "SettlementType";
            this.SettlementTypeLookUpEdit.Properties.NullText = "";
            this.labelControl12.Location = new System.Drawing.Point(525, 43);
            this.labelControl12.Text = "Settlement";
            this.SettlementHelpButtonEdit.HelpType = HelpTypeEnum.Settlement;
            this.SettlementHelpButtonEdit.Location = new System.Drawing.Point(600, 40);
            this.SettlementHelpButtonEdit.Name = "SettlementHelpButtonEdit";
            this.SettlementHelpButtonEdit.Size = new System.Drawing.Size(100, 22);
            this.labelControl16.Location = new System.Drawing.Point(705, 43);
            this.labelControl16.Text = "Product";
            this.ProductGridLookUpEdit.Location = new System.Drawing.Point(755, 40);
            this.ProductGridLookUpEdit.Name = "ProductGridLookUpEdit";
            this.ProductGridLookUpEdit.Size = new System.Drawing.Size(100, 22);
            this.ProductGridLookUpEdit.Properties.ValueMember = "Code";
            this.ProductGridLookUpEdit.Properties.DisplayMember = "Name";
            this.ProductGridLookUpEdit.Properties.NullText = "";
            // 
            // third line: bank or cash book, its balance and the purpose
            // 
            this.labelControl7.Location = new System.Drawing.Point(10, 73);
            this.labelControl7.Text = "Bank / Cash";
            this.BankCashGridLookUpEdit.Location = new System.Drawing.Point(90, 70);
            this.BankCashGridLookUpEdit.Name = "BankCashGridLookUpEdit";
            this.BankCashGridLookUpEdit.Size = new System.Drawing.Size(140, 22);
            this.BankCashGridLookUpEdit.Properties.ValueMember = "BankCashCode";
            this.BankCashGridLookUpEdit.Properties.DisplayMember = "BankCashName";
            this.BankCashGridLookUpEdit.Properties.NullText = "";
            this.labelControl19.Location = new System.Drawing.Point(240, 73);
            this.labelControl19.Text = "Balance";
            this.BankCashBalanceLabelControl.Location = new System.Drawing.Point(297, 73);
            this.BankCashBalanceLabelControl.Name = "BankCashBalanceLabelControl";
            this.BankCashBalanceLabelControl.Text = "0.00";
            this.labelControl4.Location = new System.Drawing.Point(385, 73);
            this.labelControl4.Text = "Purpose";
            this.PurposeGridLookUpEdit.Location = new System.Drawing.Point(450, 70);
            this.PurposeGridLookUpEdit.Name = "PurposeGridLookUpEdit";
            this.PurposeGridLookUpEdit.Size = new System.Drawing.Size(140, 22);
            this.PurposeGridLookUpEdit.Properties.ValueMember = "Code";
            this.PurposeGridLookUpEdit.Properties.DisplayMember = "Name";
            this.PurposeGridLookUpEdit.Properties.NullText = "";
            this.PurposeOthersTextEdit.Enabled = false;
            this.PurposeOthersTextEdit.Location = new System.Drawing.Point(605, 70);
            this.PurposeOthersTextEdit.Name = "PurposeOthersTextEdit";
            this.PurposeOthersTextEdit.Size = new System.Drawing.Size(245, 22);
            // 
            // fourth line: currency, rate and the amount in words
            // 
            this.lblCurrency.Location = new System.Drawing.Point(10, 103);
            this.lblCurrency.Text = "Currency";
            this.CurGridLookUpEdit.Location = new System.Drawing.Point(90, 100);
            this.CurGridLookUpEdit.Name = "CurGridLookUpEdit";
            this.CurGridLookUpEdit.Size = new System.Drawing.Size(140, 22);
            this.CurGridLookUpEdit.Properties.ValueMember = "Code";
            this.CurGridLookUpEdit.Properties.DisplayMember = "Name";
            this.lblCurrencyRate.Location = new System.Drawing.Point(240, 103);
            this.lblCurrencyRate.Text = "Rate";
            this.CurRateoTextEdit.Location = new System.Drawing.Point(297, 100);
            this.CurRateoTextEdit.Name = "CurRateoTextEdit";
            this.CurRateoTextEdit.Size = new System.Drawing.Size(90, 22);
            this.labelControl8.Location = new System.Drawing.Point(385, 103);
            this.labelControl8.Text = "In Words";
            this.AmountInWordTextEdit.Location = new System.Drawing.Point(450, 100);
            this.AmountInWordTextEdit.Name = "AmountInWordTextEdit";
            this.AmountInWordTextEdit.Properties.ReadOnly = true;
            this.AmountInWordTextEdit.Size = new System.Drawing.Size(400, 22);
            // 
            // buttons and totals
            // 
            this.AddRowSimpleButton.Location = new System.Drawing.Point(90, 132);
            this.AddRowSimpleButton.Name = "AddRowSimpleButton";
            this.AddRowSimpleButton.Size = new System.Drawing.Size(100, 26);
            this.AddRowSimpleButton.Text = "Add Line";
            this.AddRowSimpleButton.Click += (sender, e) => this.AddRowAction();
            this.DocumnetSimpleButton.Location = new System.Drawing.Point(200, 132);
            this.DocumnetSimpleButton.Name = "DocumnetSimpleButton";
            this.DocumnetSimpleButton.Size = new System.Drawing.Size(100, 26);
            this.DocumnetSimpleButton.Text = "Document";
            this.DeleteDocSimpleButton.Location = new System.Drawing.Point(297, 132);
            this.DeleteDocSimpleButton.Name = "DeleteDocSimpleButton";
            this.DeleteDocSimpleButton.Size = new System.Drawing.Size(115, 26);
            this.DeleteDocSimpleButton.Text = "Delete Document";
            this.labelControl13.Location = new System.Drawing.Point(525, 137);
            this.labelControl13.Text = "Total Debit";
            this.TotalDebitLabelControl.Location = new System.Drawing.Point(600, 137);
            this.TotalDebitLabelControl.Name = "TotalDebitLabelControl";
            this.TotalDebitLabelControl.Text = "0.00";
            this.labelControl15.Location = new System.Drawing.Point(680, 137);
            this.labelControl15.Text = "Total Credit";
            this.TotalCreditLabelControl.Location = new System.Drawing.Point(755, 137);
            this.TotalCreditLabelControl.Name = "TotalCreditLabelControl";
            this.TotalCreditLabelControl.Text = "0.00";
            // 
            // splitContainerControl3: the lines, and the saved templates at the right
            // 
            this.splitContainerControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl3.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl3.Name = "splitContainerControl3";
            this.splitContainerControl3.Panel1.Controls.Add(this.gridControl1);
            this.splitContainerControl3.Panel2.Controls.Add(this.PresentListBoxControl);
            this.splitContainerControl3.Panel2.Controls.Add(this.DeleteTempleteSimpleButton);
            this.splitContainerControl3.Panel2.Controls.Add(this.SaveTempleteSimpleButton);
            this.splitContainerControl3.Panel2.Controls.Add(this.labelControl17);
            this.splitContainerControl3.SplitterPosition = 180;
            this.labelControl17.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl17.Text = "Templates";
            this.SaveTempleteSimpleButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.SaveTempleteSimpleButton.Name = "SaveTempleteSimpleButton";
            this.SaveTempleteSimpleButton.Text = "Save Template";
            this.DeleteTempleteSimpleButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.DeleteTempleteSimpleButton.Name = "DeleteTempleteSimpleButton";
            this.DeleteTempleteSimpleButton.Text = "Delete Template";
            this.PresentListBoxControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PresentListBoxControl.Name = "PresentListBoxControl";
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
                this.ClientCodeHelpButtonEdit, this.DCFlagRepositoryItemLookUpEdit, this.NarrationRepositoryItemLookUpEdit,
                this.FinancialBalanceRepositoryItemPopupContainerEdit, this.BankAccountNoRepositoryItemPopupContainerEdit, this.BankAccountLookUpEdit,
                this.PaymentModeLookUpEdit, this.BranchCodeHelpButtonEdit, this.TransactionTypeRrepositoryItemLookUpEdit,
                this.TDSSectionRepositoryItemPopupContainerEdit });
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView1 });
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.gridColumn3, this.VoucherEntryAccountCode, this.VoucherEntryAccountName, this.VoucherEntryDRCR,
                this.VoucherEntryAmount, this.VoucherEntryNarration, this.VoucherEntryFinancialBalance, this.VoucherEntryBankAccountNo,
                this.VoucherEntryBankCode, this.VoucherEntryPaymentMode, this.VoucherEntryRefrenceNo, this.VoucherEntryRecoDate,
                this.VoucherEntryBranchCode, this.VoucherEntryTransactionType, this.colTDSSection, this.colTDSPercentage,
                this.colTDSTaxableValue, this.colCurrency, this.colCurrRate, this.colINRAmount, this.colCurDiff });
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridColumn3.Caption = "Sr.";
            this.gridColumn3.FieldName = "SerialNo";
            this.gridColumn3.OptionsColumn.ReadOnly = true;
            this.gridColumn3.Visible = true;
            this.gridColumn3.Width = 35;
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
            this.VoucherEntryDRCR.Caption = "Dr/Cr";
            this.VoucherEntryDRCR.ColumnEdit = this.DCFlagRepositoryItemLookUpEdit;
            this.VoucherEntryDRCR.FieldName = "DCFlag";
            this.VoucherEntryDRCR.Visible = true;
            this.VoucherEntryDRCR.Width = 55;
            this.DCFlagRepositoryItemLookUpEdit.ValueMember = "Code";
            this.DCFlagRepositoryItemLookUpEdit.DisplayMember = "Name";
            this.DCFlagRepositoryItemLookUpEdit.NullText = "";
            this.VoucherEntryAmount.Caption = "Amount";
            this.VoucherEntryAmount.FieldName = "Amount";
            this.VoucherEntryAmount.Visible = true;
            this.VoucherEntryAmount.Width = 80;
            this.VoucherEntryNarration.Caption = "Narration";
            this.VoucherEntryNarration.ColumnEdit = this.NarrationRepositoryItemLookUpEdit;
            this.VoucherEntryNarration.FieldName = "Narration";
            this.VoucherEntryNarration.Visible = true;
            this.VoucherEntryNarration.Width = 150;
            this.NarrationRepositoryItemLookUpEdit.ValueMember = "Description";
            this.NarrationRepositoryItemLookUpEdit.DisplayMember = "Description";
            this.NarrationRepositoryItemLookUpEdit.NullText = "";
            this.VoucherEntryFinancialBalance.Caption = "Balance";
            this.VoucherEntryFinancialBalance.ColumnEdit = this.FinancialBalanceRepositoryItemPopupContainerEdit;
            this.VoucherEntryFinancialBalance.FieldName = "FinancialBalance";
            this.VoucherEntryFinancialBalance.Visible = true;
            this.VoucherEntryFinancialBalance.Width = 80;
            this.VoucherEntryBankAccountNo.Caption = "Bank A/c No.";
            this.VoucherEntryBankAccountNo.ColumnEdit = this.BankAccountNoRepositoryItemPopupContainerEdit;
            this.VoucherEntryBankAccountNo.FieldName = "BankAcNo";
            this.VoucherEntryBankAccountNo.Visible = true;
            this.VoucherEntryBankAccountNo.Width = 110;
            this.BankAccountLookUpEdit.ValueMember = "BankAccountNumber";
            this.BankAccountLookUpEdit.DisplayMember = "BankAccountNumber";
            this.VoucherEntryBankCode.Caption = "Bank";
            this.VoucherEntryBankCode.FieldName = "BankCode";
            this.VoucherEntryBankCode.OptionsColumn.ReadOnly = true;
            this.VoucherEntryBankCode.Visible = true;
            this.VoucherEntryBankCode.Width = 60;
            this.VoucherEntryPaymentMode.Caption = "Mode";
            this.VoucherEntryPaymentMode.ColumnEdit = this.PaymentModeLookUpEdit;
            this.VoucherEntryPaymentMode.FieldName = "PaymentMode";
            this.VoucherEntryPaymentMode.Visible = true;
            this.VoucherEntryPaymentMode.Width = 60;
            this.PaymentModeLookUpEdit.ValueMember = "Code";
            this.PaymentModeLookUpEdit.DisplayMember = "Name";
            this.PaymentModeLookUpEdit.NullText = "";
            this.VoucherEntryRefrenceNo.Caption = "Reference No.";
            this.VoucherEntryRefrenceNo.FieldName = "ReferenceNo";
            this.VoucherEntryRefrenceNo.Visible = true;
            this.VoucherEntryRefrenceNo.Width = 80;
            this.VoucherEntryRecoDate.Caption = "Reco Date";
            this.VoucherEntryRecoDate.FieldName = "RecoDate";
            this.VoucherEntryRecoDate.OptionsColumn.ReadOnly = true;
            this.VoucherEntryRecoDate.Visible = true;
            this.VoucherEntryRecoDate.Width = 70;
            this.VoucherEntryBranchCode.Caption = "Branch";
            this.VoucherEntryBranchCode.ColumnEdit = this.BranchCodeHelpButtonEdit;
            this.VoucherEntryBranchCode.FieldName = "BranchCode";
            this.VoucherEntryBranchCode.Visible = true;
            this.VoucherEntryBranchCode.Width = 60;
            this.BranchCodeHelpButtonEdit.HelpType = HelpTypeEnum.Branch;
            this.VoucherEntryTransactionType.Caption = "Trans. Type";
            this.VoucherEntryTransactionType.ColumnEdit = this.TransactionTypeRrepositoryItemLookUpEdit;
            this.VoucherEntryTransactionType.FieldName = "TransactionType";
            this.VoucherEntryTransactionType.Visible = true;
            this.VoucherEntryTransactionType.Width = 70;
            this.TransactionTypeRrepositoryItemLookUpEdit.ValueMember = "Code";
            this.TransactionTypeRrepositoryItemLookUpEdit.DisplayMember = "Name";
            this.colTDSSection.Caption = "TDS Section";
            this.colTDSSection.ColumnEdit = this.TDSSectionRepositoryItemPopupContainerEdit;
            this.colTDSSection.FieldName = "TDSSection";
            this.colTDSSection.Visible = true;
            this.colTDSSection.Width = 70;
            this.colTDSPercentage.Caption = "TDS %";
            this.colTDSPercentage.FieldName = "TDSPercentage";
            this.colTDSPercentage.Visible = true;
            this.colTDSPercentage.Width = 50;
            this.colTDSTaxableValue.Caption = "TDS Taxable";
            this.colTDSTaxableValue.FieldName = "TDSTaxableValue";
            this.colTDSTaxableValue.Visible = true;
            this.colTDSTaxableValue.Width = 80;
            this.colCurrency.Caption = "Currency";
            this.colCurrency.FieldName = "OrgCurrency";
            this.colCurrency.Visible = true;
            this.colCurrency.Width = 60;
            this.colCurrRate.Caption = "Rate";
            this.colCurrRate.FieldName = "CurrencyRate";
            this.colCurrRate.Visible = true;
            this.colCurrRate.Width = 60;
            this.colINRAmount.Caption = "Org. Amount";
            this.colINRAmount.FieldName = "OrgAmount";
            this.colINRAmount.Visible = true;
            this.colINRAmount.Width = 80;
            this.colCurDiff.Caption = "Difference";
            this.colCurDiff.FieldName = "LocalDiff";
            this.colCurDiff.Visible = true;
            this.colCurDiff.Width = 70;
            // 
            // VoucherEntryForm
            // 
            this.ClientSize = new System.Drawing.Size(880, 560);
            this.Controls.Add(this.splitContainerControl1);
            this.Name = "VoucherEntryForm";
            this.Text = "Voucher Entry";
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl3)).EndInit();
            this.splitContainerControl3.ResumeLayout(false);
            this.xtraScrollableControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
