using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace Dravonix.Desktop.Controls
{
    /// <summary>
    /// A dialog that lists rows (a DataTable or a list of objects) in a read-only grid, e.g. the UN
    /// list matches of a name or the UCC links of a client.
    /// </summary>
    public class OrionGridDisplayForm : XtraForm
    {
        public GridControl GridControl1;
        public GridView GridView1;

        public OrionGridDisplayForm(object data)
        {
            InitializeComponent();
            GridView1.OptionsBehavior.Editable = false;
            GridView1.OptionsView.ShowGroupPanel = false;
            GridControl1.DataSource = data;
        }

        private void InitializeComponent()
        {
            this.GridControl1 = new GridControl();
            this.GridView1 = new GridView();
            this.SuspendLayout();
            // 
            // GridControl1
            // 
            this.GridControl1.Dock = DockStyle.Fill;
            this.GridControl1.MainView = this.GridView1;
            this.GridControl1.Name = "GridControl1";
            // 
            // OrionGridDisplayForm
            // 
            this.ClientSize = new System.Drawing.Size(900, 450);
            this.Controls.Add(this.GridControl1);
            this.Name = "OrionGridDisplayForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Detail";
            this.ResumeLayout(false);
        }
    }
}
