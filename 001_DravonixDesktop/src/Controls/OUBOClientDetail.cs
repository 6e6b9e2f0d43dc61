/*
 * Lists a client's beneficial owners in one grid that fills the control. The constructor passes
 * the grid and its view to OSectionGrid.Setup along with a callback that returns MainDetail.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Dravonix.Models.Masters;

namespace Dravonix.Desktop.Controls
{
    /// <summary>
    /// Ultimate beneficial owners of a non-individual client: one grid row per owner
    /// (UBOClientDetail).
    /// </summary>
    public class OUBOClientDetail : XtraUserControl
    {
        public ClientMasterMainDetail MainDetail { get; set; }

        public ControlUsed UsedBy { get; set; }

        public GridControl UBOGridControl;
        public GridView UBOGridView;

        public OUBOClientDetail()
        {
            InitializeComponent();
            // The lambda reads MainDetail when it runs, not at construction, so a MainDetail
            // assigned after the constructor is still the one used.
            OSectionGrid.Setup(UBOGridControl, UBOGridView, true, () => MainDetail);
        }

        private void InitializeComponent()
        {
            this.UBOGridControl = new GridControl();
            this.UBOGridView = new GridView();
            this.SuspendLayout();
            // 
            // UBOGridControl
            // 
            this.UBOGridControl.Dock = DockStyle.Fill;
            this.UBOGridControl.MainView = this.UBOGridView;
            this.UBOGridControl.Name = "UBOGridControl";
            // 
            // OUBOClientDetail
            // 
            this.Controls.Add(this.UBOGridControl);
            this.Name = "OUBOClientDetail";
            this.Size = new System.Drawing.Size(1115, 605);
            this.ResumeLayout(false);
        }

        /// <summary>Nothing is entered outside the grid, so there is nothing to clear.</summary>
        public void RefreshAction()
        {
        }
    }
}
