namespace Dravonix.Desktop.Controls.CDSLControls
{
    partial class OCDSLAddressAccountOpeningDetail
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
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.AddressTypeDetail = new DevExpress.XtraEditors.LookUpEdit();
            this.AddressLine1Text = new Dravonix.Desktop.Controls.OTextEdit();
            this.AddressLine2Text = new Dravonix.Desktop.Controls.OTextEdit();
            this.AddressLine3Text = new Dravonix.Desktop.Controls.OTextEdit();
            this.CityText = new Dravonix.Desktop.Controls.OTextEdit();
            this.PincodeText = new Dravonix.Desktop.Controls.OTextEdit();
            this.DistrictText = new Dravonix.Desktop.Controls.OTextEdit();
            this.StateText = new Dravonix.Desktop.Controls.OTextEdit();
            this.OtherStateText = new Dravonix.Desktop.Controls.OTextEdit();
            this.CountryText = new Dravonix.Desktop.Controls.OTextEdit();
            this.AddressGridControl = new DevExpress.XtraGrid.GridControl();
            this.AddressGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.EditorsPanelControl)).BeginInit();
            this.EditorsPanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AddressTypeDetail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddressLine1Text.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddressLine2Text.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddressLine3Text.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CityText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PincodeText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DistrictText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StateText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OtherStateText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CountryText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddressGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddressGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // EditorsPanelControl
            // 
            this.EditorsPanelControl.Controls.Add(this.labelControl1);
            this.EditorsPanelControl.Controls.Add(this.AddressTypeDetail);
            this.EditorsPanelControl.Controls.Add(this.labelControl2);
            this.EditorsPanelControl.Controls.Add(this.AddressLine1Text);
            this.EditorsPanelControl.Controls.Add(this.labelControl3);
            this.EditorsPanelControl.Controls.Add(this.AddressLine2Text);
            this.EditorsPanelControl.Controls.Add(this.labelControl4);
            this.EditorsPanelControl.Controls.Add(this.AddressLine3Text);
            this.EditorsPanelControl.Controls.Add(this.labelControl5);
            this.EditorsPanelControl.Controls.Add(this.CityText);
            this.EditorsPanelControl.Controls.Add(this.labelControl6);
            this.EditorsPanelControl.Controls.Add(this.PincodeText);
            this.EditorsPanelControl.Controls.Add(this.labelControl7);
            this.EditorsPanelControl.Controls.Add(this.DistrictText);
            this.EditorsPanelControl.Controls.Add(this.labelControl8);
            this.EditorsPanelControl.Controls.Add(this.StateText);
            this.EditorsPanelControl.Controls.Add(this.labelControl9);
            this.EditorsPanelControl.Controls.Add(this.OtherStateText);
            this.EditorsPanelControl.Controls.Add(this.labelControl10);
            this.EditorsPanelControl.Controls.Add(this.CountryText);
            this.EditorsPanelControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.EditorsPanelControl.Location = new System.Drawing.Point(0, 0);
            this.EditorsPanelControl.Name = "EditorsPanelControl";
            this.EditorsPanelControl.Size = new System.Drawing.Size(1000, 122);
            this.EditorsPanelControl.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(10, 13);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(114, 13);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "Address Type";
            // 
            // AddressTypeDetail
            // 
            this.AddressTypeDetail.Location = new System.Drawing.Point(130, 10);
            this.AddressTypeDetail.Name = "AddressTypeDetail";
            this.AddressTypeDetail.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.AddressTypeDetail.Properties.NullText = "";
            this.AddressTypeDetail.Size = new System.Drawing.Size(190, 20);
            this.AddressTypeDetail.TabIndex = 2;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(340, 13);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(114, 13);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "Address Line 1";
            // 
            // AddressLine1Text
            // 
            this.AddressLine1Text.Location = new System.Drawing.Point(460, 10);
            this.AddressLine1Text.Name = "AddressLine1Text";
            this.AddressLine1Text.Size = new System.Drawing.Size(190, 20);
            this.AddressLine1Text.TabIndex = 4;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(670, 13);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(114, 13);
            this.labelControl3.TabIndex = 5;
            this.labelControl3.Text = "Address Line 2";
            // 
            // AddressLine2Text
            // 
            this.AddressLine2Text.Location = new System.Drawing.Point(790, 10);
            this.AddressLine2Text.Name = "AddressLine2Text";
            this.AddressLine2Text.Size = new System.Drawing.Size(190, 20);
            this.AddressLine2Text.TabIndex = 6;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(10, 39);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(114, 13);
            this.labelControl4.TabIndex = 7;
            this.labelControl4.Text = "Address Line 3";
            // 
            // AddressLine3Text
            // 
            this.AddressLine3Text.Location = new System.Drawing.Point(130, 36);
            this.AddressLine3Text.Name = "AddressLine3Text";
            this.AddressLine3Text.Size = new System.Drawing.Size(190, 20);
            this.AddressLine3Text.TabIndex = 8;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(340, 39);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(114, 13);
            this.labelControl5.TabIndex = 9;
            this.labelControl5.Text = "City";
            // 
            // CityText
            // 
            this.CityText.Location = new System.Drawing.Point(460, 36);
            this.CityText.Name = "CityText";
            this.CityText.Size = new System.Drawing.Size(190, 20);
            this.CityText.TabIndex = 10;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(670, 39);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(114, 13);
            this.labelControl6.TabIndex = 11;
            this.labelControl6.Text = "Pincode";
            // 
            // PincodeText
            // 
            this.PincodeText.Location = new System.Drawing.Point(790, 36);
            this.PincodeText.Name = "PincodeText";
            this.PincodeText.Size = new System.Drawing.Size(190, 20);
            this.PincodeText.TabIndex = 12;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(10, 65);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(114, 13);
            this.labelControl7.TabIndex = 13;
            this.labelControl7.Text = "District";
            // 
            // DistrictText
            // 
            this.DistrictText.Location = new System.Drawing.Point(130, 62);
            this.DistrictText.Name = "DistrictText";
            this.DistrictText.Size = new System.Drawing.Size(190, 20);
            this.DistrictText.TabIndex = 14;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(340, 65);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(114, 13);
            this.labelControl8.TabIndex = 15;
            this.labelControl8.Text = "State";
            // 
            // StateText
            // 
            this.StateText.Location = new System.Drawing.Point(460, 62);
            this.StateText.Name = "StateText";
            this.StateText.Size = new System.Drawing.Size(190, 20);
            this.StateText.TabIndex = 16;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(670, 65);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(114, 13);
            this.labelControl9.TabIndex = 17;
            this.labelControl9.Text = "Other State";
            // 
            // OtherStateText
            // 
            this.OtherStateText.Location = new System.Drawing.Point(790, 62);
            this.OtherStateText.Name = "OtherStateText";
            this.OtherStateText.Size = new System.Drawing.Size(190, 20);
            this.OtherStateText.TabIndex = 18;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(10, 91);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(114, 13);
            this.labelControl10.TabIndex = 19;
            this.labelControl10.Text = "Country";
            // 
            // CountryText
            // 
            this.CountryText.Location = new System.Drawing.Point(130, 88);
            this.CountryText.Name = "CountryText";
            this.CountryText.Size = new System.Drawing.Size(190, 20);
            this.CountryText.TabIndex = 20;
            // 
            // AddressGridControl
            // 
            this.AddressGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AddressGridControl.Location = new System.Drawing.Point(0, 0);
            this.AddressGridControl.MainView = this.AddressGridView;
            this.AddressGridControl.Name = "AddressGridControl";
            this.AddressGridControl.Size = new System.Drawing.Size(1000, 200);
            this.AddressGridControl.TabIndex = 21;
            this.AddressGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.AddressGridView});
            // 
            // AddressGridView
            // 
            this.AddressGridView.GridControl = this.AddressGridControl;
            this.AddressGridView.Name = "AddressGridView";
            this.AddressGridView.OptionsBehavior.Editable = false;
            this.AddressGridView.OptionsView.ColumnAutoWidth = false;
            this.AddressGridView.OptionsView.ShowGroupPanel = false;
            // 
            // OCDSLAddressAccountOpeningDetail
            // 
            this.Controls.Add(this.AddressGridControl);
            this.Controls.Add(this.EditorsPanelControl);
            this.Name = "OCDSLAddressAccountOpeningDetail";
            this.Size = new System.Drawing.Size(1000, 362);
            ((System.ComponentModel.ISupportInitialize)(this.AddressGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddressGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CountryText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OtherStateText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StateText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DistrictText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PincodeText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CityText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddressLine3Text.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddressLine2Text.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddressLine1Text.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddressTypeDetail.Properties)).EndInit();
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
        private DevExpress.XtraEditors.LabelControl labelControl10;
        public DevExpress.XtraEditors.LookUpEdit AddressTypeDetail;
        public Dravonix.Desktop.Controls.OTextEdit AddressLine1Text;
        public Dravonix.Desktop.Controls.OTextEdit AddressLine2Text;
        public Dravonix.Desktop.Controls.OTextEdit AddressLine3Text;
        public Dravonix.Desktop.Controls.OTextEdit CityText;
        public Dravonix.Desktop.Controls.OTextEdit PincodeText;
        public Dravonix.Desktop.Controls.OTextEdit DistrictText;
        public Dravonix.Desktop.Controls.OTextEdit StateText;
        public Dravonix.Desktop.Controls.OTextEdit OtherStateText;
        public Dravonix.Desktop.Controls.OTextEdit CountryText;
        public DevExpress.XtraGrid.GridControl AddressGridControl;
        public DevExpress.XtraGrid.Views.Grid.GridView AddressGridView;
    }
}
