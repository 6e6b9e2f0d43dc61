/*
 * Shows two grids, both set up through OSectionGrid: related persons in a read-only grid docked to
 * the top at 220 pixels, and documents in an editable grid filling the rest.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Dravonix.Models.Masters;

namespace Dravonix.Desktop.Controls
{
    /// <summary>
    /// Documents of a legal entity's related persons: the persons (RelatedPersonDetail) in the
    /// upper grid, the documents (DirectorDocument) of the chosen person in the lower one.
    /// </summary>
    public class ODirectorDocument : XtraUserControl
    {
        public ClientMasterMainDetail MainDetail { get; set; }

        public GridControl RelatedPersonGridControl;
        public GridView RelatedPersonGirdView;
        public GridControl DocumentGridControl;
        public GridView DocumentGridView;

        public ODirectorDocument()
        {
            InitializeComponent();
            OSectionGrid.Setup(RelatedPersonGridControl, RelatedPersonGirdView, false, () => MainDetail);
            // New document rows read MainDetail's client code only when they are added, so
            // MainDetail may be set after construction.
            OSectionGrid.Setup(DocumentGridControl, DocumentGridView, true, () => MainDetail);
        }

        private void InitializeComponent()
        {
            this.RelatedPersonGridControl = new GridControl();
            this.RelatedPersonGirdView = new GridView();
            this.DocumentGridControl = new GridControl();
            this.DocumentGridView = new GridView();
            this.SuspendLayout();
            // 
            // RelatedPersonGridControl
            // 
            this.RelatedPersonGridControl.Dock = DockStyle.Top;
            this.RelatedPersonGridControl.Height = 220;
            this.RelatedPersonGridControl.MainView = this.RelatedPersonGirdView;
            this.RelatedPersonGridControl.Name = "RelatedPersonGridControl";
            // 
            // DocumentGridControl
            // 
            this.DocumentGridControl.Dock = DockStyle.Fill;
            this.DocumentGridControl.MainView = this.DocumentGridView;
            this.DocumentGridControl.Name = "DocumentGridControl";
            // 
            // ODirectorDocument
            // 
            this.Controls.Add(this.DocumentGridControl);
            this.Controls.Add(this.RelatedPersonGridControl);
            this.Name = "ODirectorDocument";
            this.Size = new System.Drawing.Size(1115, 605);
            this.ResumeLayout(false);
        }
    }
}
