/*
 * Fills the voucher-type list and default dates when the form is built, then waits for Show. Show
 * asks the subclass for the matching lines and groups them by token. Each group becomes one grid
 * row: the token followed by the six values RowOf returns, in the order of the DataTable's
 * columns. The same grouping fills a token-to-line map. Edit or a double-click looks up the
 * focused row's token in that map, stores the line in EditVoucher and closes the form, so the
 * caller reads EditVoucher after the form has closed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Dravonix.Desktop.Controls;
using Dravonix.Desktop.Repository;
using Dravonix.Models.Financial.Voucher;
using Dravonix.Utility;

namespace Dravonix.Desktop.Financial
{
    /// <summary>
    /// Lists the saved vouchers of a type and date range, one row per voucher (its token); the
    /// one chosen (double-click or Edit) is EditVoucher when the form closes, null when it is
    /// closed without a choice. VoucherViewForm and SellPurchaseVoucherViewForm say where the
    /// lines come from and what a row shows.
    /// </summary>
    public abstract class VoucherListForm<T> : XtraForm where T : class
    {
        private LookUpEdit VoucherTypeLookUpEdit;
        private ODateEdit FromDateEdit;
        private ODateEdit ToDateEdit;
        private OTextEdit BillNoTextEdit;
        private SimpleButton ShowSimpleButton;
        private SimpleButton EditSimpleButton;
        private GridControl gridControl1;
        private GridView gridView1;
        /// <summary>
        /// Used as the field name of the fifth grid column and as the name of the matching
        /// DataTable column, so the grid binds the party value returned by RowOf.
        /// </summary>
        private readonly string partyField;
        /// <summary>
        /// Maps each token to the first line of its voucher and is replaced on every Show. It stays
        /// empty until Show runs, so Edit before that gives a null EditVoucher.
        /// </summary>
        private Dictionary<double, T> vouchers = new Dictionary<double, T>();

        /// <summary>
        /// Stays null when the form closes with no row chosen, or when the focused row's token is
        /// not in the map.
        /// </summary>
        public T EditVoucher { get; private set; }

        /// <param name="voucherTypes">the voucher-type group the type list shows</param>
        /// <param name="partyField">the column after the voucher number, and its caption</param>
        protected VoucherListForm(string voucherTypes, string partyField, string partyCaption, string name, string text)
        {
            this.partyField = partyField;
            InitializeComponent(partyField, partyCaption, name, text);
            VoucherTypeLookUpEdit.Properties.DataSource = DB.GetVoucherTypeMaster(voucherTypes);
            // The From date starts at the chosen financial year's start, or at today when no year
            // is set.
            FromDateEdit.EditValue = G.FinancialYearDetail == null ? DateTime.Now.Date : G.FinancialYearDetail.StartDate;
            ToDateEdit.EditValue = DateTime.Now.Date;
        }

        /// <summary>The saved lines of the type, dates and voucher number.</summary>
        protected abstract List<T> GetLines(string voucherType, DateTime? fromDate, DateTime? toDate, string billNo);

        /// <summary>
        /// Lines whose token is null are left out of both the grid and the token map.
        /// </summary>
        protected abstract double? TokenOf(T line);

        /// <summary>The row of one voucher: type, date, voucher number, party, amount, narration.</summary>
        protected abstract object[] RowOf(IGrouping<double, T> voucher);

        /// <summary>
        /// Builds the controls by hand. Each column FieldName must equal a DataTable column name in
        /// ShowVouchers, or that column shows empty.
        /// </summary>
        private void InitializeComponent(string partyField, string partyCaption, string name, string text)
        {
            this.VoucherTypeLookUpEdit = new LookUpEdit();
            this.FromDateEdit = new ODateEdit();
            this.ToDateEdit = new ODateEdit();
            this.BillNoTextEdit = new OTextEdit();
            this.ShowSimpleButton = new SimpleButton();
            this.EditSimpleButton = new SimpleButton();
            this.gridControl1 = new GridControl();
            this.gridView1 = new GridView();
            this.SuspendLayout();
            this.VoucherTypeLookUpEdit.Location = new Point(12, 28);
            this.VoucherTypeLookUpEdit.Name = "VoucherTypeLookUpEdit";
            this.VoucherTypeLookUpEdit.Size = new Size(150, 22);
            this.VoucherTypeLookUpEdit.Properties.ValueMember = "VoucherType";
            this.VoucherTypeLookUpEdit.Properties.DisplayMember = "VoucherDescription";
            this.VoucherTypeLookUpEdit.Properties.NullText = string.Empty;
            this.FromDateEdit.Location = new Point(170, 28);
            this.FromDateEdit.Name = "FromDateEdit";
            this.FromDateEdit.Size = new Size(110, 22);
            this.ToDateEdit.Location = new Point(288, 28);
            this.ToDateEdit.Name = "ToDateEdit";
            this.ToDateEdit.Size = new Size(110, 22);
            this.BillNoTextEdit.Location = new Point(406, 28);
            this.BillNoTextEdit.Name = "BillNoTextEdit";
            this.BillNoTextEdit.Size = new Size(110, 22);
            this.ShowSimpleButton.Location = new Point(524, 26);
            this.ShowSimpleButton.Name = "ShowSimpleButton";
            this.ShowSimpleButton.Size = new Size(80, 26);
            this.ShowSimpleButton.Text = "Show";
            this.ShowSimpleButton.Click += new EventHandler(this.ShowSimpleButton_Click);
            this.EditSimpleButton.Location = new Point(610, 26);
            this.EditSimpleButton.Name = "EditSimpleButton";
            this.EditSimpleButton.Size = new Size(80, 26);
            this.EditSimpleButton.Text = "Edit";
            this.EditSimpleButton.Click += new EventHandler(this.EditSimpleButton_Click);
            this.gridControl1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gridControl1.Location = new Point(12, 60);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new Size(760, 380);
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView1 });
            this.gridView1.Columns.AddRange(new GridColumn[] {
                new GridColumn() { FieldName = "TokenNo", Caption = "Token", Visible = true, Width = 50 },
                new GridColumn() { FieldName = "VoucherType", Caption = "Type", Visible = true, Width = 40 },
                new GridColumn() { FieldName = "VoucherDate", Caption = "Date", Visible = true, Width = 80 },
                new GridColumn() { FieldName = "BillNo", Caption = "Voucher No.", Visible = true, Width = 80 },
                new GridColumn() { FieldName = partyField, Caption = partyCaption, Visible = true, Width = 80 },
                new GridColumn() { FieldName = "Amount", Caption = "Amount", Visible = true, Width = 80 },
                new GridColumn() { FieldName = "Narration", Caption = "Narration", Visible = true, Width = 200 } });
            this.gridView1.Columns["VoucherDate"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridView1.Columns["VoucherDate"].DisplayFormat.FormatString = G.DateFormat;
            this.gridView1.Columns["Amount"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridView1.Columns["Amount"].DisplayFormat.FormatString = "0.00";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.DoubleClick += new EventHandler(this.EditSimpleButton_Click);
            this.ClientSize = new Size(784, 452);
            this.Controls.Add(new LabelControl() { Text = "Voucher Type", Location = new Point(12, 8) });
            this.Controls.Add(new LabelControl() { Text = "From Date", Location = new Point(170, 8) });
            this.Controls.Add(new LabelControl() { Text = "To Date", Location = new Point(288, 8) });
            this.Controls.Add(new LabelControl() { Text = "Voucher No.", Location = new Point(406, 8) });
            this.Controls.Add(this.VoucherTypeLookUpEdit);
            this.Controls.Add(this.FromDateEdit);
            this.Controls.Add(this.ToDateEdit);
            this.Controls.Add(this.BillNoTextEdit);
            this.Controls.Add(this.ShowSimpleButton);
            this.Controls.Add(this.EditSimpleButton);
            this.Controls.Add(this.gridControl1);
            this.Name = name;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = text;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void ShowVouchers()
        {
            // The editor values are converted through Util before being passed on, so the subclass
            // receives plain strings and nullable dates.
            List<T> lines = GetLines(Util.ToOrionString(VoucherTypeLookUpEdit.EditValue), Util.ToOrionDate(FromDateEdit.EditValue),
                Util.ToOrionDate(ToDateEdit.EditValue), Util.ToOrionString(BillNoTextEdit.EditValue));
            // For example, lines with tokens 5, 5, 7 and null give the map {5: first line of 5, 7:
            // line of 7}, and the null-token line is dropped.
            vouchers = lines.Where(xx => TokenOf(xx).HasValue).GroupBy(xx => TokenOf(xx).Value).ToDictionary(xx => xx.Key, xx => xx.First());
            DataTable table = new DataTable();
            table.Columns.Add("TokenNo", typeof(double));
            table.Columns.Add("VoucherType");
            table.Columns.Add("VoucherDate", typeof(DateTime));
            table.Columns.Add("BillNo");
            table.Columns.Add(partyField);
            table.Columns.Add("Amount", typeof(double));
            table.Columns.Add("Narration");
            // RowOf must return exactly six values, in the order of the columns after TokenNo, or
            // Rows.Add misplaces them or throws.
            foreach (var voucher in lines.Where(xx => TokenOf(xx).HasValue).GroupBy(xx => TokenOf(xx).Value))
                table.Rows.Add(new object[] { voucher.Key }.Concat(RowOf(voucher)).ToArray());
            gridControl1.DataSource = table;
        }

        private void ShowSimpleButton_Click(object sender, EventArgs e)
        {
            // A failure in fetching or building is logged and shown to the user, and the grid
            // keeps its previous rows.
            try
            {
                ShowVouchers();
            }
            catch (Exception ex)
            {
                Logger.Log(ex);
                OrionMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Shared by the Edit button and the grid's DoubleClick.
        /// </summary>
        private void EditSimpleButton_Click(object sender, EventArgs e)
        {
            DataRow row = gridView1.GetFocusedDataRow();
            // An empty grid has no focused row, so nothing happens and the form stays open.
            if (row == null)
                return;
            // When the token is missing, TryGetValue leaves voucher null, and closing still goes
            // ahead with a null EditVoucher.
            vouchers.TryGetValue(Convert.ToDouble(row["TokenNo"]), out T voucher);
            EditVoucher = voucher;
            Close();
        }
    }
}
