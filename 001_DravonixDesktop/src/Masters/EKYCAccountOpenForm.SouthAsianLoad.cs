/*
 * Loads a tilde-separated import file into the grid, keeping only rows whose client code
 * DB.GetClient does not find with "A". The first line is dropped as a header. Each remaining line
 * becomes a preselected ImportClientDetail that keeps the raw line in FileDetail. GlobalList is
 * rebuilt on every call before being bound to gridControl1.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Dravonix.Desktop.Controls;
using Dravonix.Desktop.Repository;
using Dravonix.Utility;
using Dravonix.Models.Masters;

namespace Dravonix.Desktop.Masters
{
    public partial class EKYCAccountOpenForm : DevExpress.XtraEditors.XtraForm
    {
        public void SouthAsianShowData()
        {
            GlobalList = new List<ImportClientDetail>();
            var lines = File.ReadAllLines(FilePathTextEdit.EditValue.ToOrionString()).ToList();
            // The count check keeps RemoveAt from throwing on an empty file.
            if (lines.Count > 0)
                lines.RemoveAt(0);
            if (lines.Count() > 0)
            {
                foreach (var item in lines)
                {
                    var items = item.Split('~');
                    // Index 6 holds the name, so at least seven fields are required. For example,
                    // "a~b~c~d~C01~e~Name" gives code C01 and name Name. Shorter lines are skipped
                    // silently.
                    if (items.Count() > 6)
                    {
                        if (!items[4].IsNullOrEmpty() && DB.GetClient(items[4].ToOrionString(), "A") == null)
                        {
                            GlobalList.Add(new ImportClientDetail
                            {
                                Selection = "Y",
                                ClientCode = items[4].ToOrionString(),
                                ClientName = items[6].ToOrionString(),
                                FileDetail = item
                            });
                        }
                    }
                }
                // If every line is filtered out, the grid still gets an empty table rather than
                // null.
                gridControl1.DataSource = GlobalList.ToDataTable();
                ClientMemoEdit.EditValue = null;
            }
            else
            {
                // A file that is empty or holds only the header leaves GlobalList empty and
                // unbinds the grid.
                gridControl1.DataSource = null;
            }
        }
    }
}
