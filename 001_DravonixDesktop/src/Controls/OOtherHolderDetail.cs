/*
 * Shows a client's other holders in one editable grid filling the control, with a bottom row for
 * adding holders.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Dravonix.Models.Masters;

namespace Dravonix.Desktop.Controls
{
    /// <summary>
    /// Other holders of a client's account: one grid row per holder (OtherHolderDetail).
    /// </summary>
    public class OOtherHolderDetail : XtraUserControl
    {
        public ClientMasterMainDetail MainDetail { get; set; }

        public ControlUsed UsedBy { get; set; }

        public GridControl OtherGridControl;
        public GridView OtherGridView;

        public OOtherHolderDetail()
        {
            InitializeComponent();
            // MainDetail is read when a row is added; if it is null, ClientCode and AccountID stay
            // empty, while FirmID and Delete are still set.
            OSectionGrid.Setup(OtherGridControl, OtherGridView, true, () => MainDetail);
        }

        private void InitializeComponent()
        {
            this.OtherGridControl = new GridControl();
            this.OtherGridView = new GridView();
            this.SuspendLayout();
            // 
            // OtherGridControl
            // 
            this.OtherGridControl.Dock = DockStyle.Fill;
            this.OtherGridControl.MainView = this.OtherGridView;
            this.OtherGridControl.Name = "OtherGridControl";
            // 
            // OOtherHolderDetail
            // 
            this.Controls.Add(this.OtherGridControl);
            this.Name = "OOtherHolderDetail";
            this.Size = new System.Drawing.Size(1115, 605);
            this.ResumeLayout(false);
        }

        /// <summary>Nothing is entered outside the grid, so there is nothing to clear.</summary>
        public void RefreshAction()
        {
        }
    }
}
