// Stand-in for the DevExpress WinForms controls (the drop-down editors of DevExpress.XtraEditors and their
// settings in DevExpress.XtraEditors.Repository: lookups, combo box, date editor, popup container), written
// plainly on System.Windows.Forms from what the desktop's callers use; not the maker's library.
// The drop-down is a borderless window hosting a plain control (DataGridView, ListBox, MonthCalendar or the
// PopupContainerControl); the lookups list the real rows of Properties.DataSource (DataTable, DataView or IList).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>Button editor that drops down a popup window from its combo button, Alt+Down or F4.</summary>
    public class PopupBaseEdit : ButtonEdit
    {
        static readonly EditorButton[] defaultButtons = { new EditorButton(ButtonPredefines.Combo) };
        PopupForm popupForm;
        bool acceptOnClose;

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemPopupBase(); }
        [Browsable(false)]
        public new RepositoryItemPopupBase Properties { get { return (RepositoryItemPopupBase)base.Properties; } }

        public event CancelEventHandler QueryPopUp { add { Properties.QueryPopUp += value; } remove { Properties.QueryPopUp -= value; } }
        public event EventHandler Popup { add { Properties.Popup += value; } remove { Properties.Popup -= value; } }
        public event CloseUpEventHandler CloseUp { add { Properties.CloseUp += value; } remove { Properties.CloseUp -= value; } }

        protected override IList<EditorButton> ShownButtons
        {
            get
            {
                EditorButtonCollection b = Properties.Buttons;
                return b.Count > 0 ? (IList<EditorButton>)b : defaultButtons;
            }
        }

        protected override void OnEditorButtonClick(EditorButton button)
        {
            if (button.Kind == ButtonPredefines.Combo)
            {
                if (IsPopupOpen) ClosePopup(); else ShowPopup();
                return;
            }
            base.OnEditorButtonClick(button);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Down && e.Alt) || e.KeyCode == Keys.F4)
            {
                if (IsPopupOpen) ClosePopup(); else ShowPopup();
                e.Handled = true;
                return;
            }
            // While the drop-down is open the keys stay in the editor and move through the drop-down.
            if (IsPopupOpen)
            {
                if (e.KeyCode == Keys.Escape) { CancelPopup(); e.Handled = true; return; }
                if (e.KeyCode == Keys.Enter) { ClosePopup(); e.Handled = true; return; }
                if (PopupKeyDown(e.KeyCode)) { e.Handled = true; return; }
            }
            base.OnKeyDown(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            if (IsPopupOpen && !FocusPopup) CancelPopup();
            base.OnLeave(e);
        }

        /// <summary>Moves through the open drop-down with a key; true when the key was used.</summary>
        protected virtual bool PopupKeyDown(Keys key) { return false; }

        /// <summary>Whether the drop-down takes the keyboard (otherwise the keys stay in the editor).</summary>
        protected virtual bool FocusPopup { get { return false; } }

        protected bool IsPopupOpen { get { return popupForm != null && popupForm.Visible; } }

        /// <summary>Makes the control shown in the drop-down (null: no drop-down).</summary>
        protected virtual Control CreatePopupContent() { return null; }

        /// <summary>Fills the drop-down before it is shown.</summary>
        protected virtual void PreparePopup(Control content) { }

        /// <summary>The value the drop-down has chosen, taken when it closes with acceptance.</summary>
        protected virtual object GetPopupValue() { return EditValue; }

        /// <summary>Size of the drop-down.</summary>
        protected virtual Size PopupSize(Control content)
        {
            Size s = Properties.PopupFormSize;
            return new Size(Math.Max(s.Width > 0 ? s.Width : Width, Width), s.Height > 0 ? s.Height : 200);
        }

        protected void ShowPopup()
        {
            if (IsPopupOpen || Properties.ReadOnly || !Enabled) return;
            CancelEventArgs qe = new CancelEventArgs();
            Properties.RaiseQueryPopUp(this, qe);
            if (qe.Cancel) return;
            Control content = CreatePopupContent();
            if (content == null) return;
            if (popupForm == null) popupForm = new PopupForm(this);
            PreparePopup(content);
            Size size = PopupSize(content);
            if (content.Parent != popupForm)
            {
                popupForm.Controls.Clear();
                content.Dock = DockStyle.Fill;
                popupForm.Controls.Add(content);
            }
            Point at = PointToScreen(new Point(0, Height));
            Rectangle screen = Screen.FromControl(this).WorkingArea;
            if (at.Y + size.Height > screen.Bottom) at.Y = Math.Max(screen.Top, PointToScreen(Point.Empty).Y - size.Height);
            if (at.X + size.Width > screen.Right) at.X = Math.Max(screen.Left, screen.Right - size.Width);
            popupForm.Bounds = new Rectangle(at, size);
            acceptOnClose = false;
            Form owner = FindForm();
            if (owner != null && popupForm.Owner != owner)
            {
                popupForm.Owner = owner;
                owner.Deactivate += (s, e) => { if (IsHandleCreated) BeginInvoke((MethodInvoker)(() => { if (IsPopupOpen && Form.ActiveForm != popupForm) CancelPopup(); })); };
            }
            popupForm.Activating = FocusPopup;
            popupForm.Show();
            if (FocusPopup) { popupForm.Activate(); content.Focus(); }
            AfterPopupShown(content);
            Properties.RaisePopup(this, EventArgs.Empty);
        }

        /// <summary>Puts the drop-down on the current value once it is shown.</summary>
        protected virtual void AfterPopupShown(Control content) { }

        /// <summary>Closes the drop-down and takes its value.</summary>
        public void ClosePopup() { ClosePopup(true); }

        /// <summary>Closes the drop-down and keeps the value.</summary>
        public void CancelPopup() { ClosePopup(false); }

        void ClosePopup(bool accept)
        {
            if (!IsPopupOpen || closing) return;
            closing = true;
            try { ClosePopupCore(accept); } finally { closing = false; }
        }

        bool closing;

        void ClosePopupCore(bool accept)
        {
            acceptOnClose = accept;
            popupForm.Hide();
            CloseUpEventArgs e = new CloseUpEventArgs(acceptOnClose ? GetPopupValue() : EditValue, acceptOnClose);
            acceptOnClose = false;
            Properties.RaiseCloseUp(this, e);
            if (e.AcceptValue) EditValue = e.Value;
            Form owner = FindForm();
            if (owner != null && Form.ActiveForm != owner) owner.Activate();
            Focus();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && popupForm != null) { popupForm.Controls.Clear(); popupForm.Dispose(); }
            base.Dispose(disposing);
        }

        /// <summary>Borderless window that shows the drop-down; it closes (cancelling) when it loses the focus.</summary>
        class PopupForm : Form
        {
            readonly PopupBaseEdit owner;

            public bool Activating { get; set; }
            protected override bool ShowWithoutActivation { get { return !Activating; } }

            public PopupForm(PopupBaseEdit owner)
            {
                this.owner = owner;
                FormBorderStyle = FormBorderStyle.None;
                Padding = new Padding(1);
                BackColor = SystemColors.ControlDark;
                ShowInTaskbar = false;
                StartPosition = FormStartPosition.Manual;
                KeyPreview = true;
            }

            protected override void OnDeactivate(EventArgs e)
            {
                base.OnDeactivate(e);
                BeginInvoke((MethodInvoker)(() => { if (Visible && Form.ActiveForm != this) owner.ClosePopup(false); }));
            }

            protected override bool ProcessDialogKey(Keys keyData)
            {
                if (keyData == Keys.Escape) { owner.ClosePopup(false); return true; }
                return base.ProcessDialogKey(keyData);
            }

            protected override void OnFormClosing(FormClosingEventArgs e)
            {
                base.OnFormClosing(e);
                if (e.CloseReason == CloseReason.UserClosing) { e.Cancel = true; owner.ClosePopup(false); }
            }
        }

        /// <summary>A read-only list of rows for a drop-down; a click or Enter picks the row.</summary>
        internal class PopupGrid : DataGridView
        {
            public PopupGrid()
            {
                ReadOnly = true;
                AllowUserToAddRows = false;
                AllowUserToDeleteRows = false;
                AllowUserToResizeRows = false;
                RowHeadersVisible = false;
                MultiSelect = false;
                SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                ScrollBars = ScrollBars.Vertical;
                BackgroundColor = SystemColors.Window;
                BorderStyle = BorderStyle.None;
            }

            public event EventHandler RowChosen;
            public event EventHandler Cancelled;

            /// <summary>Lists the rows with the given columns (field name, caption) and puts the current row on the row for the given key.</summary>
            public void Fill(IList rows, IList<KeyValuePair<string, string>> columns, Func<object, bool> isCurrent)
            {
                Columns.Clear();
                Rows.Clear();
                foreach (KeyValuePair<string, string> c in columns)
                    Columns.Add(new DataGridViewTextBoxColumn { Name = c.Key, HeaderText = c.Value, SortMode = DataGridViewColumnSortMode.NotSortable, AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill });
                if (Columns.Count == 0) return;
                int current = -1;
                foreach (object row in rows)
                {
                    object[] cells = new object[columns.Count];
                    for (int i = 0; i < columns.Count; i++) cells[i] = ListHelper.FormatValue(ListHelper.GetValue(row, columns[i].Key));
                    int index = Rows.Add(cells);
                    Rows[index].Tag = row;
                    if (current < 0 && isCurrent(row)) current = index;
                }
                pending = current;
            }

            int pending = -1;

            /// <summary>Puts the current row on the row of the value (after the list is shown).</summary>
            public void SelectPending()
            {
                if (pending >= 0 && pending < Rows.Count) SelectRow(pending);
                else ClearSelection();
            }

            public void SelectRow(int index)
            {
                if (Rows.Count == 0 || Columns.Count == 0) return;
                index = Math.Max(0, Math.Min(index, Rows.Count - 1));
                CurrentCell = Rows[index].Cells[0];
                Rows[index].Selected = true;
            }

            /// <summary>Moves the current row with Up, Down, PageUp or PageDown.</summary>
            public bool MoveBy(Keys key)
            {
                int i = CurrentRow != null && CurrentRow.Selected ? CurrentRow.Index : -1;
                int page = Math.Max(1, DisplayedRowCount(false) - 1);
                switch (key)
                {
                    case Keys.Down: SelectRow(i + 1); return true;
                    case Keys.Up: SelectRow(Math.Max(i - 1, 0)); return true;
                    case Keys.PageDown: SelectRow(i + page); return true;
                    case Keys.PageUp: SelectRow(Math.Max(i - page, 0)); return true;
                    default: return false;
                }
            }

            public object SelectedRowItem { get { return CurrentRow != null && CurrentRow.Selected ? CurrentRow.Tag : null; } }

            protected override void OnCellMouseClick(DataGridViewCellMouseEventArgs e)
            {
                base.OnCellMouseClick(e);
                if (e.RowIndex >= 0) RowChosen?.Invoke(this, EventArgs.Empty);
            }

            protected override bool ProcessDialogKey(Keys keyData)
            {
                if (keyData == Keys.Enter) { RowChosen?.Invoke(this, EventArgs.Empty); return true; }
                if (keyData == Keys.Escape) { Cancelled?.Invoke(this, EventArgs.Empty); return true; }
                return base.ProcessDialogKey(keyData);
            }

            protected override bool ProcessDataGridViewKey(KeyEventArgs e)
            {
                if (e.KeyCode == Keys.Enter) { RowChosen?.Invoke(this, EventArgs.Empty); return true; }
                return base.ProcessDataGridViewKey(e);
            }
        }
    }

    /// <summary>Base of the lookups: EditValue is the ValueMember of a row of Properties.DataSource; the text is its DisplayMember.</summary>
    public class LookUpEditBase : PopupBaseEdit
    {
        PopupGrid grid;

        public LookUpEditBase()
        {
            // The text box is read-only in this stub, and typing only jumps to the first row whose
            // display text starts with the single key pressed (see OnKeyPress); DevExpress lookups
            // let the user type into the editor and search on all the text typed so far.
            textBox.ReadOnly = true;
            textBox.Click += (s, e) => { if (!IsPopupOpen) ShowPopup(); };
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemLookUpEditBase(); }
        [Browsable(false)]
        public new RepositoryItemLookUpEditBase Properties { get { return (RepositoryItemLookUpEditBase)base.Properties; } }

        /// <summary>The row (DataRowView for a table, the item for a list) whose ValueMember equals EditValue, or null.</summary>
        public object GetSelectedDataRow() { return Properties.GetDataSourceRowByKeyValue(EditValue); }

        protected override object ParseText(string text) { return EditValue; }

        protected internal override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            if (textBox == null) return;
            textBox.ReadOnly = true;
            ShowValue();
        }

        /// <summary>Columns (field name, caption) that the drop-down shows.</summary>
        protected virtual IList<KeyValuePair<string, string>> PopupColumns()
        {
            List<KeyValuePair<string, string>> list = new List<KeyValuePair<string, string>>();
            foreach (string f in ListHelper.GetFields(Properties.DataSource)) list.Add(new KeyValuePair<string, string>(f, f));
            return list;
        }

        protected override Control CreatePopupContent()
        {
            if (grid == null)
            {
                grid = new PopupGrid();
                grid.RowChosen += (s, e) => ClosePopup();
                grid.Cancelled += (s, e) => CancelPopup();
            }
            return grid;
        }

        protected override void PreparePopup(Control content)
        {
            RepositoryItemLookUpEditBase p = Properties;
            grid.Fill(ListHelper.GetRows(p.DataSource), PopupColumns(),
                row => EditValue != null && RepositoryItemLookUpEditBase.KeysEqual(ListHelper.GetValue(row, p.ValueMember), EditValue));
        }

        protected override Size PopupSize(Control content)
        {
            Size s = Properties.PopupFormSize;
            int rows = Math.Min(Math.Max(grid.Rows.Count, 1), 12);
            int rowHeight = grid.Rows.Count > 0 ? grid.Rows[0].Height : grid.RowTemplate.Height;
            int height = grid.ColumnHeadersHeight + rows * rowHeight + 4;
            int width = Math.Max(Width, 90 * grid.Columns.Count);
            return new Size(s.Width > 0 ? Math.Max(s.Width, width) : width, s.Height > 0 ? s.Height : height);
        }

        protected override object GetPopupValue()
        {
            object row = grid == null ? null : grid.SelectedRowItem;
            return row == null ? EditValue : ListHelper.GetValue(row, Properties.ValueMember);
        }

        protected override void AfterPopupShown(Control content) { grid.SelectPending(); }

        protected override bool PopupKeyDown(Keys key) { return grid.MoveBy(key); }

        /// <summary>Typing a letter picks the first row whose text starts with it; Up/Down move through the rows; Ctrl+Delete clears.</summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (e.Handled || Properties.ReadOnly || char.IsControl(e.KeyChar)) return;
            RepositoryItemLookUpEditBase p = Properties;
            string prefix = e.KeyChar.ToString();
            IList rows = ListHelper.GetRows(p.DataSource);
            for (int i = 0; i < rows.Count; i++)
            {
                string text = Convert.ToString(ListHelper.GetValue(rows[i], p.DisplayMemberOrValue));
                if (!text.StartsWith(prefix, StringComparison.OrdinalIgnoreCase)) continue;
                if (IsPopupOpen) grid.SelectRow(i); else EditValue = ListHelper.GetValue(rows[i], p.ValueMember);
                break;
            }
            e.Handled = true;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled || Properties.ReadOnly || e.Alt || IsPopupOpen) return;
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up)
            {
                IList rows = ListHelper.GetRows(Properties.DataSource);
                if (rows.Count == 0) return;
                int i = Properties.IndexOfKey(EditValue);
                i = e.KeyCode == Keys.Down ? Math.Min(i + 1, rows.Count - 1) : Math.Max(i - 1, 0);
                EditValue = ListHelper.GetValue(rows[i], Properties.ValueMember);
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Delete && e.Control)
            {
                EditValue = null;
                e.Handled = true;
            }
        }
    }

    public class LookUpEdit : LookUpEditBase
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemLookUpEdit(); }
        [Browsable(false)]
        public new RepositoryItemLookUpEdit Properties { get { return (RepositoryItemLookUpEdit)base.Properties; } }

        protected override IList<KeyValuePair<string, string>> PopupColumns()
        {
            List<KeyValuePair<string, string>> list = new List<KeyValuePair<string, string>>();
            foreach (LookUpColumnInfo c in Properties.Columns)
                if (c.Visible) list.Add(new KeyValuePair<string, string>(c.FieldName, c.Caption));
            return list.Count > 0 ? list : base.PopupColumns();
        }

    }

    /// <summary>Lookup whose drop-down lists the fields of the rows.</summary>
    public class GridLookUpEdit : LookUpEditBase
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemGridLookUpEdit(); }
        [Browsable(false)]
        public new RepositoryItemGridLookUpEdit Properties { get { return (RepositoryItemGridLookUpEdit)base.Properties; } }
    }

    /// <summary>Lookup over a flat list of rows (the tree has one level here).</summary>
    public class TreeListLookUpEdit : LookUpEditBase
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemTreeListLookUpEdit(); }
        [Browsable(false)]
        public new RepositoryItemTreeListLookUpEdit Properties { get { return (RepositoryItemTreeListLookUpEdit)base.Properties; } }
    }

    /// <summary>Text editor with a drop-down list of Properties.Items.</summary>
    public class ComboBoxEdit : PopupBaseEdit
    {
        ListBox list;

        public ComboBoxEdit()
        {
            textBox.Click += (s, e) => { if (textBox.ReadOnly && !IsPopupOpen) ShowPopup(); };
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemComboBox(); }
        [Browsable(false)]
        public new RepositoryItemComboBox Properties { get { return (RepositoryItemComboBox)base.Properties; } }

        /// <summary>
        /// Private in this stub, while ComboBoxEdit.SelectedIndex is a public property in
        /// DevExpress.
        /// </summary>
        int SelectedIndex
        {
            get { return IndexOf(EditValue); }
            set { EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value] : null; }
        }

        int IndexOf(object value)
        {
            for (int i = 0; i < Properties.Items.Count; i++)
                if (RepositoryItemLookUpEditBase.KeysEqual(Properties.Items[i], value)) return i;
            return -1;
        }

        protected override Control CreatePopupContent()
        {
            if (list == null)
            {
                list = new ListBox { BorderStyle = BorderStyle.None, IntegralHeight = false };
                list.MouseClick += (s, e) => { if (list.SelectedIndex >= 0) ClosePopup(); };
            }
            return list;
        }

        protected override void PreparePopup(Control content)
        {
            list.Items.Clear();
            foreach (object o in Properties.Items) list.Items.Add(o);
            list.SelectedIndex = SelectedIndex;
        }

        protected override Size PopupSize(Control content)
        {
            int rows = Math.Min(Math.Max(list.Items.Count, 1), 7);
            return new Size(Width, rows * list.ItemHeight + 4);
        }

        protected override object GetPopupValue() { return list.SelectedIndex >= 0 ? list.SelectedItem : EditValue; }

        protected override bool PopupKeyDown(Keys key)
        {
            if (list.Items.Count == 0) return false;
            if (key == Keys.Down) { list.SelectedIndex = Math.Min(list.SelectedIndex + 1, list.Items.Count - 1); return true; }
            if (key == Keys.Up) { list.SelectedIndex = Math.Max(list.SelectedIndex - 1, 0); return true; }
            return false;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled || Properties.ReadOnly || e.Alt || IsPopupOpen || Properties.Items.Count == 0) return;
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up)
            {
                int i = SelectedIndex;
                SelectedIndex = e.KeyCode == Keys.Down ? Math.Min(i + 1, Properties.Items.Count - 1) : Math.Max(i - 1, 0);
                e.Handled = true;
            }
        }
    }

    /// <summary>Date editor: EditValue is a DateTime or null; the text is read when the editor is left or Enter is pressed.</summary>
    public class DateEdit : PopupBaseEdit
    {
        MonthCalendar calendar;

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemDateEdit(); }
        [Browsable(false)]
        public new RepositoryItemDateEdit Properties { get { return (RepositoryItemDateEdit)base.Properties; } }

        /// <summary>The date, or DateTime.MinValue when there is none.</summary>
        public DateTime DateTime
        {
            get { return EditValue is DateTime ? (DateTime)EditValue : DateTime.MinValue; }
            set { EditValue = value; }
        }

        public override object EditValue
        {
            get { return base.EditValue; }
            set
            {
                if (value is string) value = ParseDate((string)value, base.EditValue);
                if (value == DBNull.Value) value = null;
                base.EditValue = value;
            }
        }

        // Typing does not change the value at each key; CommitText reads the text.
        protected override object ParseText(string text) { return EditValue; }

        object ParseDate(string text, object current)
        {
            if (string.IsNullOrWhiteSpace(text)) return null;
            DateTime d;
            if (DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.AllowWhiteSpaces, out d)) return d;
            return current;
        }

        /// <summary>Takes the typed text as the value (an unreadable text, or a date outside MinValue..MaxValue, goes back to the value shown before).</summary>
        void CommitText()
        {
            if (Properties.ReadOnly) return;
            object v = ParseDate(textBox.Text, EditValue);
            if (v is DateTime && ((DateTime)v < Properties.MinValue || (DateTime)v > Properties.MaxValue)) v = EditValue;
            if (Equals(v, EditValue)) ShowValue(); else EditValue = v;
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            CommitText();
            base.OnValidating(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && !IsPopupOpen) CommitText();
            base.OnKeyDown(e);
        }

        protected override Control CreatePopupContent()
        {
            if (calendar == null)
            {
                calendar = new MonthCalendar { MaxSelectionCount = 1 };
                calendar.DateSelected += (s, e) => ClosePopup();
            }
            return calendar;
        }

        protected override void PreparePopup(Control content)
        {
            DateTime min = DateTimePicker.MinimumDateTime, max = DateTimePicker.MaximumDateTime;
            calendar.MinDate = Properties.MinValue > min && Properties.MinValue < max ? Properties.MinValue : min;
            calendar.MaxDate = Properties.MaxValue < max && Properties.MaxValue > calendar.MinDate ? Properties.MaxValue : max;
            DateTime d = EditValue is DateTime ? (DateTime)EditValue : DateTime.Today;
            if (d < calendar.MinDate) d = calendar.MinDate;
            if (d > calendar.MaxDate) d = calendar.MaxDate;
            calendar.SetDate(d);
        }

        protected override Size PopupSize(Control content) { return calendar.Size; }

        protected override object GetPopupValue() { return calendar.SelectionStart.Date; }
    }

    /// <summary>Editor whose drop-down is the PopupContainerControl set in Properties.PopupControl.</summary>
    public class PopupContainerEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemPopupContainerEdit(); }
        [Browsable(false)]
        public new RepositoryItemPopupContainerEdit Properties { get { return (RepositoryItemPopupContainerEdit)base.Properties; } }

        protected override Control CreatePopupContent() { return Properties.PopupControl; }

        protected override bool FocusPopup { get { return true; } }

        protected override void PreparePopup(Control content) { Properties.PopupControl.OwnerEdit = this; }

        protected override Size PopupSize(Control content)
        {
            Size s = Properties.PopupFormSize;
            if (s.Width > 0 && s.Height > 0) return s;
            return new Size(Math.Max(content.Width, Width), content.Height);
        }
    }

    /// <summary>The panel a PopupContainerEdit drops down; OwnerEdit is the editor that shows it.</summary>
    public class PopupContainerControl : Panel
    {
        public PopupContainerControl() { Size = new Size(200, 150); }
        [Browsable(false)]
        public PopupContainerEdit OwnerEdit { get; internal set; }
    }

    /// <summary>Reads the rows and field values of a data source (DataTable, DataView, IListSource, IList or IEnumerable).</summary>
    internal static class ListHelper
    {
        public static IList GetRows(object dataSource)
        {
            if (dataSource == null) return new object[0];
            if (dataSource is DataTable) return ((DataTable)dataSource).DefaultView;
            if (dataSource is IListSource) return ((IListSource)dataSource).GetList();
            if (dataSource is IList) return (IList)dataSource;
            if (dataSource is IEnumerable)
            {
                ArrayList list = new ArrayList();
                foreach (object o in (IEnumerable)dataSource) list.Add(o);
                return list;
            }
            return new object[0];
        }

        public static object GetValue(object row, string field)
        {
            if (row == null) return null;
            if (string.IsNullOrEmpty(field)) return row;
            DataRowView rv = row as DataRowView;
            if (rv != null) return rv.Row.Table.Columns.Contains(field) ? rv[field] : null;
            DataRow dr = row as DataRow;
            if (dr != null) return dr.Table.Columns.Contains(field) ? dr[field] : null;
            PropertyDescriptor pd = TypeDescriptor.GetProperties(row).Find(field, true);
            return pd == null ? null : pd.GetValue(row);
        }

        public static IList<string> GetFields(object dataSource)
        {
            List<string> fields = new List<string>();
            IList rows = GetRows(dataSource);
            ITypedList typed = rows as ITypedList;
            PropertyDescriptorCollection props = typed != null ? typed.GetItemProperties(null)
                : rows.Count > 0 ? TypeDescriptor.GetProperties(rows[0]) : null;
            if (props != null) foreach (PropertyDescriptor pd in props) fields.Add(pd.Name);
            return fields;
        }

        public static string FormatValue(object value)
        {
            if (value == null || value == DBNull.Value) return string.Empty;
            if (value is DateTime) return ((DateTime)value).ToString("d");
            return Convert.ToString(value);
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        protected override BaseEdit CreateEditorCore() { return new PopupBaseEdit(); }

        public Size PopupFormSize { get; set; }
        public bool AllowMouseWheel { get; set; } = true;
        public bool UseCtrlScroll { get; set; }

        public event CancelEventHandler QueryPopUp;
        public event EventHandler Popup;
        public event CloseUpEventHandler CloseUp;

        internal void RaiseQueryPopUp(object sender, CancelEventArgs e) { QueryPopUp?.Invoke(sender, e); }
        internal void RaisePopup(object sender, EventArgs e) { Popup?.Invoke(sender, e); }
        internal void RaiseCloseUp(object sender, CloseUpEventArgs e) { CloseUp?.Invoke(sender, e); }
    }

    /// <summary>Settings of the lookups: rows come from DataSource, ValueMember gives the value and DisplayMember the text.</summary>
    public class RepositoryItemLookUpEditBase : RepositoryItemPopupBase
    {
        object dataSource;
        string valueMember = string.Empty, displayMember = string.Empty;

        protected override BaseEdit CreateEditorCore() { return new LookUpEditBase(); }

        public object DataSource { get { return dataSource; } set { dataSource = value; OnChanged(); } }
        public string ValueMember { get { return valueMember; } set { valueMember = value ?? string.Empty; OnChanged(); } }
        public string DisplayMember { get { return displayMember; } set { displayMember = value ?? string.Empty; OnChanged(); } }

        internal string DisplayMemberOrValue { get { return string.IsNullOrEmpty(displayMember) ? valueMember : displayMember; } }

        /// <summary>The row whose ValueMember equals the key, or null.</summary>
        internal object GetDataSourceRowByKeyValue(object keyValue)
        {
            if (keyValue == null || keyValue == DBNull.Value) return null;
            foreach (object row in ListHelper.GetRows(dataSource))
                if (KeysEqual(ListHelper.GetValue(row, valueMember), keyValue)) return row;
            return null;
        }

        internal int IndexOfKey(object keyValue)
        {
            IList rows = ListHelper.GetRows(dataSource);
            for (int i = 0; i < rows.Count; i++)
                if (KeysEqual(ListHelper.GetValue(rows[i], valueMember), keyValue)) return i;
            return -1;
        }

        /// <summary>The DisplayMember of the row for the value (empty when no row has it).</summary>
        public override string GetDisplayText(object value)
        {
            object row = GetDataSourceRowByKeyValue(value);
            if (row == null) return value == null || value == DBNull.Value ? NullText ?? string.Empty : string.Empty;
            return ListHelper.FormatValue(ListHelper.GetValue(row, DisplayMemberOrValue));
        }

        /// <summary>Equal keys, also when one is a string and the other a number of the same text.</summary>
        internal static bool KeysEqual(object a, object b)
        {
            return RepositoryItemCheckEdit.ValuesEqual(a, b);
        }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        protected override BaseEdit CreateEditorCore() { return new LookUpEdit(); }

        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
    }

    public class RepositoryItemGridLookUpEdit : RepositoryItemLookUpEditBase
    {
        protected override BaseEdit CreateEditorCore() { return new GridLookUpEdit(); }
    }

    public class RepositoryItemTreeListLookUpEdit : RepositoryItemLookUpEditBase
    {
        protected override BaseEdit CreateEditorCore() { return new TreeListLookUpEdit(); }
    }

    public class ComboBoxItemCollection : System.Collections.ObjectModel.Collection<object>
    {
        public void AddRange(object[] items) { foreach (object o in items) Add(o); }
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        protected override BaseEdit CreateEditorCore() { return new ComboBoxEdit(); }

        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
    }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public RepositoryItemDateEdit() { CalendarTimeProperties = new RepositoryItemTimeEdit(); }

        protected override BaseEdit CreateEditorCore() { return new DateEdit(); }

        /// <summary>Settings of the time part of the calendar (kept, not shown).</summary>
        public RepositoryItemTimeEdit CalendarTimeProperties { get; }
        /// <summary>Earliest and latest date the user can enter.</summary>
        public DateTime MinValue { get; set; } = DateTime.MinValue;
        public DateTime MaxValue { get; set; } = DateTime.MaxValue;
    }

    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit
    {
    }

    public class RepositoryItemPopupContainerEdit : RepositoryItemPopupBase
    {
        protected override BaseEdit CreateEditorCore() { return new PopupContainerEdit(); }

        public PopupContainerControl PopupControl { get; set; }
    }
}
