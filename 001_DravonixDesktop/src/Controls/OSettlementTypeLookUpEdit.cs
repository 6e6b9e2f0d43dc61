/*
 * At run time, configures a settlement-type lookup: it displays SettlementDescription, returns
 * SettlementType, and shows ID and name columns. NullText is empty, so nothing is shown when no
 * type is selected, and the mouse wheel can't change the selection. The data source is set
 * elsewhere.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using System.ComponentModel;

namespace Dravonix.Desktop.Controls
{
    [ToolboxItem(true)]
    public class OSettlementTypeLookUpEdit : LookUpEdit
    {
        public OSettlementTypeLookUpEdit()
        {
            if (LicenseManager.UsageMode == LicenseUsageMode.Runtime)
            {
                this.Properties.DisplayMember = "SettlementDescription";
                this.Properties.ValueMember = "SettlementType";
                this.Properties.Columns.AddRange(new LookUpColumnInfo[] {
                    new LookUpColumnInfo("SettlementType", 30, "ID"),
                    new LookUpColumnInfo("SettlementDescription", 100, "Name"),
                });
                this.Properties.NullText = string.Empty;
                this.Properties.AllowMouseWheel = false;
            }
        }
    }
}
