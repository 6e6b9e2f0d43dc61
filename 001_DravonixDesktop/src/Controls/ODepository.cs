using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Dravonix.Models.Masters;

namespace Dravonix.Desktop.Controls
{
    /// <summary>
    /// Depository accounts of a client: one grid row per account (DepositoryDetail); the
    /// CheckUCCLinking button (hidden unless a screen shows it) lets the screen list the UCC links.
    /// </summary>
    public class ODepository : XtraUserControl
    {
        public ClientMasterMainDetail MainDetail { get; set; }

        public ControlUsed UsedBy { get; set; }

        public GridControl DepositoryGridControl;
        public GridView DepositoryGridView;
        public SimpleButton CheckUCCLinking;
        private PanelControl ButtonPanel;

        public ODepository()
        {
            InitializeComponent();
            OSectionGrid.Setup(DepositoryGridControl, DepositoryGridView, true, () => MainDetail);
        }

        private void InitializeComponent()
        {
            this.ButtonPanel = new PanelControl();
            this.CheckUCCLinking = new SimpleButton();
            this.DepositoryGridControl = new GridControl();
            this.DepositoryGridView = new GridView();
            this.SuspendLayout();
            // 
            // ButtonPanel
            // 
            this.ButtonPanel.Dock = DockStyle.Top;
            this.ButtonPanel.Height = 32;
            this.ButtonPanel.Controls.Add(this.CheckUCCLinking);
            // 
            // CheckUCCLinking
            // 
            this.CheckUCCLinking.Location = new System.Drawing.Point(6, 4);
            this.CheckUCCLinking.Name = "CheckUCCLinking";
            this.CheckUCCLinking.Size = new System.Drawing.Size(140, 24);
            this.CheckUCCLinking.Text = "Check UCC Linking";
            this.CheckUCCLinking.Visible = false;
            // 
            // DepositoryGridControl
            // 
            this.DepositoryGridControl.Dock = DockStyle.Fill;
            this.DepositoryGridControl.MainView = this.DepositoryGridView;
            this.DepositoryGridControl.Name = "DepositoryGridControl";
            // 
            // ODepository
            // 
            this.Controls.Add(this.DepositoryGridControl);
            this.Controls.Add(this.ButtonPanel);
            this.Name = "ODepository";
            this.Size = new System.Drawing.Size(1115, 605);
            this.ResumeLayout(false);
        }

        /// <summary>Focuses the first row after the rows are bound.</summary>
        public void ShowDefault()
        {
            OSectionGrid.ShowFocused(DepositoryGridView);
        }

        /// <summary>Nothing is entered outside the grid, so there is nothing to clear.</summary>
        public void RefreshAction()
        {
        }
    }
}
