/*
 * Drop-down editor that lists the rows of G.StateMaster, showing each Name and keeping its Code as
 * the edit value.
 */
using System.ComponentModel;
using DevExpress.XtraEditors;
using Dravonix.Models.Masters;
using Dravonix.Utility;

namespace Dravonix.Desktop.Controls
{
    [ToolboxItem(true)]
    public class StateLookUpEdit : LookUpEdit
    {
        public StateLookUpEdit()
        {
            Properties.DisplayMember = "Name";
            Properties.ValueMember = "Code";
            // The list is loaded once per instance, in the constructor.
            Properties.DataSource = G.StateMaster.ToDataTable();
            // Scrolling the mouse wheel over the editor does not change its value.
            Properties.AllowMouseWheel = false;
        }
    }
}
