/*
 * Drop-down editor that lists the rows of G.CountryMaster, showing each Name and keeping its Code
 * as the edit value.
 */
using System.ComponentModel;
using DevExpress.XtraEditors;
using Dravonix.Models.Masters;
using Dravonix.Utility;

namespace Dravonix.Desktop.Controls
{
    [ToolboxItem(true)]
    public class CountryLookUpEdit : LookUpEdit
    {
        public CountryLookUpEdit()
        {
            Properties.DisplayMember = "Name";
            Properties.ValueMember = "Code";
            // The list is loaded once per instance, in the constructor.
            Properties.DataSource = G.CountryMaster.ToDataTable();
            Properties.AllowMouseWheel = false;
        }
    }
}
