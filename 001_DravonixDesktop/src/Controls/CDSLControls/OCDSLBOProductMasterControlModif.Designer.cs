namespace Dravonix.Desktop.Controls.CDSLControls
{
    partial class OCDSLBOProductMasterControlModif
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
            this.BSDAFlag = new DevExpress.XtraEditors.CheckEdit();
            this.RGESSFlag = new DevExpress.XtraEditors.CheckEdit();
            this.PSIFlag = new DevExpress.XtraEditors.CheckEdit();
            this.ERDFlag = new DevExpress.XtraEditors.CheckEdit();
            this.ESFlag = new DevExpress.XtraEditors.CheckEdit();
            this.FAFlag = new DevExpress.XtraEditors.CheckEdit();
            this.ARFlag = new DevExpress.XtraEditors.CheckEdit();
            this.BSFlag = new DevExpress.XtraEditors.CheckEdit();
            this.ECSFlag = new DevExpress.XtraEditors.CheckEdit();
            this.ElectronicConformation = new DevExpress.XtraEditors.CheckEdit();
            this.CWFlag = new DevExpress.XtraEditors.CheckEdit();
            this.CASMode = new Dravonix.Desktop.Controls.OTextEdit();
            this.DPInternalRef = new Dravonix.Desktop.Controls.OTextEdit();
            this.Gender = new DevExpress.XtraEditors.LookUpEdit();
            this.Occupation = new DevExpress.XtraEditors.LookUpEdit();
            this.GeographicalCode = new Dravonix.Desktop.Controls.OTextEdit();
            this.EducationalCode = new Dravonix.Desktop.Controls.OTextEdit();
            this.AnnualIncome = new Dravonix.Desktop.Controls.OTextEdit();
            this.NationalityCode = new Dravonix.Desktop.Controls.OTextEdit();
            this.LanguageCode = new Dravonix.Desktop.Controls.OTextEdit();
            this.StaffCode = new Dravonix.Desktop.Controls.OTextEdit();
            this.StaffRelative = new Dravonix.Desktop.Controls.OTextEdit();
            this.TaxDeductSts = new Dravonix.Desktop.Controls.OTextEdit();
            this.GroupCode = new Dravonix.Desktop.Controls.OTextEdit();
            this.BOStaCycCode = new Dravonix.Desktop.Controls.OTextEdit();
            this.BOAccountOpeningSource = new Dravonix.Desktop.Controls.OTextEdit();
            this.ModeOfOperation = new Dravonix.Desktop.Controls.OTextEdit();
            this.CommPreference = new Dravonix.Desktop.Controls.OTextEdit();
            this.NomineeOptOut = new DevExpress.XtraEditors.CheckEdit();
            this.NomineeStatementFlag = new DevExpress.XtraEditors.CheckEdit();
            this.BSDAModReason = new Dravonix.Desktop.Controls.OTextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.EditorsPanelControl)).BeginInit();
            this.EditorsPanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BSDAFlag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RGESSFlag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PSIFlag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ERDFlag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ESFlag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FAFlag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ARFlag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSFlag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ECSFlag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ElectronicConformation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CWFlag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CASMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DPInternalRef.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Gender.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Occupation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GeographicalCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EducationalCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AnnualIncome.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NationalityCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LanguageCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StaffCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StaffRelative.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TaxDeductSts.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BOStaCycCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BOAccountOpeningSource.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModeOfOperation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommPreference.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NomineeOptOut.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NomineeStatementFlag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSDAModReason.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // EditorsPanelControl
            // 
            this.EditorsPanelControl.Controls.Add(this.BSDAFlag);
            this.EditorsPanelControl.Controls.Add(this.RGESSFlag);
            this.EditorsPanelControl.Controls.Add(this.PSIFlag);
            this.EditorsPanelControl.Controls.Add(this.ERDFlag);
            this.EditorsPanelControl.Controls.Add(this.ESFlag);
            this.EditorsPanelControl.Controls.Add(this.FAFlag);
            this.EditorsPanelControl.Controls.Add(this.ARFlag);
            this.EditorsPanelControl.Controls.Add(this.BSFlag);
            this.EditorsPanelControl.Controls.Add(this.ECSFlag);
            this.EditorsPanelControl.Controls.Add(this.ElectronicConformation);
            this.EditorsPanelControl.Controls.Add(this.CWFlag);
            this.EditorsPanelControl.Controls.Add(this.labelControl1);
            this.EditorsPanelControl.Controls.Add(this.CASMode);
            this.EditorsPanelControl.Controls.Add(this.labelControl2);
            this.EditorsPanelControl.Controls.Add(this.DPInternalRef);
            this.EditorsPanelControl.Controls.Add(this.labelControl3);
            this.EditorsPanelControl.Controls.Add(this.Gender);
            this.EditorsPanelControl.Controls.Add(this.labelControl4);
            this.EditorsPanelControl.Controls.Add(this.Occupation);
            this.EditorsPanelControl.Controls.Add(this.labelControl5);
            this.EditorsPanelControl.Controls.Add(this.GeographicalCode);
            this.EditorsPanelControl.Controls.Add(this.labelControl6);
            this.EditorsPanelControl.Controls.Add(this.EducationalCode);
            this.EditorsPanelControl.Controls.Add(this.labelControl7);
            this.EditorsPanelControl.Controls.Add(this.AnnualIncome);
            this.EditorsPanelControl.Controls.Add(this.labelControl8);
            this.EditorsPanelControl.Controls.Add(this.NationalityCode);
            this.EditorsPanelControl.Controls.Add(this.labelControl9);
            this.EditorsPanelControl.Controls.Add(this.LanguageCode);
            this.EditorsPanelControl.Controls.Add(this.labelControl10);
            this.EditorsPanelControl.Controls.Add(this.StaffCode);
            this.EditorsPanelControl.Controls.Add(this.labelControl11);
            this.EditorsPanelControl.Controls.Add(this.StaffRelative);
            this.EditorsPanelControl.Controls.Add(this.labelControl12);
            this.EditorsPanelControl.Controls.Add(this.TaxDeductSts);
            this.EditorsPanelControl.Controls.Add(this.labelControl13);
            this.EditorsPanelControl.Controls.Add(this.GroupCode);
            this.EditorsPanelControl.Controls.Add(this.labelControl14);
            this.EditorsPanelControl.Controls.Add(this.BOStaCycCode);
            this.EditorsPanelControl.Controls.Add(this.labelControl15);
            this.EditorsPanelControl.Controls.Add(this.BOAccountOpeningSource);
            this.EditorsPanelControl.Controls.Add(this.labelControl16);
            this.EditorsPanelControl.Controls.Add(this.ModeOfOperation);
            this.EditorsPanelControl.Controls.Add(this.labelControl17);
            this.EditorsPanelControl.Controls.Add(this.CommPreference);
            this.EditorsPanelControl.Controls.Add(this.NomineeOptOut);
            this.EditorsPanelControl.Controls.Add(this.NomineeStatementFlag);
            this.EditorsPanelControl.Controls.Add(this.labelControl18);
            this.EditorsPanelControl.Controls.Add(this.BSDAModReason);
            this.EditorsPanelControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EditorsPanelControl.Location = new System.Drawing.Point(0, 0);
            this.EditorsPanelControl.Name = "EditorsPanelControl";
            this.EditorsPanelControl.Size = new System.Drawing.Size(1000, 304);
            this.EditorsPanelControl.TabIndex = 0;
            // 
            // BSDAFlag
            // 
            this.BSDAFlag.Location = new System.Drawing.Point(130, 10);
            this.BSDAFlag.Name = "BSDAFlag";
            this.BSDAFlag.Properties.Caption = "BSDA";
            this.BSDAFlag.Properties.ValueChecked = "Y";
            this.BSDAFlag.Properties.ValueUnchecked = "N";
            this.BSDAFlag.Size = new System.Drawing.Size(190, 20);
            this.BSDAFlag.TabIndex = 1;
            // 
            // RGESSFlag
            // 
            this.RGESSFlag.Location = new System.Drawing.Point(460, 10);
            this.RGESSFlag.Name = "RGESSFlag";
            this.RGESSFlag.Properties.Caption = "RGESS";
            this.RGESSFlag.Properties.ValueChecked = "Y";
            this.RGESSFlag.Properties.ValueUnchecked = "N";
            this.RGESSFlag.Size = new System.Drawing.Size(190, 20);
            this.RGESSFlag.TabIndex = 2;
            // 
            // PSIFlag
            // 
            this.PSIFlag.Location = new System.Drawing.Point(790, 10);
            this.PSIFlag.Name = "PSIFlag";
            this.PSIFlag.Properties.Caption = "Pledge Standing Inst.";
            this.PSIFlag.Properties.ValueChecked = "Y";
            this.PSIFlag.Properties.ValueUnchecked = "N";
            this.PSIFlag.Size = new System.Drawing.Size(190, 20);
            this.PSIFlag.TabIndex = 3;
            // 
            // ERDFlag
            // 
            this.ERDFlag.Location = new System.Drawing.Point(130, 36);
            this.ERDFlag.Name = "ERDFlag";
            this.ERDFlag.Properties.Caption = "Email RTA Download";
            this.ERDFlag.Properties.ValueChecked = "Y";
            this.ERDFlag.Properties.ValueUnchecked = "N";
            this.ERDFlag.Size = new System.Drawing.Size(190, 20);
            this.ERDFlag.TabIndex = 4;
            // 
            // ESFlag
            // 
            this.ESFlag.Location = new System.Drawing.Point(460, 36);
            this.ESFlag.Name = "ESFlag";
            this.ESFlag.Properties.Caption = "Email Statement";
            this.ESFlag.Properties.ValueChecked = "Y";
            this.ESFlag.Properties.ValueUnchecked = "N";
            this.ESFlag.Size = new System.Drawing.Size(190, 20);
            this.ESFlag.TabIndex = 5;
            // 
            // FAFlag
            // 
            this.FAFlag.Location = new System.Drawing.Point(790, 36);
            this.FAFlag.Name = "FAFlag";
            this.FAFlag.Properties.Caption = "Family Account";
            this.FAFlag.Properties.ValueChecked = "Y";
            this.FAFlag.Properties.ValueUnchecked = "N";
            this.FAFlag.Size = new System.Drawing.Size(190, 20);
            this.FAFlag.TabIndex = 6;
            // 
            // ARFlag
            // 
            this.ARFlag.Location = new System.Drawing.Point(130, 62);
            this.ARFlag.Name = "ARFlag";
            this.ARFlag.Properties.Caption = "Annual Report";
            this.ARFlag.Properties.ValueChecked = "Y";
            this.ARFlag.Properties.ValueUnchecked = "N";
            this.ARFlag.Size = new System.Drawing.Size(190, 20);
            this.ARFlag.TabIndex = 7;
            // 
            // BSFlag
            // 
            this.BSFlag.Location = new System.Drawing.Point(460, 62);
            this.BSFlag.Name = "BSFlag";
            this.BSFlag.Properties.Caption = "BO Settlement";
            this.BSFlag.Properties.ValueChecked = "Y";
            this.BSFlag.Properties.ValueUnchecked = "N";
            this.BSFlag.Size = new System.Drawing.Size(190, 20);
            this.BSFlag.TabIndex = 8;
            // 
            // ECSFlag
            // 
            this.ECSFlag.Location = new System.Drawing.Point(790, 62);
            this.ECSFlag.Name = "ECSFlag";
            this.ECSFlag.Properties.Caption = "ECS";
            this.ECSFlag.Properties.ValueChecked = "Y";
            this.ECSFlag.Properties.ValueUnchecked = "N";
            this.ECSFlag.Size = new System.Drawing.Size(190, 20);
            this.ECSFlag.TabIndex = 9;
            // 
            // ElectronicConformation
            // 
            this.ElectronicConformation.Location = new System.Drawing.Point(130, 88);
            this.ElectronicConformation.Name = "ElectronicConformation";
            this.ElectronicConformation.Properties.Caption = "Electronic Confirmation";
            this.ElectronicConformation.Properties.ValueChecked = "Y";
            this.ElectronicConformation.Properties.ValueUnchecked = "N";
            this.ElectronicConformation.Size = new System.Drawing.Size(190, 20);
            this.ElectronicConformation.TabIndex = 10;
            // 
            // CWFlag
            // 
            this.CWFlag.Location = new System.Drawing.Point(460, 88);
            this.CWFlag.Name = "CWFlag";
            this.CWFlag.Properties.Caption = "Confirmation Waived";
            this.CWFlag.Properties.ValueChecked = "Y";
            this.CWFlag.Properties.ValueUnchecked = "N";
            this.CWFlag.Size = new System.Drawing.Size(190, 20);
            this.CWFlag.TabIndex = 11;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(670, 91);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(114, 13);
            this.labelControl1.TabIndex = 12;
            this.labelControl1.Text = "CAS Mode";
            // 
            // CASMode
            // 
            this.CASMode.Location = new System.Drawing.Point(790, 88);
            this.CASMode.Name = "CASMode";
            this.CASMode.Size = new System.Drawing.Size(190, 20);
            this.CASMode.TabIndex = 13;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(10, 117);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(114, 13);
            this.labelControl2.TabIndex = 14;
            this.labelControl2.Text = "DP Internal Ref";
            // 
            // DPInternalRef
            // 
            this.DPInternalRef.Location = new System.Drawing.Point(130, 114);
            this.DPInternalRef.Name = "DPInternalRef";
            this.DPInternalRef.Size = new System.Drawing.Size(190, 20);
            this.DPInternalRef.TabIndex = 15;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(340, 117);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(114, 13);
            this.labelControl3.TabIndex = 16;
            this.labelControl3.Text = "Gender";
            // 
            // Gender
            // 
            this.Gender.Location = new System.Drawing.Point(460, 114);
            this.Gender.Name = "Gender";
            this.Gender.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Gender.Properties.NullText = "";
            this.Gender.Size = new System.Drawing.Size(190, 20);
            this.Gender.TabIndex = 17;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(670, 117);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(114, 13);
            this.labelControl4.TabIndex = 18;
            this.labelControl4.Text = "Occupation";
            // 
            // Occupation
            // 
            this.Occupation.Location = new System.Drawing.Point(790, 114);
            this.Occupation.Name = "Occupation";
            this.Occupation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Occupation.Properties.NullText = "";
            this.Occupation.Size = new System.Drawing.Size(190, 20);
            this.Occupation.TabIndex = 19;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(10, 143);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(114, 13);
            this.labelControl5.TabIndex = 20;
            this.labelControl5.Text = "Geographical Code";
            // 
            // GeographicalCode
            // 
            this.GeographicalCode.Location = new System.Drawing.Point(130, 140);
            this.GeographicalCode.Name = "GeographicalCode";
            this.GeographicalCode.Size = new System.Drawing.Size(190, 20);
            this.GeographicalCode.TabIndex = 21;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(340, 143);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(114, 13);
            this.labelControl6.TabIndex = 22;
            this.labelControl6.Text = "Education Code";
            // 
            // EducationalCode
            // 
            this.EducationalCode.Location = new System.Drawing.Point(460, 140);
            this.EducationalCode.Name = "EducationalCode";
            this.EducationalCode.Size = new System.Drawing.Size(190, 20);
            this.EducationalCode.TabIndex = 23;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(670, 143);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(114, 13);
            this.labelControl7.TabIndex = 24;
            this.labelControl7.Text = "Annual Income";
            // 
            // AnnualIncome
            // 
            this.AnnualIncome.Location = new System.Drawing.Point(790, 140);
            this.AnnualIncome.Name = "AnnualIncome";
            this.AnnualIncome.Size = new System.Drawing.Size(190, 20);
            this.AnnualIncome.TabIndex = 25;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(10, 169);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(114, 13);
            this.labelControl8.TabIndex = 26;
            this.labelControl8.Text = "Nationality";
            // 
            // NationalityCode
            // 
            this.NationalityCode.Location = new System.Drawing.Point(130, 166);
            this.NationalityCode.Name = "NationalityCode";
            this.NationalityCode.Size = new System.Drawing.Size(190, 20);
            this.NationalityCode.TabIndex = 27;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(340, 169);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(114, 13);
            this.labelControl9.TabIndex = 28;
            this.labelControl9.Text = "Language";
            // 
            // LanguageCode
            // 
            this.LanguageCode.Location = new System.Drawing.Point(460, 166);
            this.LanguageCode.Name = "LanguageCode";
            this.LanguageCode.Size = new System.Drawing.Size(190, 20);
            this.LanguageCode.TabIndex = 29;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(670, 169);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(114, 13);
            this.labelControl10.TabIndex = 30;
            this.labelControl10.Text = "Staff Code";
            // 
            // StaffCode
            // 
            this.StaffCode.Location = new System.Drawing.Point(790, 166);
            this.StaffCode.Name = "StaffCode";
            this.StaffCode.Size = new System.Drawing.Size(190, 20);
            this.StaffCode.TabIndex = 31;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(10, 195);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(114, 13);
            this.labelControl11.TabIndex = 32;
            this.labelControl11.Text = "Staff Relative";
            // 
            // StaffRelative
            // 
            this.StaffRelative.Location = new System.Drawing.Point(130, 192);
            this.StaffRelative.Name = "StaffRelative";
            this.StaffRelative.Size = new System.Drawing.Size(190, 20);
            this.StaffRelative.TabIndex = 33;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(340, 195);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(114, 13);
            this.labelControl12.TabIndex = 34;
            this.labelControl12.Text = "Tax Deduction Status";
            // 
            // TaxDeductSts
            // 
            this.TaxDeductSts.Location = new System.Drawing.Point(460, 192);
            this.TaxDeductSts.Name = "TaxDeductSts";
            this.TaxDeductSts.Size = new System.Drawing.Size(190, 20);
            this.TaxDeductSts.TabIndex = 35;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(670, 195);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(114, 13);
            this.labelControl13.TabIndex = 36;
            this.labelControl13.Text = "Group Code";
            // 
            // GroupCode
            // 
            this.GroupCode.Location = new System.Drawing.Point(790, 192);
            this.GroupCode.Name = "GroupCode";
            this.GroupCode.Size = new System.Drawing.Size(190, 20);
            this.GroupCode.TabIndex = 37;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(10, 221);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(114, 13);
            this.labelControl14.TabIndex = 38;
            this.labelControl14.Text = "BO Statement Cycle";
            // 
            // BOStaCycCode
            // 
            this.BOStaCycCode.Location = new System.Drawing.Point(130, 218);
            this.BOStaCycCode.Name = "BOStaCycCode";
            this.BOStaCycCode.Size = new System.Drawing.Size(190, 20);
            this.BOStaCycCode.TabIndex = 39;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(340, 221);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(114, 13);
            this.labelControl15.TabIndex = 40;
            this.labelControl15.Text = "BO A/c Opening Source";
            // 
            // BOAccountOpeningSource
            // 
            this.BOAccountOpeningSource.Location = new System.Drawing.Point(460, 218);
            this.BOAccountOpeningSource.Name = "BOAccountOpeningSource";
            this.BOAccountOpeningSource.Size = new System.Drawing.Size(190, 20);
            this.BOAccountOpeningSource.TabIndex = 41;
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(670, 221);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(114, 13);
            this.labelControl16.TabIndex = 42;
            this.labelControl16.Text = "Mode Of Operation";
            // 
            // ModeOfOperation
            // 
            this.ModeOfOperation.Location = new System.Drawing.Point(790, 218);
            this.ModeOfOperation.Name = "ModeOfOperation";
            this.ModeOfOperation.Size = new System.Drawing.Size(190, 20);
            this.ModeOfOperation.TabIndex = 43;
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(10, 247);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(114, 13);
            this.labelControl17.TabIndex = 44;
            this.labelControl17.Text = "Comm. Preference";
            // 
            // CommPreference
            // 
            this.CommPreference.Location = new System.Drawing.Point(130, 244);
            this.CommPreference.Name = "CommPreference";
            this.CommPreference.Size = new System.Drawing.Size(190, 20);
            this.CommPreference.TabIndex = 45;
            // 
            // NomineeOptOut
            // 
            this.NomineeOptOut.Location = new System.Drawing.Point(460, 244);
            this.NomineeOptOut.Name = "NomineeOptOut";
            this.NomineeOptOut.Properties.Caption = "Nominee Opt Out";
            this.NomineeOptOut.Properties.ValueChecked = "Y";
            this.NomineeOptOut.Properties.ValueUnchecked = "N";
            this.NomineeOptOut.Size = new System.Drawing.Size(190, 20);
            this.NomineeOptOut.TabIndex = 46;
            // 
            // NomineeStatementFlag
            // 
            this.NomineeStatementFlag.Location = new System.Drawing.Point(790, 244);
            this.NomineeStatementFlag.Name = "NomineeStatementFlag";
            this.NomineeStatementFlag.Properties.Caption = "Nominee In Statement";
            this.NomineeStatementFlag.Properties.ValueChecked = "Y";
            this.NomineeStatementFlag.Properties.ValueUnchecked = "N";
            this.NomineeStatementFlag.Size = new System.Drawing.Size(190, 20);
            this.NomineeStatementFlag.TabIndex = 47;
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(10, 273);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(114, 13);
            this.labelControl18.TabIndex = 48;
            this.labelControl18.Text = "BSDA Mod. Reason";
            // 
            // BSDAModReason
            // 
            this.BSDAModReason.Location = new System.Drawing.Point(130, 270);
            this.BSDAModReason.Name = "BSDAModReason";
            this.BSDAModReason.Size = new System.Drawing.Size(190, 20);
            this.BSDAModReason.TabIndex = 49;
            // 
            // OCDSLBOProductMasterControlModif
            // 
            this.Controls.Add(this.EditorsPanelControl);
            this.Name = "OCDSLBOProductMasterControlModif";
            this.Size = new System.Drawing.Size(1000, 304);
            ((System.ComponentModel.ISupportInitialize)(this.BSDAModReason.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NomineeStatementFlag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NomineeOptOut.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommPreference.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModeOfOperation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BOAccountOpeningSource.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BOStaCycCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TaxDeductSts.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StaffRelative.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StaffCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LanguageCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NationalityCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AnnualIncome.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EducationalCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GeographicalCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Occupation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Gender.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DPInternalRef.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CASMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CWFlag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ElectronicConformation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ECSFlag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSFlag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ARFlag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FAFlag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ESFlag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ERDFlag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PSIFlag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RGESSFlag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSDAFlag.Properties)).EndInit();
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
        public DevExpress.XtraEditors.CheckEdit BSDAFlag;
        public DevExpress.XtraEditors.CheckEdit RGESSFlag;
        public DevExpress.XtraEditors.CheckEdit PSIFlag;
        public DevExpress.XtraEditors.CheckEdit ERDFlag;
        public DevExpress.XtraEditors.CheckEdit ESFlag;
        public DevExpress.XtraEditors.CheckEdit FAFlag;
        public DevExpress.XtraEditors.CheckEdit ARFlag;
        public DevExpress.XtraEditors.CheckEdit BSFlag;
        public DevExpress.XtraEditors.CheckEdit ECSFlag;
        public DevExpress.XtraEditors.CheckEdit ElectronicConformation;
        public DevExpress.XtraEditors.CheckEdit CWFlag;
        public Dravonix.Desktop.Controls.OTextEdit CASMode;
        public Dravonix.Desktop.Controls.OTextEdit DPInternalRef;
        public DevExpress.XtraEditors.LookUpEdit Gender;
        public DevExpress.XtraEditors.LookUpEdit Occupation;
        public Dravonix.Desktop.Controls.OTextEdit GeographicalCode;
        public Dravonix.Desktop.Controls.OTextEdit EducationalCode;
        public Dravonix.Desktop.Controls.OTextEdit AnnualIncome;
        public Dravonix.Desktop.Controls.OTextEdit NationalityCode;
        public Dravonix.Desktop.Controls.OTextEdit LanguageCode;
        public Dravonix.Desktop.Controls.OTextEdit StaffCode;
        public Dravonix.Desktop.Controls.OTextEdit StaffRelative;
        public Dravonix.Desktop.Controls.OTextEdit TaxDeductSts;
        public Dravonix.Desktop.Controls.OTextEdit GroupCode;
        public Dravonix.Desktop.Controls.OTextEdit BOStaCycCode;
        public Dravonix.Desktop.Controls.OTextEdit BOAccountOpeningSource;
        public Dravonix.Desktop.Controls.OTextEdit ModeOfOperation;
        public Dravonix.Desktop.Controls.OTextEdit CommPreference;
        public DevExpress.XtraEditors.CheckEdit NomineeOptOut;
        public DevExpress.XtraEditors.CheckEdit NomineeStatementFlag;
        public Dravonix.Desktop.Controls.OTextEdit BSDAModReason;
    }
}
