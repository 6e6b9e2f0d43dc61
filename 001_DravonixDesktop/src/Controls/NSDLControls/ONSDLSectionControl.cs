/*
 * Gives derived section controls a flow panel of labelled editors and one or more grids, and ties
 * editors that name a column to the row on show. The first grid added becomes the main view: its
 * focus changes, a ShowData pick and ShowDefault all call ShowRow, which copies column values into
 * the bound editors under the showing guard. A later edit runs Editor_EditValueChanged, which
 * converts the value to the column's type and stores it in that row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace Dravonix.Desktop.Controls.NSDLControls
{
    /// <summary>
    /// Base of the NSDL client section controls: a grid of the section's rows and a panel of
    /// editors, each tied to a field of the row on show (the focused row, or the row that a
    /// ShowData picker names). Editing an editor writes the value back into that row, so the
    /// grid's table always holds what the screen shows.
    /// </summary>
    public class ONSDLSectionControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Bound editors and their column names; editors added with no field are absent, so ShowRow
        /// never fills them and their edits never reach a row.
        /// </summary>
        readonly Dictionary<BaseEdit, string> fields = new Dictionary<BaseEdit, string>();
        readonly List<BaseEdit> editors = new List<BaseEdit>();
        readonly FlowLayoutPanel editorPanel;
        /// <summary>
        /// The first grid's view: it alone drives the editors and holds the table FindRow searches.
        /// </summary>
        GridView mainView;
        /// <summary>
        /// The row that bound editors write into; null means edits stay in the editors only.
        /// </summary>
        DataRow shownRow;
        /// <summary>
        /// True while code, not the user, sets editor values, so those changes are not written back
        /// into the row.
        /// </summary>
        bool showing;

        public object MainDetail { get; set; }
        public Dravonix.Desktop.ControlUsed UsedBy { get; set; }

        public ONSDLSectionControl()
        {
            editorPanel = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, WrapContents = true };
            Controls.Add(editorPanel);
            Size = new Size(700, 380);
        }

        /// <summary>Adds a labelled editor; a field ties it to that field of the row on show.</summary>
        protected T Editor<T>(string caption, string field) where T : BaseEdit, new()
        {
            LabelControl label;
            return Editor<T>(caption, field, out label);
        }

        protected T Editor<T>(string caption, string field, out LabelControl label) where T : BaseEdit, new()
        {
            // The name falls back to the caption without spaces, e.g. caption "PAN No" with no
            // field gives "PANNoEdit".
            T edit = new T { Name = (field ?? caption.Replace(" ", string.Empty)) + "Edit", Location = new Point(112, 2), Size = new Size(140, 20) };
            CheckEdit check = edit as CheckEdit;
            if (check != null)
            {
                // Check boxes store "Y" and "N" rather than true and false, so bound ones read and
                // write those strings in the row.
                check.Properties.ValueChecked = "Y";
                check.Properties.ValueUnchecked = "N";
            }
            label = new LabelControl { Text = caption, Location = new Point(2, 5), AutoSize = false, Size = new Size(108, 16) };
            Panel cell = new Panel { Size = new Size(256, 25), Margin = new Padding(2) };
            cell.Controls.Add(label);
            cell.Controls.Add(edit);
            editorPanel.Controls.Add(cell);
            editors.Add(edit);
            if (field != null)
            {
                fields[edit] = field;
                edit.EditValueChanged += Editor_EditValueChanged;
            }
            return edit;
        }

        /// <summary>Adds a picker of the grid's rows by one field: picking a row shows it in the editors.</summary>
        protected LookUpEdit ShowDataEditor(string caption, string valueField, string displayField)
        {
            LookUpEdit edit = Editor<LookUpEdit>(caption, null);
            edit.Properties.ValueMember = valueField;
            edit.Properties.DisplayMember = displayField;
            // The picker itself is unbound; its own handler looks up the row by the picked value
            // and shows it.
            edit.EditValueChanged += (s, e) => ShowRow(FindRow(valueField, edit.EditValue));
            return edit;
        }

        protected SimpleButton Button(string caption)
        {
            SimpleButton button = new SimpleButton { Text = caption, Size = new Size(80, 23), Margin = new Padding(4) };
            editorPanel.Controls.Add(button);
            return button;
        }

        /// <summary>Adds a grid (by default filling the rest of the control); the first one added drives the editors.</summary>
        protected GridControl Grid(string name, out GridView view)
        {
            return Grid(name, DockStyle.Fill, out view);
        }

        protected GridControl Grid(string name, DockStyle dock, out GridView view)
        {
            GridControl grid = new GridControl { Name = name, Dock = dock, Height = 160 };
            view = new GridView { Name = name + "View" };
            grid.MainView = view;
            Controls.Add(grid);
            // BringToFront puts the grid ahead of the editor panel in z-order; WinForms docks from
            // the back, so the panel takes the top first and a Fill grid gets the remaining space.
            grid.BringToFront();
            if (mainView == null)
            {
                mainView = view;
                GridView drive = view;
                // Later grids get no such handler, so only this view drives the editors.
                view.FocusedRowChanged += (s, e) => ShowRow(drive.GetFocusedDataRow());
            }
            return grid;
        }

        /// <summary>Shows the first row of the grid in the editors.</summary>
        public void ShowDefault()
        {
            if (mainView == null)
                return;
            // Setting the handle to 0 when it is already 0 raises no focus change, so the row is
            // shown explicitly below.
            if (mainView.RowCount > 0)
                mainView.FocusedRowHandle = 0;
            ShowRow(mainView.GetFocusedDataRow());
        }

        /// <summary>Clears every editor.</summary>
        public virtual void RefreshAction()
        {
            // The guard and the cleared shownRow keep Editor_EditValueChanged from copying these
            // blanks into the row that was on show; check boxes reset to "N", everything else to
            // null.
            showing = true;
            try
            {
                shownRow = null;
                foreach (BaseEdit edit in editors)
                    edit.EditValue = edit is CheckEdit ? (object)"N" : null;
            }
            finally { showing = false; }
        }

        DataRow FindRow(string field, object value)
        {
            DataTable table = mainView?.GridControl?.DataSource as DataTable;
            if (table == null || !table.Columns.Contains(field))
                return null;
            // Values compare as text, so a picked value 2 matches a column holding 2 or "2";
            // deleted rows are skipped because reading their values throws.
            return table.Rows.Cast<DataRow>().FirstOrDefault(r => r.RowState != DataRowState.Deleted && Convert.ToString(r[field]) == Convert.ToString(value));
        }

        void ShowRow(DataRow row)
        {
            showing = true;
            try
            {
                shownRow = row;
                foreach (KeyValuePair<BaseEdit, string> pair in fields)
                {
                    // A null row or a column missing from its table gives null, and DBNull also
                    // becomes null, so those editors show empty.
                    object value = row != null && row.Table.Columns.Contains(pair.Value) ? row[pair.Value] : null;
                    pair.Key.EditValue = value == DBNull.Value ? null : value;
                }
            }
            finally { showing = false; }
        }

        void Editor_EditValueChanged(object sender, EventArgs e)
        {
            BaseEdit edit = (BaseEdit)sender;
            if (showing || shownRow == null || shownRow.RowState == DataRowState.Deleted || !shownRow.Table.Columns.Contains(fields[edit]))
                return;
            DataColumn column = shownRow.Table.Columns[fields[edit]];
            object value = edit.EditValue;
            // An empty string into a non-string column stores DBNull, e.g. clearing a numeric
            // Share % text; a string column keeps the empty string.
            if (value == null || (value is string && ((string)value).Length == 0 && column.DataType != typeof(string)))
                shownRow[column] = DBNull.Value;
            else if (column.DataType.IsInstanceOfType(value))
                shownRow[column] = value;
            else
            {
                // Other values convert with the invariant culture, so "12.5" parses with a dot in
                // any locale; a FormatException or InvalidCastException leaves the row's old value
                // in place.
                try { shownRow[column] = Convert.ChangeType(value, column.DataType, CultureInfo.InvariantCulture); }
                catch (FormatException) { }
                catch (InvalidCastException) { }
            }
        }
    }
}
