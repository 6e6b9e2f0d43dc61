namespace Dravonix.Desktop.Controls.CDSLControls
{
    partial class OCDSLNomineeAccountOpendingDetail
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
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.NomineeName = new Dravonix.Desktop.Controls.OTextEdit();
            this.AddressLine1 = new Dravonix.Desktop.Controls.OTextEdit();
            this.AddressLine2 = new Dravonix.Desktop.Controls.OTextEdit();
            this.AddressLine3 = new Dravonix.Desktop.Controls.OTextEdit();
            this.City = new Dravonix.Desktop.Controls.OTextEdit();
            this.Pincode = new Dravonix.Desktop.Controls.OTextEdit();
            this.District = new Dravonix.Desktop.Controls.OTextEdit();
            this.State = new Dravonix.Desktop.Controls.OTextEdit();
            this.Country = new Dravonix.Desktop.Controls.OTextEdit();
            this.NomGridControl = new DevExpress.XtraGrid.GridControl();
            this.NomGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.EditorsPanelControl)).BeginInit();
            this.EditorsPanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NomineeName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddressLine1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddressLine2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddressLine3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.City.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pincode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.District.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.State.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Country.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NomGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NomGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // EditorsPanelControl
            // 
            this.EditorsPanelControl.Controls.Add(this.labelControl1);
            this.EditorsPanelControl.Controls.Add(this.NomineeName);
            this.EditorsPanelControl.Controls.Add(this.labelControl2);
            this.EditorsPanelControl.Controls.Add(this.AddressLine1);
            this.EditorsPanelControl.Controls.Add(this.labelControl3);
            this.EditorsPanelControl.Controls.Add(this.AddressLine2);
            this.EditorsPanelControl.Controls.Add(this.labelControl4);
            this.EditorsPanelControl.Controls.Add(this.AddressLine3);
            this.EditorsPanelControl.Controls.Add(this.labelControl5);
            this.EditorsPanelControl.Controls.Add(this.City);
            this.EditorsPanelControl.Controls.Add(this.labelControl6);
            this.EditorsPanelControl.Controls.Add(this.Pincode);
            this.EditorsPanelControl.Controls.Add(this.labelControl7);
            this.EditorsPanelControl.Controls.Add(this.District);
            this.EditorsPanelControl.Controls.Add(this.labelControl8);
            this.EditorsPanelControl.Controls.Add(this.State);
            this.EditorsPanelControl.Controls.Add(this.labelControl9);
            this.EditorsPanelControl.Controls.Add(this.Country);
            this.EditorsPanelControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.EditorsPanelControl.Location = new System.Drawing.Point(0, 0);
            this.EditorsPanelControl.Name = "EditorsPanelControl";
            this.EditorsPanelControl.Size = new System.Drawing.Size(1000, 96);
            this.EditorsPanelControl.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(10, 13);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(114, 13);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "Nominee Name";
            // 
            // NomineeName
            // 
            this.NomineeName.Location = new System.Drawing.Point(130, 10);
            this.NomineeName.Name = "NomineeName";
            this.NomineeName.Size = new System.Drawing.Size(190, 20);
            this.NomineeName.TabIndex = 2;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(340, 13);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(114, 13);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "Address Line 1";
            // 
            // AddressLine1
            // 
            this.AddressLine1.Location = new System.Drawing.Point(460, 10);
            this.AddressLine1.Name = "AddressLine1";
            this.AddressLine1.Size = new System.Drawing.Size(190, 20);
            this.AddressLine1.TabIndex = 4;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(670, 13);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(114, 13);
            this.labelControl3.TabIndex = 5;
            this.labelControl3.Text = "Address Line 2";
            // 
            // AddressLine2
            // 
            this.AddressLine2.Location = new System.Drawing.Point(790, 10);
            this.AddressLine2.Name = "AddressLine2";
            this.AddressLine2.Size = new System.Drawing.Size(190, 20);
            this.AddressLine2.TabIndex = 6;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(10, 39);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(114, 13);
            this.labelControl4.TabIndex = 7;
            this.labelControl4.Text = "Address Line 3";
            // 
            // AddressLine3
            // 
            this.AddressLine3.Location = new System.Drawing.Point(130, 36);
            this.AddressLine3.Name = "AddressLine3";
            this.AddressLine3.Size = new System.Drawing.Size(190, 20);
            this.AddressLine3.TabIndex = 8;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(340, 39);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(114, 13);
            this.labelControl5.TabIndex = 9;
            this.labelControl5.Text = "City";
            // 
            // City
            // 
            this.City.Location = new System.Drawing.Point(460, 36);
            this.City.Name = "City";
            this.City.Size = new System.Drawing.Size(190, 20);
            this.City.TabIndex = 10;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(670, 39);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(114, 13);
            this.labelControl6.TabIndex = 11;
            this.labelControl6.Text = "Pincode";
            // 
            // Pincode
            // 
            this.Pincode.Location = new System.Drawing.Point(790, 36);
            this.Pincode.Name = "Pincode";
            this.Pincode.Size = new System.Drawing.Size(190, 20);
            this.Pincode.TabIndex = 12;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(10, 65);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(114, 13);
            this.labelControl7.TabIndex = 13;
            this.labelControl7.Text = "District";
            // 
            // District
            // 
            this.District.Location = new System.Drawing.Point(130, 62);
            this.District.Name = "District";
            this.District.Size = new System.Drawing.Size(190, 20);
            this.District.TabIndex = 14;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(340, 65);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(114, 13);
            this.labelControl8.TabIndex = 15;
            this.labelControl8.Text = "State";
            // 
            // State
            // 
            this.State.Location = new System.Drawing.Point(460, 62);
            this.State.Name = "State";
            this.State.Size = new System.Drawing.Size(190, 20);
            this.State.TabIndex = 16;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(670, 65);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(114, 13);
            this.labelControl9.TabIndex = 17;
            this.labelControl9.Text = "Country";
            // 
            // Country
            // 
            this.Country.Location = new System.Drawing.Point(790, 62);
            this.Country.Name = "Country";
            this.Country.Size = new System.Drawing.Size(190, 20);
            this.Country.TabIndex = 18;
            // 
            // NomGridControl
            // 
            this.NomGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NomGridControl.Location = new System.Drawing.Point(0, 0);
            this.NomGridControl.MainView = this.NomGridView;
            this.NomGridControl.Name = "NomGridControl";
            this.NomGridControl.Size = new System.Drawing.Size(1000, 200);
            this.NomGridControl.TabIndex = 19;
            this.NomGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.NomGridView});
            // 
            // NomGridView
            // 
            this.NomGridView.GridControl = this.NomGridControl;
            this.NomGridView.Name = "NomGridView";
            this.NomGridView.OptionsBehavior.Editable = false;
            this.NomGridView.OptionsView.ColumnAutoWidth = false;
            this.NomGridView.OptionsView.ShowGroupPanel = false;
            // 
            // OCDSLNomineeAccountOpendingDetail
            // 
            this.Controls.Add(this.NomGridControl);
            this.Controls.Add(this.EditorsPanelControl);
            this.Name = "OCDSLNomineeAccountOpendingDetail";
            this.Size = new System.Drawing.Size(1000, 336);
            ((System.ComponentModel.ISupportInitialize)(this.NomGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NomGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Country.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.State.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.District.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pincode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.City.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddressLine3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddressLine2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddressLine1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NomineeName.Properties)).EndInit();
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
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        public Dravonix.Desktop.Controls.OTextEdit NomineeName;
        public Dravonix.Desktop.Controls.OTextEdit AddressLine1;
        public Dravonix.Desktop.Controls.OTextEdit AddressLine2;
        public Dravonix.Desktop.Controls.OTextEdit AddressLine3;
        public Dravonix.Desktop.Controls.OTextEdit City;
        public Dravonix.Desktop.Controls.OTextEdit Pincode;
        public Dravonix.Desktop.Controls.OTextEdit District;
        public Dravonix.Desktop.Controls.OTextEdit State;
        public Dravonix.Desktop.Controls.OTextEdit Country;
        public DevExpress.XtraGrid.GridControl NomGridControl;
        public DevExpress.XtraGrid.Views.Grid.GridView NomGridView;
    }
}
