using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Dravonix.Models.Masters;

namespace Dravonix.Desktop.Controls
{
    /// <summary>
    /// Bank accounts of a client: one grid row per account (BankDetail).
    /// </summary>
    public class OBankDetail : XtraUserControl
    {
        public ClientMasterMainDetail MainDetail { get; set; }

        public ControlUsed UsedBy { get; set; }

        public GridControl BankGridControl;
        public GridView BankGridView;

        public OBankDetail()
        {
            InitializeComponent();
            OSectionGrid.Setup(BankGridControl, BankGridView, true, () => MainDetail);
        }

        private void InitializeComponent()
        {
            this.BankGridControl = new GridControl();
            this.BankGridView = new GridView();
            this.SuspendLayout();
            // 
            // BankGridControl
            // 
            this.BankGridControl.Dock = DockStyle.Fill;
            this.BankGridControl.MainView = this.BankGridView;
            this.BankGridControl.Name = "BankGridControl";
            // 
            // OBankDetail
            // 
            this.Controls.Add(this.BankGridControl);
            this.Name = "OBankDetail";
            this.Size = new System.Drawing.Size(1115, 605);
            this.ResumeLayout(false);
        }

        /// <summary>Focuses the first row after the rows are bound.</summary>
        public void ShowDefault()
        {
            OSectionGrid.ShowFocused(BankGridView);
        }

        /// <summary>Nothing is entered outside the grid, so there is nothing to clear.</summary>
        public void RefreshAction()
        {
        }
    }
}
