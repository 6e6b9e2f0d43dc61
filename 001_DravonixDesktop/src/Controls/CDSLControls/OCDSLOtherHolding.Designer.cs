namespace Dravonix.Desktop.Controls.CDSLControls
{
    partial class OCDSLOtherHolding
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
            this.ShowData = new DevExpress.XtraEditors.LookUpEdit();
            this.NameText = new Dravonix.Desktop.Controls.OTextEdit();
            this.PANNoText = new Dravonix.Desktop.Controls.OTextEdit();
            this.DOBDate = new Dravonix.Desktop.Controls.ODateEdit();
            this.MobileText = new Dravonix.Desktop.Controls.OTextEdit();
            this.EmailText = new Dravonix.Desktop.Controls.OTextEdit();
            this.CKYCRefNo = new Dravonix.Desktop.Controls.OTextEdit();
            this.OtherHoldingGridControl = new DevExpress.XtraGrid.GridControl();
            this.OtherHoldingGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.EditorsPanelControl)).BeginInit();
            this.EditorsPanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ShowData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NameText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PANNoText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DOBDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MobileText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmailText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CKYCRefNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OtherHoldingGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OtherHoldingGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // EditorsPanelControl
            // 
            this.EditorsPanelControl.Controls.Add(this.labelControl1);
            this.EditorsPanelControl.Controls.Add(this.ShowData);
            this.EditorsPanelControl.Controls.Add(this.labelControl2);
            this.EditorsPanelControl.Controls.Add(this.NameText);
            this.EditorsPanelControl.Controls.Add(this.labelControl3);
            this.EditorsPanelControl.Controls.Add(this.PANNoText);
            this.EditorsPanelControl.Controls.Add(this.labelControl4);
            this.EditorsPanelControl.Controls.Add(this.DOBDate);
            this.EditorsPanelControl.Controls.Add(this.labelControl5);
            this.EditorsPanelControl.Controls.Add(this.MobileText);
            this.EditorsPanelControl.Controls.Add(this.labelControl6);
            this.EditorsPanelControl.Controls.Add(this.EmailText);
            this.EditorsPanelControl.Controls.Add(this.labelControl7);
            this.EditorsPanelControl.Controls.Add(this.CKYCRefNo);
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
            this.labelControl1.Text = "Holder";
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
            // NameText
            // 
            this.NameText.Location = new System.Drawing.Point(460, 10);
            this.NameText.Name = "NameText";
            this.NameText.Size = new System.Drawing.Size(190, 20);
            this.NameText.TabIndex = 4;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(670, 13);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(114, 13);
            this.labelControl3.TabIndex = 5;
            this.labelControl3.Text = "PAN No";
            // 
            // PANNoText
            // 
            this.PANNoText.Location = new System.Drawing.Point(790, 10);
            this.PANNoText.Name = "PANNoText";
            this.PANNoText.Size = new System.Drawing.Size(190, 20);
            this.PANNoText.TabIndex = 6;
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
            this.labelControl5.Text = "Mobile";
            // 
            // MobileText
            // 
            this.MobileText.Location = new System.Drawing.Point(460, 36);
            this.MobileText.Name = "MobileText";
            this.MobileText.Size = new System.Drawing.Size(190, 20);
            this.MobileText.TabIndex = 10;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(670, 39);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(114, 13);
            this.labelControl6.TabIndex = 11;
            this.labelControl6.Text = "Email";
            // 
            // EmailText
            // 
            this.EmailText.Location = new System.Drawing.Point(790, 36);
            this.EmailText.Name = "EmailText";
            this.EmailText.Size = new System.Drawing.Size(190, 20);
            this.EmailText.TabIndex = 12;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(10, 65);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(114, 13);
            this.labelControl7.TabIndex = 13;
            this.labelControl7.Text = "CKYC Ref No";
            // 
            // CKYCRefNo
            // 
            this.CKYCRefNo.Location = new System.Drawing.Point(130, 62);
            this.CKYCRefNo.Name = "CKYCRefNo";
            this.CKYCRefNo.Size = new System.Drawing.Size(190, 20);
            this.CKYCRefNo.TabIndex = 14;
            // 
            // OtherHoldingGridControl
            // 
            this.OtherHoldingGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.OtherHoldingGridControl.Location = new System.Drawing.Point(0, 0);
            this.OtherHoldingGridControl.MainView = this.OtherHoldingGridView;
            this.OtherHoldingGridControl.Name = "OtherHoldingGridControl";
            this.OtherHoldingGridControl.Size = new System.Drawing.Size(1000, 200);
            this.OtherHoldingGridControl.TabIndex = 15;
            this.OtherHoldingGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.OtherHoldingGridView});
            // 
            // OtherHoldingGridView
            // 
            this.OtherHoldingGridView.GridControl = this.OtherHoldingGridControl;
            this.OtherHoldingGridView.Name = "OtherHoldingGridView";
            this.OtherHoldingGridView.OptionsBehavior.Editable = false;
            this.OtherHoldingGridView.OptionsView.ColumnAutoWidth = false;
            this.OtherHoldingGridView.OptionsView.ShowGroupPanel = false;
            // 
            // OCDSLOtherHolding
            // 
            this.Controls.Add(this.OtherHoldingGridControl);
            this.Controls.Add(this.EditorsPanelControl);
            this.Name = "OCDSLOtherHolding";
            this.Size = new System.Drawing.Size(1000, 336);
            ((System.ComponentModel.ISupportInitialize)(this.OtherHoldingGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OtherHoldingGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CKYCRefNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmailText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MobileText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DOBDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PANNoText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NameText.Properties)).EndInit();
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
        public DevExpress.XtraEditors.LookUpEdit ShowData;
        public Dravonix.Desktop.Controls.OTextEdit NameText;
        public Dravonix.Desktop.Controls.OTextEdit PANNoText;
        public Dravonix.Desktop.Controls.ODateEdit DOBDate;
        public Dravonix.Desktop.Controls.OTextEdit MobileText;
        public Dravonix.Desktop.Controls.OTextEdit EmailText;
        public Dravonix.Desktop.Controls.OTextEdit CKYCRefNo;
        public DevExpress.XtraGrid.GridControl OtherHoldingGridControl;
        public DevExpress.XtraGrid.Views.Grid.GridView OtherHoldingGridView;
    }
}
