namespace Dravonix.Desktop.Controls.CDSLControls
{
    partial class OCDSLBOUCCLinkingAccountOpeningDetail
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
            this.LinkingGridControl = new DevExpress.XtraGrid.GridControl();
            this.LinkingGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.LinkingGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LinkingGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // LinkingGridControl
            // 
            this.LinkingGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LinkingGridControl.Location = new System.Drawing.Point(0, 0);
            this.LinkingGridControl.MainView = this.LinkingGridView;
            this.LinkingGridControl.Name = "LinkingGridControl";
            this.LinkingGridControl.Size = new System.Drawing.Size(1000, 200);
            this.LinkingGridControl.TabIndex = 1;
            this.LinkingGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.LinkingGridView});
            // 
            // LinkingGridView
            // 
            this.LinkingGridView.GridControl = this.LinkingGridControl;
            this.LinkingGridView.Name = "LinkingGridView";
            this.LinkingGridView.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.LinkingGridView.OptionsView.ColumnAutoWidth = false;
            this.LinkingGridView.OptionsView.ShowGroupPanel = false;
            // 
            // OCDSLBOUCCLinkingAccountOpeningDetail
            // 
            this.Controls.Add(this.LinkingGridControl);
            this.Name = "OCDSLBOUCCLinkingAccountOpeningDetail";
            this.Size = new System.Drawing.Size(1000, 300);
            ((System.ComponentModel.ISupportInitialize)(this.LinkingGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LinkingGridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public DevExpress.XtraGrid.GridControl LinkingGridControl;
        public DevExpress.XtraGrid.Views.Grid.GridView LinkingGridView;
    }
}
