using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Dravonix.Models.Masters;

namespace Dravonix.Desktop.Controls
{
    /// <summary>
    /// The firm's custom fields of a client: one grid row per field definition
    /// (ClientCustomDefData) whose value is typed in the grid.
    /// </summary>
    public class OClientCustomField : XtraUserControl
    {
        public ClientMasterMainDetail MainDetail { get; set; }

        public ControlUsed UsedBy { get; set; }

        public GridControl ClienGridControl;
        public GridView ClienGridView;

        public OClientCustomField()
        {
            InitializeComponent();
            OSectionGrid.Setup(ClienGridControl, ClienGridView, true, () => MainDetail);
            // The rows are the firm's field definitions; none is added here.
            ClienGridView.OptionsView.NewItemRowPosition = NewItemRowPosition.None;
        }

        private void InitializeComponent()
        {
            this.ClienGridControl = new GridControl();
            this.ClienGridView = new GridView();
            this.SuspendLayout();
            // 
            // ClienGridControl
            // 
            this.ClienGridControl.Dock = DockStyle.Fill;
            this.ClienGridControl.MainView = this.ClienGridView;
            this.ClienGridControl.Name = "ClienGridControl";
            // 
            // OClientCustomField
            // 
            this.Controls.Add(this.ClienGridControl);
            this.Name = "OClientCustomField";
            this.Size = new System.Drawing.Size(1115, 605);
            this.ResumeLayout(false);
        }
    }
}
