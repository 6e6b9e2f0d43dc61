/*
 * Drop-down editor whose popup shows an OCustomFilter. The constructor builds a
 * PopupContainerControl, docks the filter inside it and assigns it as the editor's popup.
 * Read-only properties hand out those same two instances, so callers configure the filter and the
 * popup through them.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using Dravonix.Desktop.Controls;

namespace Dravonix.Desktop.Controls
{
    /// <summary>
    /// Makes the control appear in the designer toolbox.
    /// </summary>
    [ToolboxItem(true)]
    public class OPopupCustomFilterControl : DevExpress.XtraEditors.PopupContainerEdit
    {
        private DevExpress.XtraEditors.PopupContainerControl popupContainerControl;
        private OCustomFilter customFilter;
        /// <summary>
        /// The constructor method.
        /// </summary>
        public OPopupCustomFilterControl()
        {
            popupContainerControl = new DevExpress.XtraEditors.PopupContainerControl();
            customFilter = new OCustomFilter();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl)).BeginInit();
            this.popupContainerControl.SuspendLayout();

            // The filter is placed in the container before either is sized. Because it is docked
            // to Fill, it tracks the container's 860x619 size.
            this.popupContainerControl.Controls.Add(this.customFilter);
            this.popupContainerControl.Location = new System.Drawing.Point(267, 38);
            this.popupContainerControl.Name = "popupContainerControl1";
            this.popupContainerControl.Size = new System.Drawing.Size(860, 619);

            this.customFilter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.customFilter.Location = new System.Drawing.Point(0, 0);
            this.customFilter.Size = new System.Drawing.Size(860, 619);
            this.customFilter.TabIndex = 0;

            // Linking the container as PopupControl is what makes opening the drop-down show the
            // filter.
            this.Properties.PopupControl = this.popupContainerControl;
            this.popupContainerControl.ResumeLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl)).EndInit();
        }
        /// <summary>
        /// Returns the instance created in the constructor, not a copy.
        /// </summary>
        public OCustomFilter CustomFilter
        {
            get { return customFilter; }
        }
        public PopupContainerControl PopupContainer
        {
            get { return popupContainerControl; }
        }
    }
}
