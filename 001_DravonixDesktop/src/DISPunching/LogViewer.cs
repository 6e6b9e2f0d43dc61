/*
 * A read-only dialog that shows a given DataTable in one grid. Its rows cannot be edited, and the
 * group panel is hidden.
 */
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace Dravonix.Desktop.DISPunching
{
    /// <summary>
    /// Shows the log table of an import, one row per line of the imported file.
    /// </summary>
    public partial class LogViewer : XtraForm
    {
        private System.ComponentModel.IContainer components = null;
        private GridControl LogGridControl;
        private GridView LogGridView;

        public LogViewer(DataTable LogTable)
        {
            InitializeComponent();
            // This adds an export menu to the grid's view.
            G.AddExportMenuToGrid(LogGridView);
            // The caller's table is bound directly, so the grid reflects any later changes the
            // caller makes to that table.
            LogGridControl.DataSource = LogTable;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.LogGridControl = new DevExpress.XtraGrid.GridControl();
            this.LogGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.LogGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LogGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // LogGridControl
            // 
            this.LogGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LogGridControl.Location = new System.Drawing.Point(0, 0);
            this.LogGridControl.MainView = this.LogGridView;
            this.LogGridControl.Name = "LogGridControl";
            this.LogGridControl.Size = new System.Drawing.Size(784, 411);
            this.LogGridControl.TabIndex = 0;
            this.LogGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.LogGridView});
            // 
            // LogGridView
            // 
            this.LogGridView.GridControl = this.LogGridControl;
            this.LogGridView.Name = "LogGridView";
            this.LogGridView.OptionsBehavior.Editable = false;
            this.LogGridView.OptionsView.ShowGroupPanel = false;
            // 
            // LogViewer
            // 
            this.ClientSize = new System.Drawing.Size(784, 411);
            this.Controls.Add(this.LogGridControl);
            this.Name = "LogViewer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Log Viewer";
            ((System.ComponentModel.ISupportInitialize)(this.LogGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LogGridView)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
