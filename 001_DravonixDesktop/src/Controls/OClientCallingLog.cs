/*
 * Places a status and sub-status lookup pair above a log grid. Status gets its list once at
 * construction, while SubStatus has no rows until the host screen fills it. RefreshCallLog resets
 * both lookups and unbinds the grid.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Dravonix.Models.Masters;

namespace Dravonix.Desktop.Controls
{
    /// <summary>
    /// Calling log of an account-opening request (ClientMasterOnlineCallingLog): the request
    /// status and sub-status (sub-statuses of the chosen status, loaded by the screen) over a
    /// grid of the log rows; the grid's new row takes the remark.
    /// </summary>
    public class OClientCallingLog : XtraUserControl
    {
        public ClientMasterMainDetail MainDetail { get; set; }

        public ControlUsed UsedBy { get; set; }

        public GridControl CallLogGridControl;
        public GridView CallLogGridView;
        public LookUpEdit Status;
        public LookUpEdit SubStatus;
        private GroupControl EntryGroup;

        public OClientCallingLog()
        {
            InitializeComponent();
            OSectionGrid.Setup(CallLogGridControl, CallLogGridView, true, () => MainDetail);
            // This runs after InitializeComponent, so the lookup already shows Name and stores
            // Code; the chosen status therefore comes back as a Code value.
            Status.Properties.DataSource = G.GetStaticCode("00107");
        }

        private void InitializeComponent()
        {
            this.EntryGroup = new GroupControl();
            this.Status = new LookUpEdit();
            this.SubStatus = new LookUpEdit();
            this.CallLogGridControl = new GridControl();
            this.CallLogGridView = new GridView();
            this.SuspendLayout();
            // 
            // EntryGroup
            // 
            this.EntryGroup.Dock = DockStyle.Top;
            this.EntryGroup.Height = 60;
            this.EntryGroup.Text = "Calling Log";
            OSectionGrid.AddField(this.EntryGroup, "Status", this.Status, 0);
            OSectionGrid.AddField(this.EntryGroup, "Sub Status", this.SubStatus, 1);
            this.Status.Name = "Status";
            this.Status.Properties.DisplayMember = "Name";
            this.Status.Properties.ValueMember = "Code";
            this.SubStatus.Properties.DisplayMember = "Name";
            this.SubStatus.Properties.ValueMember = "Code";
            // 
            // CallLogGridControl
            // 
            this.CallLogGridControl.Dock = DockStyle.Fill;
            this.CallLogGridControl.MainView = this.CallLogGridView;
            this.CallLogGridControl.Name = "CallLogGridControl";
            // 
            // OClientCallingLog
            // 
            this.Controls.Add(this.CallLogGridControl);
            this.Controls.Add(this.EntryGroup);
            this.Name = "OClientCallingLog";
            this.Size = new System.Drawing.Size(1115, 605);
            this.ResumeLayout(false);
        }

        /// <summary>Clears the status editors and the log rows.</summary>
        public void RefreshCallLog()
        {
            OSectionGrid.Clear(Status, SubStatus);
            // Setting the data source to null drops the bound rows, so the host screen must bind a
            // new list before the grid shows log rows again.
            CallLogGridControl.DataSource = null;
        }
    }
}
