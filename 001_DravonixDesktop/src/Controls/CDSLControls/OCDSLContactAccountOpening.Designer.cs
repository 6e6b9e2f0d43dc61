namespace Dravonix.Desktop.Controls.CDSLControls
{
    partial class OCDSLContactAccountOpening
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
            this.EditorsPanelControl = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.ContactTypeText = new DevExpress.XtraEditors.LookUpEdit();
            this.ISDText = new Dravonix.Desktop.Controls.OTextEdit();
            this.STDText = new Dravonix.Desktop.Controls.OTextEdit();
            this.ContactNumberText = new Dravonix.Desktop.Controls.OTextEdit();
            this.EmailIDText = new Dravonix.Desktop.Controls.OTextEdit();
            this.ContactGridControl = new DevExpress.XtraGrid.GridControl();
            this.ContactGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.EditorsPanelControl)).BeginInit();
            this.EditorsPanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ContactTypeText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ISDText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.STDText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ContactNumberText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmailIDText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ContactGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ContactGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // EditorsPanelControl
            // 
            this.EditorsPanelControl.Controls.Add(this.labelControl1);
            this.EditorsPanelControl.Controls.Add(this.ContactTypeText);
            this.EditorsPanelControl.Controls.Add(this.labelControl2);
            this.EditorsPanelControl.Controls.Add(this.ISDText);
            this.EditorsPanelControl.Controls.Add(this.labelControl3);
            this.EditorsPanelControl.Controls.Add(this.STDText);
            this.EditorsPanelControl.Controls.Add(this.labelControl4);
            this.EditorsPanelControl.Controls.Add(this.ContactNumberText);
            this.EditorsPanelControl.Controls.Add(this.labelControl5);
            this.EditorsPanelControl.Controls.Add(this.EmailIDText);
            this.EditorsPanelControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.EditorsPanelControl.Location = new System.Drawing.Point(0, 0);
            this.EditorsPanelControl.Name = "EditorsPanelControl";
            this.EditorsPanelControl.Size = new System.Drawing.Size(1000, 70);
            this.EditorsPanelControl.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(10, 13);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(114, 13);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "Contact Type";
            // 
            // ContactTypeText
            // 
            this.ContactTypeText.Location = new System.Drawing.Point(130, 10);
            this.ContactTypeText.Name = "ContactTypeText";
            this.ContactTypeText.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ContactTypeText.Properties.NullText = "";
            this.ContactTypeText.Size = new System.Drawing.Size(190, 20);
            this.ContactTypeText.TabIndex = 2;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(340, 13);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(114, 13);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "ISD";
            // 
            // ISDText
            // 
            this.ISDText.Location = new System.Drawing.Point(460, 10);
            this.ISDText.Name = "ISDText";
            this.ISDText.Size = new System.Drawing.Size(190, 20);
            this.ISDText.TabIndex = 4;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(670, 13);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(114, 13);
            this.labelControl3.TabIndex = 5;
            this.labelControl3.Text = "STD";
            // 
            // STDText
            // 
            this.STDText.Location = new System.Drawing.Point(790, 10);
            this.STDText.Name = "STDText";
            this.STDText.Size = new System.Drawing.Size(190, 20);
            this.STDText.TabIndex = 6;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(10, 39);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(114, 13);
            this.labelControl4.TabIndex = 7;
            this.labelControl4.Text = "Contact No";
            // 
            // ContactNumberText
            // 
            this.ContactNumberText.Location = new System.Drawing.Point(130, 36);
            this.ContactNumberText.Name = "ContactNumberText";
            this.ContactNumberText.Size = new System.Drawing.Size(190, 20);
            this.ContactNumberText.TabIndex = 8;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(340, 39);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(114, 13);
            this.labelControl5.TabIndex = 9;
            this.labelControl5.Text = "Email ID";
            // 
            // EmailIDText
            // 
            this.EmailIDText.Location = new System.Drawing.Point(460, 36);
            this.EmailIDText.Name = "EmailIDText";
            this.EmailIDText.Size = new System.Drawing.Size(190, 20);
            this.EmailIDText.TabIndex = 10;
            // 
            // ContactGridControl
            // 
            this.ContactGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ContactGridControl.Location = new System.Drawing.Point(0, 0);
            this.ContactGridControl.MainView = this.ContactGridView;
            this.ContactGridControl.Name = "ContactGridControl";
            this.ContactGridControl.Size = new System.Drawing.Size(1000, 200);
            this.ContactGridControl.TabIndex = 11;
            this.ContactGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.ContactGridView});
            // 
            // ContactGridView
            // 
            this.ContactGridView.GridControl = this.ContactGridControl;
            this.ContactGridView.Name = "ContactGridView";
            this.ContactGridView.OptionsBehavior.Editable = false;
            this.ContactGridView.OptionsView.ColumnAutoWidth = false;
            this.ContactGridView.OptionsView.ShowGroupPanel = false;
            // 
            // OCDSLContactAccountOpening
            // 
            this.Controls.Add(this.ContactGridControl);
            this.Controls.Add(this.EditorsPanelControl);
            this.Name = "OCDSLContactAccountOpening";
            this.Size = new System.Drawing.Size(1000, 310);
            ((System.ComponentModel.ISupportInitialize)(this.ContactGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ContactGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmailIDText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ContactNumberText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.STDText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ISDText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ContactTypeText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EditorsPanelControl)).EndInit();
            this.EditorsPanelControl.ResumeLayout(false);
            this.EditorsPanelControl.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl EditorsPanelControl;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        public DevExpress.XtraEditors.LookUpEdit ContactTypeText;
        public Dravonix.Desktop.Controls.OTextEdit ISDText;
        public Dravonix.Desktop.Controls.OTextEdit STDText;
        public Dravonix.Desktop.Controls.OTextEdit ContactNumberText;
        public Dravonix.Desktop.Controls.OTextEdit EmailIDText;
        public DevExpress.XtraGrid.GridControl ContactGridControl;
        public DevExpress.XtraGrid.Views.Grid.GridView ContactGridView;
    }
}
