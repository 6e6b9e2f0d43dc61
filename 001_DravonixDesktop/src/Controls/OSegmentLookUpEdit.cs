/*
 * At run time, sets up a segment lookup that displays SegmentName, returns SegmentID, shows ID and
 * name columns, and ignores the mouse wheel. It has no data source of its own; an
 * OExchangeLookUpEdit that names it in SegmentControlName fills it.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using System.ComponentModel;

namespace Dravonix.Desktop.Controls
{
    [ToolboxItem(true)]
    public class OSegmentLookUpEdit : LookUpEdit
    {
        public OSegmentLookUpEdit()
        {
            if (LicenseManager.UsageMode == LicenseUsageMode.Runtime)
            {
                this.Properties.DisplayMember = "SegmentName";
                this.Properties.ValueMember = "SegmentID";
                this.Properties.Columns.AddRange(new LookUpColumnInfo[] {
                new LookUpColumnInfo("SegmentID", 30, "ID"),
                new LookUpColumnInfo("SegmentName", 100, "Name"),
                });
                this.Properties.AllowMouseWheel = false;
            }
        }
    }
}
