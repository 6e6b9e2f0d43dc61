// Stand-in for the DevExpress WinForms controls (namespace DevExpress.XtraGrid and its sub-namespaces: the
// grid control, its grid view, columns and view events), written plainly on System.Windows.Forms from what
// the desktop's callers use; not the maker's library. GridControl shows its MainView in a DataGridView that
// is bound to the data source through a BindingSource; a row handle is the row's index in that list. Cells
// are edited in the editor that the column's ColumnEdit makes (a text editor when it has none), placed over
// the cell; the view posts the value and raises its events.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    /// <summary>The grid: shows its MainView over DataSource.</summary>
    public class GridControl : Control, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue;

        internal readonly GridDataGridView Grid;
        internal readonly LinkLabel NewRowLink;
        BaseView mainView;
        object dataSource;
        bool initializing;

        public GridControl()
        {
            Grid = new GridDataGridView(this) { Dock = DockStyle.Fill };
            // The row for adding rows is a link docked below or above the grid in this stub. In
            // the library the new item row is a row inside the grid with its own row handle.
            NewRowLink = new LinkLabel { Dock = DockStyle.Bottom, Height = 20, Text = "Click here to add a new row", Visible = false, TextAlign = ContentAlignment.MiddleLeft };
            NewRowLink.LinkClicked += (s, e) => { GridView v = mainView as GridView; if (v != null) v.AddNewRowFromUser(); };
            Controls.Add(Grid);
            Controls.Add(NewRowLink);
            ViewCollection = new ViewCollection(this);
            RepositoryItems = new RepositoryItemCollection();
            Size = new Size(400, 200);
        }

        /// <summary>The view the grid shows.</summary>
        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                if (mainView == value) return;
                if (mainView != null) mainView.Detach();
                mainView = value;
                if (mainView == null) return;
                if (!ViewCollection.Contains(mainView)) ViewCollection.Add(mainView);
                mainView.SetGridControl(this);
                if (!initializing) mainView.Attach();
            }
        }

        /// <summary>The rows: a DataTable, DataView, BindingSource or list.</summary>
        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                if (mainView != null && !initializing) mainView.Attach();
            }
        }

        public ViewCollection ViewCollection { get; }
        public RepositoryItemCollection RepositoryItems { get; }

        public void BeginInit() { initializing = true; }

        public void EndInit()
        {
            initializing = false;
            if (mainView != null) mainView.Attach();
        }

        protected override void OnContextMenuStripChanged(EventArgs e)
        {
            base.OnContextMenuStripChanged(e);
            Grid.ContextMenuStrip = ContextMenuStrip;
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            GridView v = mainView as GridView;
            if (v != null && !Enabled) v.HideEditor();
        }

        /// <summary>Focus leaves the grid (e.g. for a toolbar button): the open editor is posted and the focused row's edit ended.</summary>
        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            GridView v = mainView as GridView;
            if (v != null) v.CommitOnLeave();
        }
    }

    /// <summary>The views of a grid (the designer adds its views here).</summary>
    public class ViewCollection : Collection<BaseView>
    {
        readonly GridControl owner;
        internal ViewCollection(GridControl owner) { this.owner = owner; }

        public void AddRange(BaseView[] views)
        {
            foreach (BaseView v in views) if (!Contains(v)) Add(v);
        }

        protected override void InsertItem(int index, BaseView item)
        {
            base.InsertItem(index, item);
            item.SetGridControl(owner);
        }
    }

    /// <summary>The editor settings a grid keeps for its columns.</summary>
    public class RepositoryItemCollection : Collection<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] items)
        {
            foreach (RepositoryItem i in items) if (!Contains(i)) Add(i);
        }
    }

    /// <summary>The DataGridView that draws a grid view: row changes ask the view first, so a row that fails its validation keeps the focus.</summary>
    internal class GridDataGridView : DataGridView
    {
        readonly GridControl owner;

        public GridDataGridView(GridControl owner)
        {
            this.owner = owner;
            AutoGenerateColumns = false;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AllowUserToResizeRows = false;
            ReadOnly = true;
            MultiSelect = false;
            SelectionMode = DataGridViewSelectionMode.CellSelect;
            EditMode = DataGridViewEditMode.EditProgrammatically;
            BackgroundColor = SystemColors.Window;
            RowHeadersWidth = 24;
        }

        protected override bool SetCurrentCellAddressCore(int columnIndex, int rowIndex, bool setAnchorCellAddress, bool validateCurrentCell, bool throughMouseClick)
        {
            GridView v = owner.MainView as GridView;
            if (v != null && rowIndex >= 0 && !v.CanLeaveCell(rowIndex, columnIndex)) return false;
            return base.SetCurrentCellAddressCore(columnIndex, rowIndex, setAnchorCellAddress, validateCurrentCell, throughMouseClick);
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            GridView v = owner.MainView as GridView;
            if (v != null && v.ProcessGridKey(keyData)) return true;
            return base.ProcessDialogKey(keyData);
        }

        protected override void OnScroll(ScrollEventArgs e)
        {
            base.OnScroll(e);
            (owner.MainView as GridView)?.PlaceEditor();
        }

        protected override void OnColumnWidthChanged(DataGridViewColumnEventArgs e)
        {
            base.OnColumnWidthChanged(e);
            (owner.MainView as GridView)?.PlaceEditor();
        }

        protected override void OnDataError(bool displayErrorDialogIfNoHandler, DataGridViewDataErrorEventArgs e)
        {
            e.ThrowException = false;
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    /// <summary>Edit options of a column.</summary>
    public class OptionsColumn
    {
        public bool ReadOnly { get; set; }
    }

    /// <summary>A column of a grid view: shows the field FieldName under Caption.</summary>
    public class GridColumn : Component
    {
        string caption, fieldName = string.Empty;
        bool visible;
        int visibleIndex = -1, width = 75;
        RepositoryItem columnEdit;
        internal GridView View;

        public string Name { get; set; }
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();

        public string Caption { get { return caption; } set { caption = value; Changed(); } }
        public string FieldName { get { return fieldName; } set { fieldName = value ?? string.Empty; Changed(); } }
        public int Width { get { return width; } set { width = value; Changed(); } }
        public RepositoryItem ColumnEdit { get { return columnEdit; } set { columnEdit = value; Changed(); } }

        /// <summary>Whether the column shows; a shown column gets the next VisibleIndex.</summary>
        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                if (!value) visibleIndex = -1;
                else if (visibleIndex < 0 && View != null) visibleIndex = View.Columns.Count(c => c != this && c.Visible);
                Changed();
            }
        }

        /// <summary>Place among the shown columns; -1 hides the column.</summary>
        public int VisibleIndex
        {
            get { return visibleIndex; }
            // Setting VisibleIndex only stores the number here, so two shown columns can share an
            // index, while the library shifts the other shown columns to make room.
            set { visibleIndex = value; visible = value >= 0; Changed(); }
        }

        void Changed() { if (View != null) View.OnColumnsChanged(); }
    }

    /// <summary>The columns of a grid view; the string indexer finds a column by its FieldName.</summary>
    public class GridColumnCollection : Collection<GridColumn>
    {
        readonly GridView view;
        internal GridColumnCollection(GridView view) { this.view = view; }

        public GridColumn this[string fieldName]
        {
            get { return this.FirstOrDefault(c => string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase)); }
        }

        public void AddRange(GridColumn[] columns)
        {
            foreach (GridColumn c in columns) Add(c);
        }

        /// <summary>Adds a shown column for the field.</summary>
        internal GridColumn AddVisible(string fieldName, string caption)
        {
            GridColumn c = new GridColumn { FieldName = fieldName, Caption = caption, Name = "col" + fieldName };
            Add(c);
            c.Visible = true;
            return c;
        }

        protected override void InsertItem(int index, GridColumn item)
        {
            item.View = view;
            base.InsertItem(index, item);
            if (item.Visible && item.VisibleIndex < 0) item.Visible = true;
            else view.OnColumnsChanged();
        }

        protected override void RemoveItem(int index)
        {
            this[index].View = null;
            base.RemoveItem(index);
            view.OnColumnsChanged();
        }

        protected override void ClearItems()
        {
            foreach (GridColumn c in this) c.View = null;
            base.ClearItems();
            view.OnColumnsChanged();
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>Base of the grid's views.</summary>
    public class BaseView : Component, ISupportInitialize
    {
        GridControl gridControl;

        public string Name { get; set; }

        /// <summary>The grid that shows this view.</summary>
        public GridControl GridControl
        {
            get { return gridControl; }
            set
            {
                if (gridControl == value) return;
                gridControl = value;
                if (value != null && !value.ViewCollection.Contains(this)) value.ViewCollection.Add(this);
            }
        }

        internal void SetGridControl(GridControl grid) { gridControl = grid; }

        /// <summary>Binds the view to its grid's data source and shows it.</summary>
        internal virtual void Attach() { }
        internal virtual void Detach() { }

        public virtual void BeginInit() { }
        public virtual void EndInit() { }
    }

    public class ValidateRowEventArgs : EventArgs
    {
        public ValidateRowEventArgs(int rowHandle, object row) { RowHandle = rowHandle; Row = row; Valid = true; }
        public int RowHandle { get; }
        /// <summary>The row object (a DataRowView for a table).</summary>
        public object Row { get; }
        public bool Valid { get; set; }
        public string ErrorText { get; set; }
    }

    public delegate void ValidateRowEventHandler(object sender, ValidateRowEventArgs e);

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value) { RowHandle = rowHandle; Column = column; Value = value; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Value { get; }
    }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle) { PrevFocusedRowHandle = prevFocusedRowHandle; FocusedRowHandle = focusedRowHandle; }
        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }

    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum GridBestFitMode { Default, Fast, Full, FullSort }

    public enum NewItemRowPosition { None, Top, Bottom }

    /// <summary>Display options of a grid view.</summary>
    public class GridOptionsView
    {
        readonly GridView view;
        bool columnAutoWidth = true;
        NewItemRowPosition newItemRowPosition;
        internal GridOptionsView(GridView view) { this.view = view; }

        /// <summary>
        /// ShowGroupPanel is only stored: this stub shows no group panel and groups nothing, while
        /// the library shows the panel by default.
        /// </summary>
        public bool ShowGroupPanel { get; set; } = true;
        public DefaultBoolean ColumnHeaderAutoHeight { get; set; }
        public GridBestFitMode BestFitMode { get; set; }
        public int BestFitMaxRowCount { get; set; } = -1;
        public bool ColumnAutoWidth { get { return columnAutoWidth; } set { columnAutoWidth = value; view.ApplyOptions(); } }
        /// <summary>Where the row for adding new rows shows (None: no such row).</summary>
        public NewItemRowPosition NewItemRowPosition { get { return newItemRowPosition; } set { newItemRowPosition = value; view.ApplyOptions(); } }
    }

    /// <summary>Behaviour options of a grid view: whether cells can be edited.</summary>
    public class GridOptionsBehavior
    {
        readonly GridView view;
        bool editable = true, readOnly;
        internal GridOptionsBehavior(GridView view) { this.view = view; }

        public bool Editable { get { return editable; } set { editable = value; view.ApplyOptions(); } }
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; view.ApplyOptions(); } }
    }

    public class InitNewRowEventArgs : EventArgs
    {
        public InitNewRowEventArgs(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; }
    }

    public delegate void InitNewRowEventHandler(object sender, InitNewRowEventArgs e);

    public class RowStyleEventArgs : EventArgs
    {
        public RowStyleEventArgs(int rowHandle, AppearanceObject appearance) { RowHandle = rowHandle; Appearance = appearance; }
        public int RowHandle { get; }
        /// <summary>The colours and font the row is drawn with.</summary>
        public AppearanceObject Appearance { get; }
        public bool HighPriority { get; set; }
    }

    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);

    public class RowCellStyleEventArgs : EventArgs
    {
        public RowCellStyleEventArgs(int rowHandle, GridColumn column, object cellValue, AppearanceObject appearance) { RowHandle = rowHandle; Column = column; CellValue = cellValue; Appearance = appearance; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object CellValue { get; }
        public AppearanceObject Appearance { get; }
    }

    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);

    public class RowClickEventArgs : MouseEventArgs
    {
        public RowClickEventArgs(MouseEventArgs e, int rowHandle) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta) { RowHandle = rowHandle; }
        public int RowHandle { get; }
    }

    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);

    /// <summary>
    /// Table view of the rows. The rows are the items of a BindingSource over the grid's DataSource; the
    /// focused row is its Position. Changes made to the focused row (through its editor or SetRowCellValue)
    /// stay pending until the row is left or UpdateCurrentRow is called: then ValidateRow decides whether
    /// they are kept (a refused row keeps the focus).
    /// </summary>
    public class GridView : BaseView
    {
        readonly BindingSource source = new BindingSource();
        readonly Dictionary<GridColumn, RepositoryItem> defaultItems = new Dictionary<GridColumn, RepositoryItem>();
        readonly ToolTip errorTip = new ToolTip();
        GridColumn focusedColumn;
        int lastFocusedRowHandle = GridControl.InvalidRowHandle;
        bool rowModified, attached, rebuilding;
        BaseEdit activeEditor;
        GridColumn editorColumn;
        int editorRowHandle;
        bool editorModified;

        public GridView()
        {
            Columns = new GridColumnCollection(this);
            OptionsView = new GridOptionsView(this);
            OptionsBehavior = new GridOptionsBehavior(this);
            source.PositionChanged += (s, e) => RaiseFocusedRowChanged();
        }

        public GridColumnCollection Columns { get; }
        public GridOptionsView OptionsView { get; }
        public GridOptionsBehavior OptionsBehavior { get; }

        public event InitNewRowEventHandler InitNewRow;
        public event BaseContainerValidateEditorEventHandler ValidatingEditor;
        public event ValidateRowEventHandler ValidateRow;
        public event CellValueChangedEventHandler CellValueChanged;
        public event CellValueChangedEventHandler CellValueChanging;
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event RowStyleEventHandler RowStyle;
        public event RowCellStyleEventHandler RowCellStyle;
        public event RowClickEventHandler RowClick;
        public event EventHandler DoubleClick;
        public event KeyEventHandler KeyDown;
        public event KeyPressEventHandler KeyPress;
        public event EventHandler ShownEditor;

        DataGridView Grid { get { return GridControl == null || GridControl.MainView != this ? null : GridControl.Grid; } }

        #region binding and columns

        internal override void Attach()
        {
            DataGridView grid = Grid;
            if (grid == null) return;
            HideEditor();
            rowModified = false;
            object ds = GridControl.DataSource;
            rebuilding = true;
            try
            {
                if (!attached)
                {
                    attached = true;
                    grid.CellFormatting += Grid_CellFormatting;
                    grid.CellPainting += Grid_CellPainting;
                    grid.CellClick += Grid_CellClick;
                    grid.CellMouseClick += Grid_CellMouseClick;
                    grid.DoubleClick += Grid_DoubleClick;
                    grid.KeyDown += Grid_KeyDown;
                    grid.KeyPress += Grid_KeyPress;
                    grid.CurrentCellChanged += Grid_CurrentCellChanged;
                }
                grid.DataSource = null;
                source.DataSource = ds;
                if (Columns.Count == 0 && ds != null) PopulateColumns();
                BuildGridColumns();
                grid.DataSource = source;
                ApplyOptions();
            }
            finally { rebuilding = false; }
            lastFocusedRowHandle = FocusedRowHandle;
        }

        internal override void Detach()
        {
            HideEditor();
            DataGridView grid = Grid;
            if (grid == null || !attached) return;
            attached = false;
            grid.CellFormatting -= Grid_CellFormatting;
            grid.CellPainting -= Grid_CellPainting;
            grid.CellClick -= Grid_CellClick;
            grid.CellMouseClick -= Grid_CellMouseClick;
            grid.DoubleClick -= Grid_DoubleClick;
            grid.KeyDown -= Grid_KeyDown;
            grid.KeyPress -= Grid_KeyPress;
            grid.CurrentCellChanged -= Grid_CurrentCellChanged;
            grid.DataSource = null;
            grid.Columns.Clear();
        }

        /// <summary>Makes a shown column for each field of the data source.</summary>
        void PopulateColumns()
        {
            foreach (PropertyDescriptor pd in source.GetItemProperties(null))
            {
                if (typeof(IList).IsAssignableFrom(pd.PropertyType) && pd.PropertyType != typeof(byte[])) continue;
                Columns.AddVisible(pd.Name, pd.DisplayName);
            }
        }

        internal void OnColumnsChanged()
        {
            if (!rebuilding && attached) BuildGridColumns();
        }

        void BuildGridColumns()
        {
            DataGridView grid = Grid;
            if (grid == null) return;
            bool was = rebuilding;
            rebuilding = true;
            try
            {
                HideEditor();
                PropertyDescriptorCollection props = source.GetItemProperties(null);
                grid.Columns.Clear();
                foreach (GridColumn c in Columns.Where(x => x.Visible).OrderBy(x => x.VisibleIndex).ToList())
                {
                    DataGridViewColumn dc = new DataGridViewTextBoxColumn();
                    if (props.Find(c.FieldName, true) != null) dc.DataPropertyName = c.FieldName;
                    dc.HeaderText = string.IsNullOrEmpty(c.Caption) ? c.FieldName : c.Caption;
                    dc.Name = string.IsNullOrEmpty(c.Name) ? c.FieldName : c.Name;
                    dc.Width = Math.Max(c.Width, 20);
                    dc.FillWeight = Math.Max(c.Width, 20);
                    dc.ReadOnly = true;
                    dc.SortMode = DataGridViewColumnSortMode.Automatic;
                    dc.Tag = c;
                    HorzAlignment a = c.ColumnEdit == null ? HorzAlignment.Default : c.ColumnEdit.Appearance.TextOptions.HAlignment;
                    if (a == HorzAlignment.Far) dc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    else if (a == HorzAlignment.Center) dc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    grid.Columns.Add(dc);
                }
            }
            finally { rebuilding = was; }
        }

        internal void ApplyOptions()
        {
            DataGridView grid = Grid;
            if (grid == null) return;
            grid.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            GridControl.NewRowLink.Visible = OptionsView.NewItemRowPosition != NewItemRowPosition.None && IsEditable;
            GridControl.NewRowLink.Dock = OptionsView.NewItemRowPosition == NewItemRowPosition.Top ? DockStyle.Top : DockStyle.Bottom;
        }

        bool IsEditable { get { return OptionsBehavior.Editable && !OptionsBehavior.ReadOnly; } }

        bool CanEdit(GridColumn c)
        {
            return c != null && IsEditable && !c.OptionsColumn.ReadOnly && (c.ColumnEdit == null || !c.ColumnEdit.ReadOnly);
        }

        GridColumn ColumnOf(int gridColumnIndex)
        {
            DataGridView grid = Grid;
            if (grid == null || gridColumnIndex < 0 || gridColumnIndex >= grid.Columns.Count) return null;
            return grid.Columns[gridColumnIndex].Tag as GridColumn;
        }

        int GridIndexOf(GridColumn c)
        {
            DataGridView grid = Grid;
            if (grid == null || c == null) return -1;
            foreach (DataGridViewColumn dc in grid.Columns) if (dc.Tag == c) return dc.Index;
            return -1;
        }

        #endregion

        #region rows and cells

        /// <summary>Number of rows.</summary>
        public int RowCount { get { return source.Count; } }

        /// <summary>Handle of the focused row, or GridControl.InvalidRowHandle when there are no rows.</summary>
        public int FocusedRowHandle
        {
            get { return source.Count == 0 || source.Position < 0 ? GridControl.InvalidRowHandle : source.Position; }
            set
            {
                if (value < 0 || value >= source.Count || value == FocusedRowHandle) return;
                if (!UpdateCurrentRow()) return;
                source.Position = value;
            }
        }

        /// <summary>The column whose cell is focused (the first shown column when none was chosen).</summary>
        public GridColumn FocusedColumn
        {
            get { return focusedColumn ?? Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).FirstOrDefault(); }
            set
            {
                if (value == focusedColumn) return;
                CloseEditor();
                focusedColumn = value;
                DataGridView grid = Grid;
                int gi = GridIndexOf(value);
                int h = FocusedRowHandle;
                if (grid != null && gi >= 0 && h >= 0 && h < grid.Rows.Count) grid.CurrentCell = grid[gi, h];
            }
        }

        bool IsValidRowHandle(int rowHandle) { return rowHandle >= 0 && rowHandle < source.Count; }

        public bool IsLastVisibleRow { get { return source.Count > 0 && FocusedRowHandle == source.Count - 1; } }

        /// <summary>The row object (a DataRowView for a table), or null.</summary>
        public object GetRow(int rowHandle) { return IsValidRowHandle(rowHandle) ? source[rowHandle] : null; }

        public DataRow GetDataRow(int rowHandle)
        {
            DataRowView drv = GetRow(rowHandle) as DataRowView;
            return drv == null ? null : drv.Row;
        }

        public DataRow GetFocusedDataRow() { return GetDataRow(FocusedRowHandle); }

        public object GetRowCellValue(int rowHandle, GridColumn column) { return column == null ? null : GetRowCellValue(rowHandle, column.FieldName); }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            object row = GetRow(rowHandle);
            if (row == null) return null;
            DataRowView drv = row as DataRowView;
            if (drv != null) return drv.DataView.Table.Columns.Contains(fieldName) ? drv[fieldName] : null;
            PropertyDescriptor pd = source.GetItemProperties(null).Find(fieldName, true);
            return pd == null ? null : pd.GetValue(row);
        }

        public object GetFocusedRowCellValue(string fieldName) { return GetRowCellValue(FocusedRowHandle, fieldName); }

        /// <summary>The text the cell shows.</summary>
        public string GetRowCellDisplayText(int rowHandle, GridColumn column)
        {
            if (column == null) return string.Empty;
            return DisplayText(column, GetRowCellValue(rowHandle, column));
        }

        string DisplayText(GridColumn column, object value)
        {
            if (value == null || value == DBNull.Value) return string.Empty;
            if (column.ColumnEdit != null) return column.ColumnEdit.GetDisplayText(value);
            return column.DisplayFormat.GetDisplayText(value);
        }

        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            if (column != null) SetCellValue(rowHandle, column.FieldName, column, value);
        }

        /// <summary>Sets the field of the row and raises CellValueChanged for the field's column.</summary>
        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            SetCellValue(rowHandle, fieldName, Columns[fieldName], value);
        }

        void SetCellValue(int rowHandle, string fieldName, GridColumn column, object value)
        {
            object row = GetRow(rowHandle);
            if (row == null) return;
            if (rowHandle == FocusedRowHandle)
            {
                IEditableObject eo = row as IEditableObject;
                DataRowView drv0 = row as DataRowView;
                if (eo != null && (drv0 == null || !drv0.IsEdit)) eo.BeginEdit();
                rowModified = true;
            }
            DataRowView drv = row as DataRowView;
            if (drv != null)
            {
                DataColumn dc = drv.DataView.Table.Columns[fieldName];
                if (dc == null) return;
                drv[fieldName] = value == null || (value as string == string.Empty && dc.DataType != typeof(string)) ? DBNull.Value : value;
            }
            else
            {
                PropertyDescriptor pd = source.GetItemProperties(null).Find(fieldName, true);
                if (pd == null || pd.IsReadOnly) return;
                pd.SetValue(row, ConvertTo(value, pd.PropertyType));
            }
            DataGridView grid = Grid;
            if (grid != null && rowHandle < grid.Rows.Count) grid.InvalidateRow(rowHandle);
            if (column != null) CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
        }

        static object ConvertTo(object value, Type type)
        {
            if (value == null || value == DBNull.Value) return null;
            Type t = Nullable.GetUnderlyingType(type) ?? type;
            if (t.IsInstanceOfType(value)) return value;
            try { return Convert.ChangeType(value, t); } catch (Exception) { return value; }
        }

        /// <summary>Adds a row at the end, focuses it and raises InitNewRow; the row is kept once it passes ValidateRow.</summary>
        public void AddNewRow()
        {
            if (!UpdateCurrentRow()) return;
            source.AddNew();
            int h = source.Count - 1;
            if (source.Position != h) source.Position = h;
            SyncRows();
            rowModified = true;
            // InitNewRow gets the new row's list index here, while in the library a row being
            // added has the special handle GridControl.NewItemRowHandle, which this stub does not
            // declare, until it is posted.
            InitNewRow?.Invoke(this, new InitNewRowEventArgs(h));
            DataGridView grid = Grid;
            if (grid != null && h < grid.Rows.Count) grid.InvalidateRow(h);
        }

        internal void AddNewRowFromUser()
        {
            AddNewRow();
            DataGridView grid = Grid;
            if (grid == null) return;
            GridColumn first = Columns.Where(c => c.Visible && CanEdit(c)).OrderBy(c => c.VisibleIndex).FirstOrDefault();
            int gi = GridIndexOf(first);
            int h = FocusedRowHandle;
            if (gi >= 0 && h >= 0 && h < grid.Rows.Count)
            {
                grid.Focus();
                grid.CurrentCell = grid[gi, h];
                ShowEditor();
            }
        }

        public void DeleteRow(int rowHandle)
        {
            if (!IsValidRowHandle(rowHandle)) return;
            if (rowHandle == FocusedRowHandle) { HideEditor(); rowModified = false; }
            source.RemoveAt(rowHandle);
            SyncRows();
        }

        /// <summary>Binds the grid again when its rows no longer match the list (Mono's DataGridView can miss added or removed rows).</summary>
        void SyncRows()
        {
            DataGridView grid = Grid;
            if (grid == null || !attached || grid.Rows.Count == source.Count) return;
            GridColumn c = focusedColumn;
            int h = source.Position;
            bool was = rebuilding;
            rebuilding = true;
            try
            {
                grid.DataSource = null;
                grid.DataSource = source;
                int gi = GridIndexOf(c);
                if (gi >= 0 && h >= 0 && h < grid.Rows.Count) grid.CurrentCell = grid[gi, h];
            }
            finally { rebuilding = was; }
        }

        /// <summary>Posts the open editor, then checks the focused row's changes with ValidateRow and keeps them; false when refused.</summary>
        public bool UpdateCurrentRow()
        {
            if (!CloseEditorCore()) return false;
            if (!rowModified) return true;
            int h = FocusedRowHandle;
            ValidateRowEventArgs e = new ValidateRowEventArgs(h, GetRow(h));
            ValidateRow?.Invoke(this, e);
            if (!e.Valid)
            {
                // A refused row only gets an OK box with ErrorText here, and none at all when
                // ErrorText is empty, and it keeps the focus. The library raises
                // InvalidRowException and by default asks whether to correct the value, so the
                // user can also drop the changes.
                if (!string.IsNullOrEmpty(e.ErrorText)) MessageBox.Show(e.ErrorText, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            rowModified = false;
            source.EndEdit();
            SyncRows();
            return true;
        }

        /// <summary>Focus has left the grid: posts the open editor, then ends the focused row's edit through ValidateRow (a refused value or row stays pending).</summary>
        internal void CommitOnLeave()
        {
            if (activeEditor != null)
            {
                if (!PostEditor()) return;
                HideEditor();
            }
            if (rowModified) UpdateCurrentRow();
        }

        /// <summary>Drops the focused row's pending changes (a new row is removed).</summary>
        void CancelUpdateCurrentRow()
        {
            HideEditor();
            rowModified = false;
            source.CancelEdit();
            SyncRows();
            Grid?.Invalidate();
        }

        /// <summary>Reads the rows again from the data source.</summary>
        public void RefreshData()
        {
            source.ResetBindings(false);
        }

        public void BestFitColumns()
        {
            DataGridView grid = Grid;
            // Every row is measured here whatever BestFitMode and BestFitMaxRowCount say, while
            // the library limits the rows it measures by BestFitMaxRowCount.
            if (grid != null) grid.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }

        void RaiseFocusedRowChanged()
        {
            int h = FocusedRowHandle;
            if (h == lastFocusedRowHandle) return;
            int prev = lastFocusedRowHandle;
            lastFocusedRowHandle = h;
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, h));
        }

        #endregion

        #region cell editor

        /// <summary>Opens the focused cell's editor (the column's ColumnEdit).</summary>
        internal void ShowEditor()
        {
            // ShowEditor and HideEditor are internal in this stub, unlike the library's GridView,
            // where both are public, so callers cannot open or close the cell editor themselves.
            DataGridView grid = Grid;
            GridColumn c = FocusedColumn;
            int h = FocusedRowHandle;
            if (activeEditor != null || grid == null || !grid.IsHandleCreated || !grid.Enabled || !IsValidRowHandle(h) || !CanEdit(c) || GridIndexOf(c) < 0) return;
            RepositoryItem item = c.ColumnEdit;
            if (item == null && !defaultItems.TryGetValue(c, out item)) defaultItems[c] = item = new RepositoryItemTextEdit();
            BaseEdit editor = item.CreateEditor();
            object value = GetRowCellValue(h, c);
            editor.EditValue = value == DBNull.Value ? null : value;
            editor.IsModified = false;
            activeEditor = editor;
            editorColumn = c;
            editorRowHandle = h;
            editorModified = false;
            editor.EditValueChanged += Editor_EditValueChanged;
            editor.Leave += Editor_Leave;
            grid.Controls.Add(editor);
            PlaceEditor();
            editor.Visible = true;
            editor.Focus();
            ShownEditor?.Invoke(this, EventArgs.Empty);
        }

        internal void PlaceEditor()
        {
            DataGridView grid = Grid;
            if (activeEditor == null || grid == null) return;
            int gi = GridIndexOf(editorColumn);
            if (gi < 0 || editorRowHandle >= grid.Rows.Count) return;
            Rectangle r = grid.GetCellDisplayRectangle(gi, editorRowHandle, false);
            activeEditor.Bounds = new Rectangle(r.X, r.Y, r.Width, Math.Max(r.Height, activeEditor.Height));
        }

        void Editor_EditValueChanged(object sender, EventArgs e)
        {
            if (sender != activeEditor) return;
            editorModified = true;
            CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(editorRowHandle, editorColumn, activeEditor.EditValue));
        }

        void Editor_Leave(object sender, EventArgs e)
        {
            DataGridView grid = Grid;
            if (sender != activeEditor || grid == null || !grid.IsHandleCreated) return;
            grid.BeginInvoke(new MethodInvoker(() =>
            {
                if (activeEditor == sender && !activeEditor.ContainsFocus) CloseEditorCore();
            }));
        }

        /// <summary>Checks the editor's value with ValidatingEditor and writes it to the cell; false when refused.</summary>
        public bool PostEditor()
        {
            if (activeEditor == null || !editorModified) return true;
            BaseEdit editor = activeEditor;
            GridColumn column = editorColumn;
            int rowHandle = editorRowHandle;
            BaseContainerValidateEditorEventArgs e = new BaseContainerValidateEditorEventArgs(editor.EditValue);
            // A handler that moves the focused cell closes the editor again; that inner close posts nothing.
            editorModified = false;
            ValidatingEditor?.Invoke(this, e);
            if (!e.Valid)
            {
                editorModified = editor == activeEditor;
                editor.ErrorText = e.ErrorText;
                if (!string.IsNullOrEmpty(e.ErrorText) && editor.IsHandleCreated) errorTip.Show(e.ErrorText, editor, 0, editor.Height, 3000);
                return false;
            }
            try
            {
                SetCellValue(rowHandle, column.FieldName, column, e.Value);
            }
            catch (Exception ex) when (ex is ArgumentException || ex is FormatException || ex is InvalidCastException)
            {
                editorModified = editor == activeEditor;
                editor.ErrorText = "Invalid value";
                if (editor.IsHandleCreated) errorTip.Show(editor.ErrorText, editor, 0, editor.Height, 3000);
                return false;
            }
            editor.ErrorText = null;
            return true;
        }

        /// <summary>Posts the editor's value and closes it.</summary>
        public void CloseEditor() { CloseEditorCore(); }

        bool CloseEditorCore()
        {
            if (activeEditor == null) return true;
            DataGridView grid = Grid;
            if (activeEditor.ContainsFocus && grid != null)
            {
                grid.Focus();
                if (activeEditor != null && activeEditor.ContainsFocus) return false;
            }
            if (activeEditor == null) return true;
            if (!PostEditor())
            {
                activeEditor.Focus();
                return false;
            }
            HideEditor();
            return true;
        }

        /// <summary>Closes the editor without posting its value.</summary>
        internal void HideEditor()
        {
            BaseEdit editor = activeEditor;
            if (editor == null) return;
            activeEditor = null;
            editorModified = false;
            editor.EditValueChanged -= Editor_EditValueChanged;
            editor.Leave -= Editor_Leave;
            errorTip.Hide(editor);
            if (editor.Parent != null) editor.Parent.Controls.Remove(editor);
            editor.Dispose();
            Grid?.InvalidateRow(Math.Max(0, editorRowHandle));
        }

        #endregion

        #region grid events

        /// <summary>Asked before the grid moves its current cell: the open editor is posted and a modified row validated first.</summary>
        internal bool CanLeaveCell(int rowIndex, int columnIndex)
        {
            if (rebuilding) return true;
            DataGridView grid = Grid;
            if (grid == null) return true;
            bool rowChanges = rowIndex != FocusedRowHandle;
            if (!rowChanges && columnIndex == grid.CurrentCellAddress.X) return true;
            if (!CloseEditorCore()) return false;
            if (rowChanges && !UpdateCurrentRow()) return false;
            return true;
        }

        /// <summary>Keys of the grid and of its open editor: Enter posts and closes the editor, Escape drops it.</summary>
        internal bool ProcessGridKey(Keys keyData)
        {
            if (activeEditor != null)
            {
                if (keyData == Keys.Escape) { HideEditor(); Grid?.Focus(); return true; }
                if (keyData == Keys.Enter) { if (CloseEditorCore()) Grid?.Focus(); return true; }
                if (keyData == Keys.Tab || keyData == (Keys.Shift | Keys.Tab)) { if (!CloseEditorCore()) return true; Grid?.Focus(); }
                return false;
            }
            if (keyData == Keys.Enter || keyData == Keys.F2)
            {
                ShowEditor();
                return activeEditor != null;
            }
            if (keyData == Keys.Escape && rowModified)
            {
                CancelUpdateCurrentRow();
                return true;
            }
            // Down on the last row adds and focuses a new row at once here. In the library, moving
            // onto the new item row adds nothing until the user starts editing it.
            if (keyData == Keys.Down && IsLastVisibleRow && OptionsView.NewItemRowPosition == NewItemRowPosition.Bottom && IsEditable)
            {
                AddNewRowFromUser();
                return true;
            }
            return false;
        }

        void Grid_CurrentCellChanged(object sender, EventArgs e)
        {
            DataGridView grid = Grid;
            if (grid == null || rebuilding || grid.CurrentCell == null) return;
            GridColumn c = ColumnOf(grid.CurrentCell.ColumnIndex);
            if (c != null) focusedColumn = c;
        }

        void Grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            GridColumn c = ColumnOf(e.ColumnIndex);
            if (c == null || e.RowIndex < 0) return;
            object value = e.Value;
            if (c.ColumnEdit is RepositoryItemCheckEdit)
            {
                e.Value = string.Empty;
                e.FormattingApplied = true;
            }
            else if (c.ColumnEdit != null || c.DisplayFormat.FormatType != FormatType.None)
            {
                e.Value = DisplayText(c, value);
                e.FormattingApplied = true;
            }
            AppearanceObject ap = new AppearanceObject();
            RowStyle?.Invoke(this, new RowStyleEventArgs(e.RowIndex, ap));
            RowCellStyle?.Invoke(this, new RowCellStyleEventArgs(e.RowIndex, c, value, ap));
            if (ap.Options.UseBackColor && !ap.BackColor.IsEmpty) e.CellStyle.BackColor = ap.BackColor;
            if (ap.Options.UseForeColor && !ap.ForeColor.IsEmpty) e.CellStyle.ForeColor = ap.ForeColor;
            if (ap.Options.UseFont && ap.Font != null) e.CellStyle.Font = ap.Font;
        }

        /// <summary>Draws a check box in the cells of a column edited by a check editor.</summary>
        void Grid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            GridColumn c = ColumnOf(e.ColumnIndex);
            RepositoryItemCheckEdit check = c == null ? null : c.ColumnEdit as RepositoryItemCheckEdit;
            if (check == null || e.RowIndex < 0) return;
            e.PaintBackground(e.ClipBounds, (e.State & DataGridViewElementStates.Selected) != 0);
            Rectangle r = new Rectangle(e.CellBounds.X + (e.CellBounds.Width - 13) / 2, e.CellBounds.Y + (e.CellBounds.Height - 13) / 2, 13, 13);
            ControlPaint.DrawCheckBox(e.Graphics, r, check.IsChecked(GetRowCellValue(e.RowIndex, c)) ? ButtonState.Checked | ButtonState.Flat : ButtonState.Flat);
            e.Handled = true;
        }

        void Grid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0 || activeEditor != null) return;
            GridColumn c = ColumnOf(e.ColumnIndex);
            if (c == null || !CanEdit(c) || e.RowIndex != FocusedRowHandle) return;
            RepositoryItemCheckEdit check = c.ColumnEdit as RepositoryItemCheckEdit;
            if (check == null) { ShowEditor(); return; }
            // A check cell toggles on click: the new value goes through ValidatingEditor like an edited value.
            BaseContainerValidateEditorEventArgs v = new BaseContainerValidateEditorEventArgs(check.ToggledValue(GetRowCellValue(e.RowIndex, c)));
            ValidatingEditor?.Invoke(this, v);
            if (v.Valid) SetCellValue(e.RowIndex, c.FieldName, c, v.Value);
        }

        void Grid_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0 || e.RowIndex != FocusedRowHandle) return;
            RowClick?.Invoke(this, new RowClickEventArgs(e, e.RowIndex));
        }

        void Grid_DoubleClick(object sender, EventArgs e) { DoubleClick?.Invoke(this, e); }

        void Grid_KeyDown(object sender, KeyEventArgs e) { KeyDown?.Invoke(this, e); }

        void Grid_KeyPress(object sender, KeyPressEventArgs e)
        {
            KeyPress?.Invoke(this, e);
            if (e.Handled || activeEditor != null || char.IsControl(e.KeyChar)) return;
            ShowEditor();
            TextEdit te = activeEditor as TextEdit;
            if (te == null) return;
            te.EditValue = e.KeyChar.ToString();
            te.SelectionStart = te.Text.Length;
            e.Handled = true;
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing) { HideEditor(); errorTip.Dispose(); source.Dispose(); }
            base.Dispose(disposing);
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    // Named only by using lines in the desktop; none of its types are used.
    internal static class NamespaceMarker { }
}

namespace DevExpress.XtraGrid.Views.Layout
{
    // Named only by using lines in the desktop; none of its types are used.
    internal static class NamespaceMarker { }
}

namespace DevExpress.XtraGrid.Views.Layout.ViewInfo
{
    // Named only by using lines in the desktop; none of its types are used.
    internal static class NamespaceMarker { }
}
