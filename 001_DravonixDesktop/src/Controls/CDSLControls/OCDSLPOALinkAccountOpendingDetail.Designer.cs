namespace Dravonix.Desktop.Controls.CDSLControls
{
    partial class OCDSLPOALinkAccountOpendingDetail
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.POAGridControl = new DevExpress.XtraGrid.GridControl();
            this.POAGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.POAGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.POAGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // POAGridControl
            // 
            this.POAGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.POAGridControl.Location = new System.Drawing.Point(0, 0);
            this.POAGridControl.MainView = this.POAGridView;
            this.POAGridControl.Name = "POAGridControl";
            this.POAGridControl.Size = new System.Drawing.Size(1000, 200);
            this.POAGridControl.TabIndex = 1;
            this.POAGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.POAGridView});
            // 
            // POAGridView
            // 
            this.POAGridView.GridControl = this.POAGridControl;
            this.POAGridView.Name = "POAGridView";
            this.POAGridView.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.POAGridView.OptionsView.ColumnAutoWidth = false;
            this.POAGridView.OptionsView.ShowGroupPanel = false;
            // 
            // OCDSLPOALinkAccountOpendingDetail
            // 
            this.Controls.Add(this.POAGridControl);
            this.Name = "OCDSLPOALinkAccountOpendingDetail";
            this.Size = new System.Drawing.Size(1000, 300);
            ((System.ComponentModel.ISupportInitialize)(this.POAGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.POAGridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public DevExpress.XtraGrid.GridControl POAGridControl;
        public DevExpress.XtraGrid.Views.Grid.GridView POAGridView;
    }
}
