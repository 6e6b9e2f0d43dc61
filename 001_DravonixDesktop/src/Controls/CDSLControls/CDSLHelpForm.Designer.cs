namespace Dravonix.Desktop.Controls.CDSLControls
{
    partial class CDSLHelpForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.SearchTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.HelpGridControl = new DevExpress.XtraGrid.GridControl();
            this.HelpGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.SearchTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HelpGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HelpGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(50, 16);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Search";
            // 
            // SearchTextEdit
            // 
            this.SearchTextEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.SearchTextEdit.Location = new System.Drawing.Point(70, 12);
            this.SearchTextEdit.Name = "SearchTextEdit";
            this.SearchTextEdit.Size = new System.Drawing.Size(602, 22);
            this.SearchTextEdit.TabIndex = 1;
            this.SearchTextEdit.EditValueChanged += new System.EventHandler(this.SearchTextEdit_EditValueChanged);
            // 
            // HelpGridControl
            // 
            this.HelpGridControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.HelpGridControl.Location = new System.Drawing.Point(12, 44);
            this.HelpGridControl.MainView = this.HelpGridView;
            this.HelpGridControl.Name = "HelpGridControl";
            this.HelpGridControl.Size = new System.Drawing.Size(660, 385);
            this.HelpGridControl.TabIndex = 2;
            this.HelpGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.HelpGridView});
            // 
            // HelpGridView
            // 
            this.HelpGridView.GridControl = this.HelpGridControl;
            this.HelpGridView.Name = "HelpGridView";
            this.HelpGridView.OptionsBehavior.Editable = false;
            this.HelpGridView.OptionsView.ShowGroupPanel = false;
            this.HelpGridView.DoubleClick += new System.EventHandler(this.HelpGridView_DoubleClick);
            // 
            // CDSLHelpForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 441);
            this.Controls.Add(this.HelpGridControl);
            this.Controls.Add(this.SearchTextEdit);
            this.Controls.Add(this.labelControl1);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CDSLHelpForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Help";
            this.Load += new System.EventHandler(this.HelpForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HelpForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.SearchTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HelpGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HelpGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit SearchTextEdit;
        private DevExpress.XtraGrid.GridControl HelpGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView HelpGridView;
    }
}
