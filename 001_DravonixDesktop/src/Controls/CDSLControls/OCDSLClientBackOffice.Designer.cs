namespace Dravonix.Desktop.Controls.CDSLControls
{
    partial class OCDSLClientBackOffice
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
            this.CKYCRefNo = new Dravonix.Desktop.Controls.OTextEdit();
            this.KYCEReferenceNo = new Dravonix.Desktop.Controls.OTextEdit();
            this.RiskCategory = new Dravonix.Desktop.Controls.OTextEdit();
            this.TradingBOCode = new Dravonix.Desktop.Controls.OTextEdit();
            this.UPIID = new Dravonix.Desktop.Controls.OTextEdit();
            this.GSTRegistrationNo = new Dravonix.Desktop.Controls.OTextEdit();
            this.GSTRegistrationDate = new Dravonix.Desktop.Controls.ODateEdit();
            this.SlabID = new Dravonix.Desktop.Controls.OTextEdit();
            this.AMCStartDate = new Dravonix.Desktop.Controls.ODateEdit();
            this.ClientBackOffStatus = new Dravonix.Desktop.Controls.OTextEdit();
            this.Remark = new Dravonix.Desktop.Controls.OTextEdit();
            this.KRAStatus = new Dravonix.Desktop.Controls.OTextEdit();
            this.BillType = new Dravonix.Desktop.Controls.OTextEdit();
            this.DISBookReq = new DevExpress.XtraEditors.CheckEdit();
            this.BalanceTransferFlag = new DevExpress.XtraEditors.CheckEdit();
            this.BSDAFlag = new DevExpress.XtraEditors.CheckEdit();
            this.BSDANegFlag = new DevExpress.XtraEditors.CheckEdit();
            this.IntroCommissionEnable = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.EditorsPanelControl)).BeginInit();
            this.EditorsPanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CKYCRefNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KYCEReferenceNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RiskCategory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TradingBOCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UPIID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GSTRegistrationNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GSTRegistrationDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SlabID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AMCStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientBackOffStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Remark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KRAStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BillType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DISBookReq.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BalanceTransferFlag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSDAFlag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSDANegFlag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IntroCommissionEnable.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // EditorsPanelControl
            // 
            this.EditorsPanelControl.Controls.Add(this.labelControl1);
            this.EditorsPanelControl.Controls.Add(this.CKYCRefNo);
            this.EditorsPanelControl.Controls.Add(this.labelControl2);
            this.EditorsPanelControl.Controls.Add(this.KYCEReferenceNo);
            this.EditorsPanelControl.Controls.Add(this.labelControl3);
            this.EditorsPanelControl.Controls.Add(this.RiskCategory);
            this.EditorsPanelControl.Controls.Add(this.labelControl4);
            this.EditorsPanelControl.Controls.Add(this.TradingBOCode);
            this.EditorsPanelControl.Controls.Add(this.labelControl5);
            this.EditorsPanelControl.Controls.Add(this.UPIID);
            this.EditorsPanelControl.Controls.Add(this.labelControl6);
            this.EditorsPanelControl.Controls.Add(this.GSTRegistrationNo);
            this.EditorsPanelControl.Controls.Add(this.labelControl7);
            this.EditorsPanelControl.Controls.Add(this.GSTRegistrationDate);
            this.EditorsPanelControl.Controls.Add(this.labelControl8);
            this.EditorsPanelControl.Controls.Add(this.SlabID);
            this.EditorsPanelControl.Controls.Add(this.labelControl9);
            this.EditorsPanelControl.Controls.Add(this.AMCStartDate);
            this.EditorsPanelControl.Controls.Add(this.labelControl10);
            this.EditorsPanelControl.Controls.Add(this.ClientBackOffStatus);
            this.EditorsPanelControl.Controls.Add(this.labelControl11);
            this.EditorsPanelControl.Controls.Add(this.Remark);
            this.EditorsPanelControl.Controls.Add(this.labelControl12);
            this.EditorsPanelControl.Controls.Add(this.KRAStatus);
            this.EditorsPanelControl.Controls.Add(this.labelControl13);
            this.EditorsPanelControl.Controls.Add(this.BillType);
            this.EditorsPanelControl.Controls.Add(this.DISBookReq);
            this.EditorsPanelControl.Controls.Add(this.BalanceTransferFlag);
            this.EditorsPanelControl.Controls.Add(this.BSDAFlag);
            this.EditorsPanelControl.Controls.Add(this.BSDANegFlag);
            this.EditorsPanelControl.Controls.Add(this.IntroCommissionEnable);
            this.EditorsPanelControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EditorsPanelControl.Location = new System.Drawing.Point(0, 0);
            this.EditorsPanelControl.Name = "EditorsPanelControl";
            this.EditorsPanelControl.Size = new System.Drawing.Size(1000, 174);
            this.EditorsPanelControl.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(10, 13);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(114, 13);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "CKYC Ref No";
            // 
            // CKYCRefNo
            // 
            this.CKYCRefNo.Location = new System.Drawing.Point(130, 10);
            this.CKYCRefNo.Name = "CKYCRefNo";
            this.CKYCRefNo.Size = new System.Drawing.Size(190, 20);
            this.CKYCRefNo.TabIndex = 2;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(340, 13);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(114, 13);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "KYC Ref No";
            // 
            // KYCEReferenceNo
            // 
            this.KYCEReferenceNo.Location = new System.Drawing.Point(460, 10);
            this.KYCEReferenceNo.Name = "KYCEReferenceNo";
            this.KYCEReferenceNo.Size = new System.Drawing.Size(190, 20);
            this.KYCEReferenceNo.TabIndex = 4;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(670, 13);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(114, 13);
            this.labelControl3.TabIndex = 5;
            this.labelControl3.Text = "Risk Category";
            // 
            // RiskCategory
            // 
            this.RiskCategory.Location = new System.Drawing.Point(790, 10);
            this.RiskCategory.Name = "RiskCategory";
            this.RiskCategory.Size = new System.Drawing.Size(190, 20);
            this.RiskCategory.TabIndex = 6;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(10, 39);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(114, 13);
            this.labelControl4.TabIndex = 7;
            this.labelControl4.Text = "Trading BO Code";
            // 
            // TradingBOCode
            // 
            this.TradingBOCode.Location = new System.Drawing.Point(130, 36);
            this.TradingBOCode.Name = "TradingBOCode";
            this.TradingBOCode.Size = new System.Drawing.Size(190, 20);
            this.TradingBOCode.TabIndex = 8;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(340, 39);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(114, 13);
            this.labelControl5.TabIndex = 9;
            this.labelControl5.Text = "UPI ID";
            // 
            // UPIID
            // 
            this.UPIID.Location = new System.Drawing.Point(460, 36);
            this.UPIID.Name = "UPIID";
            this.UPIID.Size = new System.Drawing.Size(190, 20);
            this.UPIID.TabIndex = 10;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(670, 39);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(114, 13);
            this.labelControl6.TabIndex = 11;
            this.labelControl6.Text = "GST Reg. No";
            // 
            // GSTRegistrationNo
            // 
            this.GSTRegistrationNo.Location = new System.Drawing.Point(790, 36);
            this.GSTRegistrationNo.Name = "GSTRegistrationNo";
            this.GSTRegistrationNo.Size = new System.Drawing.Size(190, 20);
            this.GSTRegistrationNo.TabIndex = 12;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(10, 65);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(114, 13);
            this.labelControl7.TabIndex = 13;
            this.labelControl7.Text = "GST Reg. Date";
            // 
            // GSTRegistrationDate
            // 
            this.GSTRegistrationDate.Location = new System.Drawing.Point(130, 62);
            this.GSTRegistrationDate.Name = "GSTRegistrationDate";
            this.GSTRegistrationDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.GSTRegistrationDate.Size = new System.Drawing.Size(190, 20);
            this.GSTRegistrationDate.TabIndex = 14;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(340, 65);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(114, 13);
            this.labelControl8.TabIndex = 15;
            this.labelControl8.Text = "Slab ID";
            // 
            // SlabID
            // 
            this.SlabID.Location = new System.Drawing.Point(460, 62);
            this.SlabID.Name = "SlabID";
            this.SlabID.Size = new System.Drawing.Size(190, 20);
            this.SlabID.TabIndex = 16;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(670, 65);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(114, 13);
            this.labelControl9.TabIndex = 17;
            this.labelControl9.Text = "AMC Start Date";
            // 
            // AMCStartDate
            // 
            this.AMCStartDate.Location = new System.Drawing.Point(790, 62);
            this.AMCStartDate.Name = "AMCStartDate";
            this.AMCStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.AMCStartDate.Size = new System.Drawing.Size(190, 20);
            this.AMCStartDate.TabIndex = 18;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(10, 91);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(114, 13);
            this.labelControl10.TabIndex = 19;
            this.labelControl10.Text = "Status";
            // 
            // ClientBackOffStatus
            // 
            this.ClientBackOffStatus.Location = new System.Drawing.Point(130, 88);
            this.ClientBackOffStatus.Name = "ClientBackOffStatus";
            this.ClientBackOffStatus.Size = new System.Drawing.Size(190, 20);
            this.ClientBackOffStatus.TabIndex = 20;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(340, 91);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(114, 13);
            this.labelControl11.TabIndex = 21;
            this.labelControl11.Text = "Remark";
            // 
            // Remark
            // 
            this.Remark.Location = new System.Drawing.Point(460, 88);
            this.Remark.Name = "Remark";
            this.Remark.Size = new System.Drawing.Size(190, 20);
            this.Remark.TabIndex = 22;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(670, 91);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(114, 13);
            this.labelControl12.TabIndex = 23;
            this.labelControl12.Text = "KRA Status";
            // 
            // KRAStatus
            // 
            this.KRAStatus.Location = new System.Drawing.Point(790, 88);
            this.KRAStatus.Name = "KRAStatus";
            this.KRAStatus.Size = new System.Drawing.Size(190, 20);
            this.KRAStatus.TabIndex = 24;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(10, 117);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(114, 13);
            this.labelControl13.TabIndex = 25;
            this.labelControl13.Text = "Bill Type";
            // 
            // BillType
            // 
            this.BillType.Location = new System.Drawing.Point(130, 114);
            this.BillType.Name = "BillType";
            this.BillType.Size = new System.Drawing.Size(190, 20);
            this.BillType.TabIndex = 26;
            // 
            // DISBookReq
            // 
            this.DISBookReq.Location = new System.Drawing.Point(460, 114);
            this.DISBookReq.Name = "DISBookReq";
            this.DISBookReq.Properties.Caption = "DIS Book Request";
            this.DISBookReq.Properties.ValueChecked = "Y";
            this.DISBookReq.Properties.ValueUnchecked = "N";
            this.DISBookReq.Size = new System.Drawing.Size(190, 20);
            this.DISBookReq.TabIndex = 27;
            // 
            // BalanceTransferFlag
            // 
            this.BalanceTransferFlag.Location = new System.Drawing.Point(790, 114);
            this.BalanceTransferFlag.Name = "BalanceTransferFlag";
            this.BalanceTransferFlag.Properties.Caption = "Balance Transfer";
            this.BalanceTransferFlag.Properties.ValueChecked = "Y";
            this.BalanceTransferFlag.Properties.ValueUnchecked = "N";
            this.BalanceTransferFlag.Size = new System.Drawing.Size(190, 20);
            this.BalanceTransferFlag.TabIndex = 28;
            // 
            // BSDAFlag
            // 
            this.BSDAFlag.Location = new System.Drawing.Point(130, 140);
            this.BSDAFlag.Name = "BSDAFlag";
            this.BSDAFlag.Properties.Caption = "BSDA";
            this.BSDAFlag.Properties.ValueChecked = "Y";
            this.BSDAFlag.Properties.ValueUnchecked = "N";
            this.BSDAFlag.Size = new System.Drawing.Size(190, 20);
            this.BSDAFlag.TabIndex = 29;
            // 
            // BSDANegFlag
            // 
            this.BSDANegFlag.Location = new System.Drawing.Point(460, 140);
            this.BSDANegFlag.Name = "BSDANegFlag";
            this.BSDANegFlag.Properties.Caption = "BSDA Negative";
            this.BSDANegFlag.Properties.ValueChecked = "Y";
            this.BSDANegFlag.Properties.ValueUnchecked = "N";
            this.BSDANegFlag.Size = new System.Drawing.Size(190, 20);
            this.BSDANegFlag.TabIndex = 30;
            // 
            // IntroCommissionEnable
            // 
            this.IntroCommissionEnable.Location = new System.Drawing.Point(790, 140);
            this.IntroCommissionEnable.Name = "IntroCommissionEnable";
            this.IntroCommissionEnable.Properties.Caption = "Intro Commission";
            this.IntroCommissionEnable.Properties.ValueChecked = "Y";
            this.IntroCommissionEnable.Properties.ValueUnchecked = "N";
            this.IntroCommissionEnable.Size = new System.Drawing.Size(190, 20);
            this.IntroCommissionEnable.TabIndex = 31;
            // 
            // OCDSLClientBackOffice
            // 
            this.Controls.Add(this.EditorsPanelControl);
            this.Name = "OCDSLClientBackOffice";
            this.Size = new System.Drawing.Size(1000, 174);
            ((System.ComponentModel.ISupportInitialize)(this.IntroCommissionEnable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSDANegFlag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSDAFlag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BalanceTransferFlag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DISBookReq.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BillType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KRAStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Remark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientBackOffStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AMCStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SlabID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GSTRegistrationDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GSTRegistrationNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UPIID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TradingBOCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RiskCategory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KYCEReferenceNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CKYCRefNo.Properties)).EndInit();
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
        public Dravonix.Desktop.Controls.OTextEdit CKYCRefNo;
        public Dravonix.Desktop.Controls.OTextEdit KYCEReferenceNo;
        public Dravonix.Desktop.Controls.OTextEdit RiskCategory;
        public Dravonix.Desktop.Controls.OTextEdit TradingBOCode;
        public Dravonix.Desktop.Controls.OTextEdit UPIID;
        public Dravonix.Desktop.Controls.OTextEdit GSTRegistrationNo;
        public Dravonix.Desktop.Controls.ODateEdit GSTRegistrationDate;
        public Dravonix.Desktop.Controls.OTextEdit SlabID;
        public Dravonix.Desktop.Controls.ODateEdit AMCStartDate;
        public Dravonix.Desktop.Controls.OTextEdit ClientBackOffStatus;
        public Dravonix.Desktop.Controls.OTextEdit Remark;
        public Dravonix.Desktop.Controls.OTextEdit KRAStatus;
        public Dravonix.Desktop.Controls.OTextEdit BillType;
        public DevExpress.XtraEditors.CheckEdit DISBookReq;
        public DevExpress.XtraEditors.CheckEdit BalanceTransferFlag;
        public DevExpress.XtraEditors.CheckEdit BSDAFlag;
        public DevExpress.XtraEditors.CheckEdit BSDANegFlag;
        public DevExpress.XtraEditors.CheckEdit IntroCommissionEnable;
    }
}
