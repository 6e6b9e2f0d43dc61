using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using DevExpress.XtraEditors;
using Dravonix.Utility;

namespace Dravonix.Desktop.Controls.CDSLControls
{
    /// <summary>
    /// Shows one row of a CDSL section grid in the section's editors (each editor reads one column)
    /// and, with WriteBack set, writes what is typed in an editor back into that row, so the grid
    /// and the posted table hold the edit.
    /// </summary>
    internal class CDSLRowEditors
    {
        readonly Dictionary<BaseEdit, string> columns = new Dictionary<BaseEdit, string>();
        bool loading;

        public DataRow Row { get; private set; }

        public bool WriteBack { get; set; }

        public void Add(BaseEdit editor, string column)
        {
            columns[editor] = column;
            editor.EditValueChanged += Editor_EditValueChanged;
        }

        /// <summary>
        /// Fills the editors from the row; a null row empties them.
        /// </summary>
        public void Show(DataRow row)
        {
            loading = true;
            try
            {
                Row = row;
                foreach (KeyValuePair<BaseEdit, string> item in columns)
                {
                    object value = row != null && row.Table.Columns.Contains(item.Value) ? row[item.Value] : null;
                    item.Key.EditValue = value == DBNull.Value ? null : value;
                }
            }
            finally
            {
                loading = false;
            }
        }

        /// <summary>
        /// Puts the editors back to white, the colour of an unchanged field.
        /// </summary>
        public void ResetColors()
        {
            foreach (BaseEdit editor in columns.Keys)
                editor.BackColor = Color.White;
        }

        private void Editor_EditValueChanged(object sender, EventArgs e)
        {
            if (loading || !WriteBack || Row == null || Row.RowState == DataRowState.Detached || Row.RowState == DataRowState.Deleted)
                return;
            string column = columns[(BaseEdit)sender];
            if (!Row.Table.Columns.Contains(column))
                return;
            object value = ((BaseEdit)sender).EditValue;
            Type type = Row.Table.Columns[column].DataType;
            try
            {
                Row[column] = string.IsNullOrEmpty(Util.ToOrionString(value)) ? DBNull.Value
                    : type == typeof(string) ? Util.ToOrionString(value) : Convert.ChangeType(value, type);
            }
            catch (FormatException)
            {
                // A value the column cannot hold (text in a number column) is not written.
            }
        }

        /// <summary>
        /// The row of the given type, its primary one ("Y" in primaryColumn) when there is one.
        /// </summary>
        public static DataRow FindRow(DataTable table, string typeColumn, string type, string primaryColumn)
        {
            if (table == null || !table.Columns.Contains(typeColumn))
                return null;
            return table.Rows.Cast<DataRow>()
                .Where(xx => xx.RowState != DataRowState.Deleted && Util.ToOrionString(xx[typeColumn]) == type)
                .OrderByDescending(xx => table.Columns.Contains(primaryColumn) && Util.ToOrionString(xx[primaryColumn]) == "Y")
                .FirstOrDefault();
        }

        /// <summary>
        /// The first row, its primary one ("Y" in primaryColumn) when there is one.
        /// </summary>
        public static DataRow FirstRow(DataTable table, string primaryColumn)
        {
            if (table == null)
                return null;
            return table.Rows.Cast<DataRow>()
                .Where(xx => xx.RowState != DataRowState.Deleted)
                .OrderByDescending(xx => primaryColumn != null && table.Columns.Contains(primaryColumn) && Util.ToOrionString(xx[primaryColumn]) == "Y")
                .FirstOrDefault();
        }

        /// <summary>
        /// A Code/Name table for a small fixed lookup: pairs of code and name.
        /// </summary>
        public static DataTable CodeTable(params string[] codeAndName)
        {
            DataTable table = new DataTable();
            table.Columns.Add("Code", typeof(string));
            table.Columns.Add("Name", typeof(string));
            for (int i = 0; i + 1 < codeAndName.Length; i += 2)
                table.Rows.Add(codeAndName[i], codeAndName[i + 1]);
            return table;
        }
    }
}
