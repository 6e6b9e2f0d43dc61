namespace Dravonix.Desktop.Controls.CDSLControls
{
    partial class OCDSLBankDetailView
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
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.ShowData = new DevExpress.XtraEditors.LookUpEdit();
            this.BankIDText = new Dravonix.Desktop.Controls.OTextEdit();
            this.ActiveCheckBoxText = new DevExpress.XtraEditors.CheckEdit();
            this.AccountTypeText = new Dravonix.Desktop.Controls.OTextEdit();
            this.CustomerID = new Dravonix.Desktop.Controls.OTextEdit();
            this.BankNameText = new Dravonix.Desktop.Controls.OTextEdit();
            this.ChequePrintNameText = new Dravonix.Desktop.Controls.OTextEdit();
            this.IFSCText = new Dravonix.Desktop.Controls.OTextEdit();
            this.MICRCodeText = new Dravonix.Desktop.Controls.OTextEdit();
            this.AddressLine1Text = new Dravonix.Desktop.Controls.OTextEdit();
            this.AddressLine2Text = new Dravonix.Desktop.Controls.OTextEdit();
            this.AddressLine3Text = new Dravonix.Desktop.Controls.OTextEdit();
            this.PincodeText = new Dravonix.Desktop.Controls.OTextEdit();
            this.StateText = new Dravonix.Desktop.Controls.OTextEdit();
            this.OtherStateText = new Dravonix.Desktop.Controls.OTextEdit();
            this.CountryText = new Dravonix.Desktop.Controls.OTextEdit();
            this.AutoDebit = new DevExpress.XtraEditors.CheckEdit();
            this.UMRN = new Dravonix.Desktop.Controls.OTextEdit();
            this.StartDate = new Dravonix.Desktop.Controls.ODateEdit();
            this.Limit = new Dravonix.Desktop.Controls.ONumberEdit();
            this.UntilCancel = new DevExpress.XtraEditors.CheckEdit();
            this.Frequency = new Dravonix.Desktop.Controls.OTextEdit();
            this.Status = new Dravonix.Desktop.Controls.OTextEdit();
            this.ACHCustomerIDText = new Dravonix.Desktop.Controls.OTextEdit();
            this.ACHBankAccountNoText = new Dravonix.Desktop.Controls.OTextEdit();
            this.ACHBankNameText = new Dravonix.Desktop.Controls.OTextEdit();
            this.ACHBankIFSCText = new Dravonix.Desktop.Controls.OTextEdit();
            this.RejectionReasonText = new Dravonix.Desktop.Controls.OTextEdit();
            this.BankGridControl = new DevExpress.XtraGrid.GridControl();
            this.BankGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.EditorsPanelControl)).BeginInit();
            this.EditorsPanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ShowData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BankIDText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ActiveCheckBoxText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccountTypeText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CustomerID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BankNameText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChequePrintNameText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IFSCText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MICRCodeText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddressLine1Text.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddressLine2Text.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddressLine3Text.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PincodeText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StateText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OtherStateText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CountryText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AutoDebit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UMRN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Limit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UntilCancel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Frequency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Status.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ACHCustomerIDText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ACHBankAccountNoText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ACHBankNameText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ACHBankIFSCText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RejectionReasonText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BankGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BankGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // EditorsPanelControl
            // 
            this.EditorsPanelControl.Controls.Add(this.labelControl1);
            this.EditorsPanelControl.Controls.Add(this.ShowData);
            this.EditorsPanelControl.Controls.Add(this.labelControl2);
            this.EditorsPanelControl.Controls.Add(this.BankIDText);
            this.EditorsPanelControl.Controls.Add(this.ActiveCheckBoxText);
            this.EditorsPanelControl.Controls.Add(this.labelControl3);
            this.EditorsPanelControl.Controls.Add(this.AccountTypeText);
            this.EditorsPanelControl.Controls.Add(this.labelControl4);
            this.EditorsPanelControl.Controls.Add(this.CustomerID);
            this.EditorsPanelControl.Controls.Add(this.labelControl5);
            this.EditorsPanelControl.Controls.Add(this.BankNameText);
            this.EditorsPanelControl.Controls.Add(this.labelControl6);
            this.EditorsPanelControl.Controls.Add(this.ChequePrintNameText);
            this.EditorsPanelControl.Controls.Add(this.labelControl7);
            this.EditorsPanelControl.Controls.Add(this.IFSCText);
            this.EditorsPanelControl.Controls.Add(this.labelControl8);
            this.EditorsPanelControl.Controls.Add(this.MICRCodeText);
            this.EditorsPanelControl.Controls.Add(this.labelControl9);
            this.EditorsPanelControl.Controls.Add(this.AddressLine1Text);
            this.EditorsPanelControl.Controls.Add(this.labelControl10);
            this.EditorsPanelControl.Controls.Add(this.AddressLine2Text);
            this.EditorsPanelControl.Controls.Add(this.labelControl11);
            this.EditorsPanelControl.Controls.Add(this.AddressLine3Text);
            this.EditorsPanelControl.Controls.Add(this.labelControl12);
            this.EditorsPanelControl.Controls.Add(this.PincodeText);
            this.EditorsPanelControl.Controls.Add(this.labelControl13);
            this.EditorsPanelControl.Controls.Add(this.StateText);
            this.EditorsPanelControl.Controls.Add(this.labelControl14);
            this.EditorsPanelControl.Controls.Add(this.OtherStateText);
            this.EditorsPanelControl.Controls.Add(this.labelControl15);
            this.EditorsPanelControl.Controls.Add(this.CountryText);
            this.EditorsPanelControl.Controls.Add(this.AutoDebit);
            this.EditorsPanelControl.Controls.Add(this.labelControl16);
            this.EditorsPanelControl.Controls.Add(this.UMRN);
            this.EditorsPanelControl.Controls.Add(this.labelControl17);
            this.EditorsPanelControl.Controls.Add(this.StartDate);
            this.EditorsPanelControl.Controls.Add(this.labelControl18);
            this.EditorsPanelControl.Controls.Add(this.Limit);
            this.EditorsPanelControl.Controls.Add(this.UntilCancel);
            this.EditorsPanelControl.Controls.Add(this.labelControl19);
            this.EditorsPanelControl.Controls.Add(this.Frequency);
            this.EditorsPanelControl.Controls.Add(this.labelControl20);
            this.EditorsPanelControl.Controls.Add(this.Status);
            this.EditorsPanelControl.Controls.Add(this.labelControl21);
            this.EditorsPanelControl.Controls.Add(this.ACHCustomerIDText);
            this.EditorsPanelControl.Controls.Add(this.labelControl22);
            this.EditorsPanelControl.Controls.Add(this.ACHBankAccountNoText);
            this.EditorsPanelControl.Controls.Add(this.labelControl23);
            this.EditorsPanelControl.Controls.Add(this.ACHBankNameText);
            this.EditorsPanelControl.Controls.Add(this.labelControl24);
            this.EditorsPanelControl.Controls.Add(this.ACHBankIFSCText);
            this.EditorsPanelControl.Controls.Add(this.labelControl25);
            this.EditorsPanelControl.Controls.Add(this.RejectionReasonText);
            this.EditorsPanelControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.EditorsPanelControl.Location = new System.Drawing.Point(0, 0);
            this.EditorsPanelControl.Name = "EditorsPanelControl";
            this.EditorsPanelControl.Size = new System.Drawing.Size(1000, 278);
            this.EditorsPanelControl.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(10, 13);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(114, 13);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "Bank Account";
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
            this.labelControl2.Text = "Bank ID";
            // 
            // BankIDText
            // 
            this.BankIDText.Location = new System.Drawing.Point(460, 10);
            this.BankIDText.Name = "BankIDText";
            this.BankIDText.Size = new System.Drawing.Size(190, 20);
            this.BankIDText.TabIndex = 4;
            // 
            // ActiveCheckBoxText
            // 
            this.ActiveCheckBoxText.Location = new System.Drawing.Point(790, 10);
            this.ActiveCheckBoxText.Name = "ActiveCheckBoxText";
            this.ActiveCheckBoxText.Properties.Caption = "Primary";
            this.ActiveCheckBoxText.Properties.ValueChecked = "Y";
            this.ActiveCheckBoxText.Properties.ValueUnchecked = "N";
            this.ActiveCheckBoxText.Size = new System.Drawing.Size(190, 20);
            this.ActiveCheckBoxText.TabIndex = 5;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(10, 39);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(114, 13);
            this.labelControl3.TabIndex = 6;
            this.labelControl3.Text = "Account Type";
            // 
            // AccountTypeText
            // 
            this.AccountTypeText.Location = new System.Drawing.Point(130, 36);
            this.AccountTypeText.Name = "AccountTypeText";
            this.AccountTypeText.Size = new System.Drawing.Size(190, 20);
            this.AccountTypeText.TabIndex = 7;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(340, 39);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(114, 13);
            this.labelControl4.TabIndex = 8;
            this.labelControl4.Text = "Customer ID";
            // 
            // CustomerID
            // 
            this.CustomerID.Location = new System.Drawing.Point(460, 36);
            this.CustomerID.Name = "CustomerID";
            this.CustomerID.Size = new System.Drawing.Size(190, 20);
            this.CustomerID.TabIndex = 9;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(670, 39);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(114, 13);
            this.labelControl5.TabIndex = 10;
            this.labelControl5.Text = "Bank Name";
            // 
            // BankNameText
            // 
            this.BankNameText.Location = new System.Drawing.Point(790, 36);
            this.BankNameText.Name = "BankNameText";
            this.BankNameText.Size = new System.Drawing.Size(190, 20);
            this.BankNameText.TabIndex = 11;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(10, 65);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(114, 13);
            this.labelControl6.TabIndex = 12;
            this.labelControl6.Text = "Cheque Print Name";
            // 
            // ChequePrintNameText
            // 
            this.ChequePrintNameText.Location = new System.Drawing.Point(130, 62);
            this.ChequePrintNameText.Name = "ChequePrintNameText";
            this.ChequePrintNameText.Size = new System.Drawing.Size(190, 20);
            this.ChequePrintNameText.TabIndex = 13;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(340, 65);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(114, 13);
            this.labelControl7.TabIndex = 14;
            this.labelControl7.Text = "IFSC";
            // 
            // IFSCText
            // 
            this.IFSCText.Location = new System.Drawing.Point(460, 62);
            this.IFSCText.Name = "IFSCText";
            this.IFSCText.Size = new System.Drawing.Size(190, 20);
            this.IFSCText.TabIndex = 15;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(670, 65);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(114, 13);
            this.labelControl8.TabIndex = 16;
            this.labelControl8.Text = "MICR";
            // 
            // MICRCodeText
            // 
            this.MICRCodeText.Location = new System.Drawing.Point(790, 62);
            this.MICRCodeText.Name = "MICRCodeText";
            this.MICRCodeText.Size = new System.Drawing.Size(190, 20);
            this.MICRCodeText.TabIndex = 17;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(10, 91);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(114, 13);
            this.labelControl9.TabIndex = 18;
            this.labelControl9.Text = "Address Line 1";
            // 
            // AddressLine1Text
            // 
            this.AddressLine1Text.Location = new System.Drawing.Point(130, 88);
            this.AddressLine1Text.Name = "AddressLine1Text";
            this.AddressLine1Text.Size = new System.Drawing.Size(190, 20);
            this.AddressLine1Text.TabIndex = 19;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(340, 91);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(114, 13);
            this.labelControl10.TabIndex = 20;
            this.labelControl10.Text = "Address Line 2";
            // 
            // AddressLine2Text
            // 
            this.AddressLine2Text.Location = new System.Drawing.Point(460, 88);
            this.AddressLine2Text.Name = "AddressLine2Text";
            this.AddressLine2Text.Size = new System.Drawing.Size(190, 20);
            this.AddressLine2Text.TabIndex = 21;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(670, 91);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(114, 13);
            this.labelControl11.TabIndex = 22;
            this.labelControl11.Text = "Address Line 3";
            // 
            // AddressLine3Text
            // 
            this.AddressLine3Text.Location = new System.Drawing.Point(790, 88);
            this.AddressLine3Text.Name = "AddressLine3Text";
            this.AddressLine3Text.Size = new System.Drawing.Size(190, 20);
            this.AddressLine3Text.TabIndex = 23;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(10, 117);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(114, 13);
            this.labelControl12.TabIndex = 24;
            this.labelControl12.Text = "Pincode";
            // 
            // PincodeText
            // 
            this.PincodeText.Location = new System.Drawing.Point(130, 114);
            this.PincodeText.Name = "PincodeText";
            this.PincodeText.Size = new System.Drawing.Size(190, 20);
            this.PincodeText.TabIndex = 25;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(340, 117);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(114, 13);
            this.labelControl13.TabIndex = 26;
            this.labelControl13.Text = "State";
            // 
            // StateText
            // 
            this.StateText.Location = new System.Drawing.Point(460, 114);
            this.StateText.Name = "StateText";
            this.StateText.Size = new System.Drawing.Size(190, 20);
            this.StateText.TabIndex = 27;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(670, 117);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(114, 13);
            this.labelControl14.TabIndex = 28;
            this.labelControl14.Text = "Other State";
            // 
            // OtherStateText
            // 
            this.OtherStateText.Location = new System.Drawing.Point(790, 114);
            this.OtherStateText.Name = "OtherStateText";
            this.OtherStateText.Size = new System.Drawing.Size(190, 20);
            this.OtherStateText.TabIndex = 29;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(10, 143);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(114, 13);
            this.labelControl15.TabIndex = 30;
            this.labelControl15.Text = "Country";
            // 
            // CountryText
            // 
            this.CountryText.Location = new System.Drawing.Point(130, 140);
            this.CountryText.Name = "CountryText";
            this.CountryText.Size = new System.Drawing.Size(190, 20);
            this.CountryText.TabIndex = 31;
            // 
            // AutoDebit
            // 
            this.AutoDebit.Location = new System.Drawing.Point(460, 140);
            this.AutoDebit.Name = "AutoDebit";
            this.AutoDebit.Properties.Caption = "Auto Debit";
            this.AutoDebit.Properties.ValueChecked = "Y";
            this.AutoDebit.Properties.ValueUnchecked = "N";
            this.AutoDebit.Size = new System.Drawing.Size(190, 20);
            this.AutoDebit.TabIndex = 32;
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(670, 143);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(114, 13);
            this.labelControl16.TabIndex = 33;
            this.labelControl16.Text = "UMRN";
            // 
            // UMRN
            // 
            this.UMRN.Location = new System.Drawing.Point(790, 140);
            this.UMRN.Name = "UMRN";
            this.UMRN.Size = new System.Drawing.Size(190, 20);
            this.UMRN.TabIndex = 34;
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(10, 169);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(114, 13);
            this.labelControl17.TabIndex = 35;
            this.labelControl17.Text = "ECS Start Date";
            // 
            // StartDate
            // 
            this.StartDate.Location = new System.Drawing.Point(130, 166);
            this.StartDate.Name = "StartDate";
            this.StartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.StartDate.Size = new System.Drawing.Size(190, 20);
            this.StartDate.TabIndex = 36;
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(340, 169);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(114, 13);
            this.labelControl18.TabIndex = 37;
            this.labelControl18.Text = "ECS Limit";
            // 
            // Limit
            // 
            this.Limit.Location = new System.Drawing.Point(460, 166);
            this.Limit.Name = "Limit";
            this.Limit.Size = new System.Drawing.Size(190, 20);
            this.Limit.TabIndex = 38;
            // 
            // UntilCancel
            // 
            this.UntilCancel.Location = new System.Drawing.Point(790, 166);
            this.UntilCancel.Name = "UntilCancel";
            this.UntilCancel.Properties.Caption = "Until Cancel";
            this.UntilCancel.Properties.ValueChecked = "Y";
            this.UntilCancel.Properties.ValueUnchecked = "N";
            this.UntilCancel.Size = new System.Drawing.Size(190, 20);
            this.UntilCancel.TabIndex = 39;
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(10, 195);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(114, 13);
            this.labelControl19.TabIndex = 40;
            this.labelControl19.Text = "ECS Frequency";
            // 
            // Frequency
            // 
            this.Frequency.Location = new System.Drawing.Point(130, 192);
            this.Frequency.Name = "Frequency";
            this.Frequency.Size = new System.Drawing.Size(190, 20);
            this.Frequency.TabIndex = 41;
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(340, 195);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(114, 13);
            this.labelControl20.TabIndex = 42;
            this.labelControl20.Text = "ECS Status";
            // 
            // Status
            // 
            this.Status.Location = new System.Drawing.Point(460, 192);
            this.Status.Name = "Status";
            this.Status.Size = new System.Drawing.Size(190, 20);
            this.Status.TabIndex = 43;
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(670, 195);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(114, 13);
            this.labelControl21.TabIndex = 44;
            this.labelControl21.Text = "ACH Customer ID";
            // 
            // ACHCustomerIDText
            // 
            this.ACHCustomerIDText.Location = new System.Drawing.Point(790, 192);
            this.ACHCustomerIDText.Name = "ACHCustomerIDText";
            this.ACHCustomerIDText.Size = new System.Drawing.Size(190, 20);
            this.ACHCustomerIDText.TabIndex = 45;
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(10, 221);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(114, 13);
            this.labelControl22.TabIndex = 46;
            this.labelControl22.Text = "ACH Account No";
            // 
            // ACHBankAccountNoText
            // 
            this.ACHBankAccountNoText.Location = new System.Drawing.Point(130, 218);
            this.ACHBankAccountNoText.Name = "ACHBankAccountNoText";
            this.ACHBankAccountNoText.Size = new System.Drawing.Size(190, 20);
            this.ACHBankAccountNoText.TabIndex = 47;
            // 
            // labelControl23
            // 
            this.labelControl23.Location = new System.Drawing.Point(340, 221);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(114, 13);
            this.labelControl23.TabIndex = 48;
            this.labelControl23.Text = "ACH Bank Name";
            // 
            // ACHBankNameText
            // 
            this.ACHBankNameText.Location = new System.Drawing.Point(460, 218);
            this.ACHBankNameText.Name = "ACHBankNameText";
            this.ACHBankNameText.Size = new System.Drawing.Size(190, 20);
            this.ACHBankNameText.TabIndex = 49;
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new System.Drawing.Point(670, 221);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(114, 13);
            this.labelControl24.TabIndex = 50;
            this.labelControl24.Text = "ACH Bank IFSC";
            // 
            // ACHBankIFSCText
            // 
            this.ACHBankIFSCText.Location = new System.Drawing.Point(790, 218);
            this.ACHBankIFSCText.Name = "ACHBankIFSCText";
            this.ACHBankIFSCText.Size = new System.Drawing.Size(190, 20);
            this.ACHBankIFSCText.TabIndex = 51;
            // 
            // labelControl25
            // 
            this.labelControl25.Location = new System.Drawing.Point(10, 247);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(114, 13);
            this.labelControl25.TabIndex = 52;
            this.labelControl25.Text = "Rejection Reason";
            // 
            // RejectionReasonText
            // 
            this.RejectionReasonText.Location = new System.Drawing.Point(130, 244);
            this.RejectionReasonText.Name = "RejectionReasonText";
            this.RejectionReasonText.Size = new System.Drawing.Size(190, 20);
            this.RejectionReasonText.TabIndex = 53;
            // 
            // BankGridControl
            // 
            this.BankGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BankGridControl.Location = new System.Drawing.Point(0, 0);
            this.BankGridControl.MainView = this.BankGridView;
            this.BankGridControl.Name = "BankGridControl";
            this.BankGridControl.Size = new System.Drawing.Size(1000, 200);
            this.BankGridControl.TabIndex = 54;
            this.BankGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.BankGridView});
            // 
            // BankGridView
            // 
            this.BankGridView.GridControl = this.BankGridControl;
            this.BankGridView.Name = "BankGridView";
            this.BankGridView.OptionsBehavior.Editable = false;
            this.BankGridView.OptionsView.ColumnAutoWidth = false;
            this.BankGridView.OptionsView.ShowGroupPanel = false;
            // 
            // OCDSLBankDetailView
            // 
            this.Controls.Add(this.BankGridControl);
            this.Controls.Add(this.EditorsPanelControl);
            this.Name = "OCDSLBankDetailView";
            this.Size = new System.Drawing.Size(1000, 518);
            ((System.ComponentModel.ISupportInitialize)(this.BankGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BankGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RejectionReasonText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ACHBankIFSCText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ACHBankNameText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ACHBankAccountNoText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ACHCustomerIDText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Status.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Frequency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UntilCancel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Limit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UMRN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AutoDebit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CountryText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OtherStateText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StateText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PincodeText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddressLine3Text.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddressLine2Text.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddressLine1Text.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MICRCodeText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IFSCText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChequePrintNameText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BankNameText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CustomerID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccountTypeText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ActiveCheckBoxText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BankIDText.Properties)).EndInit();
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
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        public DevExpress.XtraEditors.LookUpEdit ShowData;
        public Dravonix.Desktop.Controls.OTextEdit BankIDText;
        public DevExpress.XtraEditors.CheckEdit ActiveCheckBoxText;
        public Dravonix.Desktop.Controls.OTextEdit AccountTypeText;
        public Dravonix.Desktop.Controls.OTextEdit CustomerID;
        public Dravonix.Desktop.Controls.OTextEdit BankNameText;
        public Dravonix.Desktop.Controls.OTextEdit ChequePrintNameText;
        public Dravonix.Desktop.Controls.OTextEdit IFSCText;
        public Dravonix.Desktop.Controls.OTextEdit MICRCodeText;
        public Dravonix.Desktop.Controls.OTextEdit AddressLine1Text;
        public Dravonix.Desktop.Controls.OTextEdit AddressLine2Text;
        public Dravonix.Desktop.Controls.OTextEdit AddressLine3Text;
        public Dravonix.Desktop.Controls.OTextEdit PincodeText;
        public Dravonix.Desktop.Controls.OTextEdit StateText;
        public Dravonix.Desktop.Controls.OTextEdit OtherStateText;
        public Dravonix.Desktop.Controls.OTextEdit CountryText;
        public DevExpress.XtraEditors.CheckEdit AutoDebit;
        public Dravonix.Desktop.Controls.OTextEdit UMRN;
        public Dravonix.Desktop.Controls.ODateEdit StartDate;
        public Dravonix.Desktop.Controls.ONumberEdit Limit;
        public DevExpress.XtraEditors.CheckEdit UntilCancel;
        public Dravonix.Desktop.Controls.OTextEdit Frequency;
        public Dravonix.Desktop.Controls.OTextEdit Status;
        public Dravonix.Desktop.Controls.OTextEdit ACHCustomerIDText;
        public Dravonix.Desktop.Controls.OTextEdit ACHBankAccountNoText;
        public Dravonix.Desktop.Controls.OTextEdit ACHBankNameText;
        public Dravonix.Desktop.Controls.OTextEdit ACHBankIFSCText;
        public Dravonix.Desktop.Controls.OTextEdit RejectionReasonText;
        public DevExpress.XtraGrid.GridControl BankGridControl;
        public DevExpress.XtraGrid.Views.Grid.GridView BankGridView;
    }
}
