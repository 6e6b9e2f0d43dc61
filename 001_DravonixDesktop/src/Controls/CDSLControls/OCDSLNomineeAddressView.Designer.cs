namespace Dravonix.Desktop.Controls.CDSLControls
{
    partial class OCDSLNomineeAddressView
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
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.ShowData = new DevExpress.XtraEditors.LookUpEdit();
            this.NomineeNameText = new Dravonix.Desktop.Controls.OTextEdit();
            this.RelationText = new Dravonix.Desktop.Controls.OTextEdit();
            this.DOBDate = new Dravonix.Desktop.Controls.ODateEdit();
            this.PANNoText = new Dravonix.Desktop.Controls.OTextEdit();
            this.SharePerText = new Dravonix.Desktop.Controls.OTextEdit();
            this.Address1Text = new Dravonix.Desktop.Controls.OTextEdit();
            this.Address2Text = new Dravonix.Desktop.Controls.OTextEdit();
            this.Address3Text = new Dravonix.Desktop.Controls.OTextEdit();
            this.CityText = new Dravonix.Desktop.Controls.OTextEdit();
            this.PincodeText = new Dravonix.Desktop.Controls.OTextEdit();
            this.StateText = new Dravonix.Desktop.Controls.OTextEdit();
            this.CountryText = new Dravonix.Desktop.Controls.OTextEdit();
            this.NomRegNo = new Dravonix.Desktop.Controls.OTextEdit();
            this.NomineeGridControl = new DevExpress.XtraGrid.GridControl();
            this.NomineeGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.EditorsPanelControl)).BeginInit();
            this.EditorsPanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ShowData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NomineeNameText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RelationText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DOBDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PANNoText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SharePerText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Address1Text.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Address2Text.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Address3Text.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CityText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PincodeText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StateText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CountryText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NomRegNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NomineeGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NomineeGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // EditorsPanelControl
            // 
            this.EditorsPanelControl.Controls.Add(this.labelControl1);
            this.EditorsPanelControl.Controls.Add(this.ShowData);
            this.EditorsPanelControl.Controls.Add(this.labelControl2);
            this.EditorsPanelControl.Controls.Add(this.NomineeNameText);
            this.EditorsPanelControl.Controls.Add(this.labelControl3);
            this.EditorsPanelControl.Controls.Add(this.RelationText);
            this.EditorsPanelControl.Controls.Add(this.labelControl4);
            this.EditorsPanelControl.Controls.Add(this.DOBDate);
            this.EditorsPanelControl.Controls.Add(this.labelControl5);
            this.EditorsPanelControl.Controls.Add(this.PANNoText);
            this.EditorsPanelControl.Controls.Add(this.labelControl6);
            this.EditorsPanelControl.Controls.Add(this.SharePerText);
            this.EditorsPanelControl.Controls.Add(this.labelControl7);
            this.EditorsPanelControl.Controls.Add(this.Address1Text);
            this.EditorsPanelControl.Controls.Add(this.labelControl8);
            this.EditorsPanelControl.Controls.Add(this.Address2Text);
            this.EditorsPanelControl.Controls.Add(this.labelControl9);
            this.EditorsPanelControl.Controls.Add(this.Address3Text);
            this.EditorsPanelControl.Controls.Add(this.labelControl10);
            this.EditorsPanelControl.Controls.Add(this.CityText);
            this.EditorsPanelControl.Controls.Add(this.labelControl11);
            this.EditorsPanelControl.Controls.Add(this.PincodeText);
            this.EditorsPanelControl.Controls.Add(this.labelControl12);
            this.EditorsPanelControl.Controls.Add(this.StateText);
            this.EditorsPanelControl.Controls.Add(this.labelControl13);
            this.EditorsPanelControl.Controls.Add(this.CountryText);
            this.EditorsPanelControl.Controls.Add(this.labelControl14);
            this.EditorsPanelControl.Controls.Add(this.NomRegNo);
            this.EditorsPanelControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.EditorsPanelControl.Location = new System.Drawing.Point(0, 0);
            this.EditorsPanelControl.Name = "EditorsPanelControl";
            this.EditorsPanelControl.Size = new System.Drawing.Size(1000, 148);
            this.EditorsPanelControl.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(10, 13);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(114, 13);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "Nominee";
            // 
            // ShowData
            // 
            this.ShowData.Location = new System.Drawing.Point(130, 10);
            this.ShowData.Name = "ShowData";
            this.ShowData.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ShowData.Properties.NullText = "";
            this.ShowData.Size = new System.Drawing.Size(190, 20);
            this.ShowData.TabIndex = 2;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(340, 13);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(114, 13);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "Name";
            // 
            // NomineeNameText
            // 
            this.NomineeNameText.Location = new System.Drawing.Point(460, 10);
            this.NomineeNameText.Name = "NomineeNameText";
            this.NomineeNameText.Size = new System.Drawing.Size(190, 20);
            this.NomineeNameText.TabIndex = 4;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(670, 13);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(114, 13);
            this.labelControl3.TabIndex = 5;
            this.labelControl3.Text = "Relation";
            // 
            // RelationText
            // 
            this.RelationText.Location = new System.Drawing.Point(790, 10);
            this.RelationText.Name = "RelationText";
            this.RelationText.Size = new System.Drawing.Size(190, 20);
            this.RelationText.TabIndex = 6;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(10, 39);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(114, 13);
            this.labelControl4.TabIndex = 7;
            this.labelControl4.Text = "Date Of Birth";
            // 
            // DOBDate
            // 
            this.DOBDate.Location = new System.Drawing.Point(130, 36);
            this.DOBDate.Name = "DOBDate";
            this.DOBDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DOBDate.Size = new System.Drawing.Size(190, 20);
            this.DOBDate.TabIndex = 8;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(340, 39);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(114, 13);
            this.labelControl5.TabIndex = 9;
            this.labelControl5.Text = "PAN No";
            // 
            // PANNoText
            // 
            this.PANNoText.Location = new System.Drawing.Point(460, 36);
            this.PANNoText.Name = "PANNoText";
            this.PANNoText.Size = new System.Drawing.Size(190, 20);
            this.PANNoText.TabIndex = 10;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(670, 39);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(114, 13);
            this.labelControl6.TabIndex = 11;
            this.labelControl6.Text = "Share %";
            // 
            // SharePerText
            // 
            this.SharePerText.Location = new System.Drawing.Point(790, 36);
            this.SharePerText.Name = "SharePerText";
            this.SharePerText.Size = new System.Drawing.Size(190, 20);
            this.SharePerText.TabIndex = 12;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(10, 65);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(114, 13);
            this.labelControl7.TabIndex = 13;
            this.labelControl7.Text = "Address Line 1";
            // 
            // Address1Text
            // 
            this.Address1Text.Location = new System.Drawing.Point(130, 62);
            this.Address1Text.Name = "Address1Text";
            this.Address1Text.Size = new System.Drawing.Size(190, 20);
            this.Address1Text.TabIndex = 14;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(340, 65);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(114, 13);
            this.labelControl8.TabIndex = 15;
            this.labelControl8.Text = "Address Line 2";
            // 
            // Address2Text
            // 
            this.Address2Text.Location = new System.Drawing.Point(460, 62);
            this.Address2Text.Name = "Address2Text";
            this.Address2Text.Size = new System.Drawing.Size(190, 20);
            this.Address2Text.TabIndex = 16;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(670, 65);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(114, 13);
            this.labelControl9.TabIndex = 17;
            this.labelControl9.Text = "Address Line 3";
            // 
            // Address3Text
            // 
            this.Address3Text.Location = new System.Drawing.Point(790, 62);
            this.Address3Text.Name = "Address3Text";
            this.Address3Text.Size = new System.Drawing.Size(190, 20);
            this.Address3Text.TabIndex = 18;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(10, 91);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(114, 13);
            this.labelControl10.TabIndex = 19;
            this.labelControl10.Text = "City";
            // 
            // CityText
            // 
            this.CityText.Location = new System.Drawing.Point(130, 88);
            this.CityText.Name = "CityText";
            this.CityText.Size = new System.Drawing.Size(190, 20);
            this.CityText.TabIndex = 20;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(340, 91);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(114, 13);
            this.labelControl11.TabIndex = 21;
            this.labelControl11.Text = "Pincode";
            // 
            // PincodeText
            // 
            this.PincodeText.Location = new System.Drawing.Point(460, 88);
            this.PincodeText.Name = "PincodeText";
            this.PincodeText.Size = new System.Drawing.Size(190, 20);
            this.PincodeText.TabIndex = 22;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(670, 91);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(114, 13);
            this.labelControl12.TabIndex = 23;
            this.labelControl12.Text = "State";
            // 
            // StateText
            // 
            this.StateText.Location = new System.Drawing.Point(790, 88);
            this.StateText.Name = "StateText";
            this.StateText.Size = new System.Drawing.Size(190, 20);
            this.StateText.TabIndex = 24;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(10, 117);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(114, 13);
            this.labelControl13.TabIndex = 25;
            this.labelControl13.Text = "Country";
            // 
            // CountryText
            // 
            this.CountryText.Location = new System.Drawing.Point(130, 114);
            this.CountryText.Name = "CountryText";
            this.CountryText.Size = new System.Drawing.Size(190, 20);
            this.CountryText.TabIndex = 26;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(340, 117);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(114, 13);
            this.labelControl14.TabIndex = 27;
            this.labelControl14.Text = "Registration No";
            // 
            // NomRegNo
            // 
            this.NomRegNo.Location = new System.Drawing.Point(460, 114);
            this.NomRegNo.Name = "NomRegNo";
            this.NomRegNo.Size = new System.Drawing.Size(190, 20);
            this.NomRegNo.TabIndex = 28;
            // 
            // NomineeGridControl
            // 
            this.NomineeGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NomineeGridControl.Location = new System.Drawing.Point(0, 0);
            this.NomineeGridControl.MainView = this.NomineeGridView;
            this.NomineeGridControl.Name = "NomineeGridControl";
            this.NomineeGridControl.Size = new System.Drawing.Size(1000, 200);
            this.NomineeGridControl.TabIndex = 29;
            this.NomineeGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.NomineeGridView});
            // 
            // NomineeGridView
            // 
            this.NomineeGridView.GridControl = this.NomineeGridControl;
            this.NomineeGridView.Name = "NomineeGridView";
            this.NomineeGridView.OptionsBehavior.Editable = false;
            this.NomineeGridView.OptionsView.ColumnAutoWidth = false;
            this.NomineeGridView.OptionsView.ShowGroupPanel = false;
            // 
            // OCDSLNomineeAddressView
            // 
            this.Controls.Add(this.NomineeGridControl);
            this.Controls.Add(this.EditorsPanelControl);
            this.Name = "OCDSLNomineeAddressView";
            this.Size = new System.Drawing.Size(1000, 388);
            ((System.ComponentModel.ISupportInitialize)(this.NomineeGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NomineeGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NomRegNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CountryText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StateText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PincodeText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CityText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Address3Text.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Address2Text.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Address1Text.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SharePerText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PANNoText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DOBDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RelationText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NomineeNameText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShowData.Properties)).EndInit();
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
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        public DevExpress.XtraEditors.LookUpEdit ShowData;
        public Dravonix.Desktop.Controls.OTextEdit NomineeNameText;
        public Dravonix.Desktop.Controls.OTextEdit RelationText;
        public Dravonix.Desktop.Controls.ODateEdit DOBDate;
        public Dravonix.Desktop.Controls.OTextEdit PANNoText;
        public Dravonix.Desktop.Controls.OTextEdit SharePerText;
        public Dravonix.Desktop.Controls.OTextEdit Address1Text;
        public Dravonix.Desktop.Controls.OTextEdit Address2Text;
        public Dravonix.Desktop.Controls.OTextEdit Address3Text;
        public Dravonix.Desktop.Controls.OTextEdit CityText;
        public Dravonix.Desktop.Controls.OTextEdit PincodeText;
        public Dravonix.Desktop.Controls.OTextEdit StateText;
        public Dravonix.Desktop.Controls.OTextEdit CountryText;
        public Dravonix.Desktop.Controls.OTextEdit NomRegNo;
        public DevExpress.XtraGrid.GridControl NomineeGridControl;
        public DevExpress.XtraGrid.Views.Grid.GridView NomineeGridView;
    }
}
