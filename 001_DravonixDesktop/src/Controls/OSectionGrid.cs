using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Dravonix.Models.Masters;

namespace Dravonix.Desktop.Controls
{
    /// <summary>
    /// What the client master's section controls share: a grid of the section's rows (new rows
    /// take the client code of MainDetail), and entry editors that show and edit the focused row.
    /// </summary>
    internal static class OSectionGrid
    {
        /// <summary>
        /// Sets a section grid up: no group panel, and when editable a row for adding new rows,
        /// which takes the client code (ClientCode/AccountID), the firm and Delete "N".
        /// </summary>
        public static void Setup(GridControl grid, GridView view, bool editable, Func<ClientMasterMainDetail> mainDetail)
        {
            grid.MainView = view;
            view.OptionsView.ShowGroupPanel = false;
            view.OptionsView.ColumnAutoWidth = false;
            view.OptionsBehavior.Editable = editable;
            if (!editable)
            {
                return;
            }
            view.OptionsView.NewItemRowPosition = NewItemRowPosition.Bottom;
            view.InitNewRow += (s, e) =>
            {
                DataRow row = view.GetDataRow(e.RowHandle);
                if (row == null)
                {
                    return;
                }
                string code = mainDetail() == null ? null : mainDetail().ClientCode;
                SetIfColumn(row, "ClientCode", code);
                SetIfColumn(row, "AccountID", code);
                SetIfColumn(row, "FirmID", G.FirmID);
                SetIfColumn(row, "Delete", "N");
            };
        }

        static void SetIfColumn(DataRow row, string column, object value)
        {
            if (value != null && row.Table.Columns.Contains(column))
            {
                row[column] = value;
            }
        }

        /// <summary>
        /// Ties an entry editor to a field of the grid's focused row: the editor shows the field of
        /// the row that gets the focus, and what is entered is written into that row. While a row
        /// is being shown, no editor of the grid writes into it.
        /// </summary>
        public static void Bind(GridView view, BaseEdit edit, string field)
        {
            Binding binding;
            if (!bindings.TryGetValue(view, out binding))
            {
                binding = bindings.GetOrCreateValue(view);
                view.FocusedRowChanged += (s, e) => ShowFocused(view);
            }
            binding.Loaders.Add(() =>
            {
                DataRow row = view.GetFocusedDataRow();
                edit.EditValue = row == null || !row.Table.Columns.Contains(field) || row[field] == DBNull.Value ? null : row[field];
            });
            edit.EditValueChanged += (s, e) =>
            {
                DataRow row = view.GetFocusedDataRow();
                if (binding.Loading || row == null || !row.Table.Columns.Contains(field))
                {
                    return;
                }
                object value = edit.EditValue ?? DBNull.Value;
                if (!Equals(row[field], value))
                {
                    view.SetRowCellValue(view.FocusedRowHandle, field, value);
                    view.UpdateCurrentRow();
                }
            };
        }

        /// <summary>The entry editors of a grid: how each shows the focused row, and whether a row is being shown.</summary>
        class Binding
        {
            public readonly System.Collections.Generic.List<Action> Loaders = new System.Collections.Generic.List<Action>();
            public bool Loading;
        }

        static readonly System.Runtime.CompilerServices.ConditionalWeakTable<GridView, Binding> bindings = new System.Runtime.CompilerServices.ConditionalWeakTable<GridView, Binding>();

        /// <summary>Shows the focused row of the grid in its entry editors (after new rows are bound).</summary>
        public static void ShowFocused(GridView view)
        {
            Binding binding;
            if (!bindings.TryGetValue(view, out binding) || binding.Loading)
            {
                return;
            }
            binding.Loading = true;
            try
            {
                binding.Loaders.ForEach(load => load());
            }
            finally { binding.Loading = false; }
        }

        /// <summary>
        /// Places a caption and its editor in the next cell of a panel laid out in columns of
        /// 260 pixels and rows of 26.
        /// </summary>
        public static void AddField(Control parent, string caption, Control edit, int index, int columns = 4)
        {
            int x = 8 + (index % columns) * 260;
            int y = 24 + (index / columns) * 26;
            parent.Controls.Add(new LabelControl { Text = caption, Location = new Point(x, y + 3), Size = new Size(105, 13) });
            edit.Location = new Point(x + 110, y);
            edit.Size = new Size(140, 20);
            parent.Controls.Add(edit);
        }

        /// <summary>Clears the entry editors.</summary>
        public static void Clear(params BaseEdit[] edits)
        {
            foreach (BaseEdit edit in edits)
            {
                edit.EditValue = null;
            }
        }
    }
}
