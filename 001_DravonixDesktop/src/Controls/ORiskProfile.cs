/*
 * Shows a client's risk profiles in one read-only grid filling the control, with no row for adding
 * them.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Dravonix.Models.Masters;

namespace Dravonix.Desktop.Controls
{
    /// <summary>
    /// Risk profiling of a client: the client's risk profiles (RiskProfile rows: profile, risk
    /// type, score, approval and expiry), shown read-only.
    /// </summary>
    public class ORiskProfile : XtraUserControl
    {
        public ClientMasterMainDetail MainDetail { get; set; }
        public ControlUsed UsedBy { get; set; }

        public GridControl RiskProfileGridControl;
        public GridView RiskProfileGridView;

        public ORiskProfile()
        {
            InitializeComponent();
            // Not editable, so the grid setup never calls this MainDetail callback.
            OSectionGrid.Setup(RiskProfileGridControl, RiskProfileGridView, false, () => MainDetail);
        }

        private void InitializeComponent()
        {
            this.RiskProfileGridControl = new GridControl();
            this.RiskProfileGridView = new GridView();
            this.SuspendLayout();
            // 
            // RiskProfileGridControl
            // 
            this.RiskProfileGridControl.Dock = DockStyle.Fill;
            this.RiskProfileGridControl.MainView = this.RiskProfileGridView;
            this.RiskProfileGridControl.Name = "RiskProfileGridControl";
            // 
            // ORiskProfile
            // 
            this.Controls.Add(this.RiskProfileGridControl);
            this.Name = "ORiskProfile";
            this.Size = new System.Drawing.Size(1115, 545);
            this.ResumeLayout(false);
        }
    }
}
