using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Dravonix.Models.Masters;

namespace Dravonix.Desktop.Controls
{
    /// <summary>
    /// Documents of a client (PMS, NSDL and account-opening screens): one grid row per document
    /// (ClientDocument); a row's Delete flag ("Y"/"N") tells the save whether it is removed or kept.
    /// </summary>
    public class OClientDocument : XtraUserControl
    {
        public ClientMasterMainDetail MainDetail { get; set; }

        public GridControl DocumentGridControl;
        public GridView DocumentGridView;

        public OClientDocument()
        {
            InitializeComponent();
            OSectionGrid.Setup(DocumentGridControl, DocumentGridView, true, () => MainDetail);
        }

        private void InitializeComponent()
        {
            this.DocumentGridControl = new GridControl();
            this.DocumentGridView = new GridView();
            this.SuspendLayout();
            // 
            // DocumentGridControl
            // 
            this.DocumentGridControl.Dock = DockStyle.Fill;
            this.DocumentGridControl.MainView = this.DocumentGridView;
            this.DocumentGridControl.Name = "DocumentGridControl";
            // 
            // OClientDocument
            // 
            this.Controls.Add(this.DocumentGridControl);
            this.Name = "OClientDocument";
            this.Size = new System.Drawing.Size(1115, 605);
            this.ResumeLayout(false);
        }
    }
}
