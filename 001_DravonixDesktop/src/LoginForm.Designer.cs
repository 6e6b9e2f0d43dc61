namespace Dravonix.Desktop
{
    public partial class LoginForm : DevExpress.XtraEditors.XtraForm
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
            this.UserNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.PasswordTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.FirmLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.YearLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.LoginSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.CancelSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.UserNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PasswordTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FirmLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.YearLookUpEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(24, 27);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(90, 16);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "User Name";
            // 
            // UserNameTextEdit
            // 
            this.UserNameTextEdit.Location = new System.Drawing.Point(130, 24);
            this.UserNameTextEdit.Name = "UserNameTextEdit";
            this.UserNameTextEdit.Size = new System.Drawing.Size(220, 22);
            this.UserNameTextEdit.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(24, 59);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(90, 16);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Password";
            // 
            // PasswordTextEdit
            // 
            this.PasswordTextEdit.Location = new System.Drawing.Point(130, 56);
            this.PasswordTextEdit.Name = "PasswordTextEdit";
            this.PasswordTextEdit.Properties.PasswordChar = '*';
            this.PasswordTextEdit.Size = new System.Drawing.Size(220, 22);
            this.PasswordTextEdit.TabIndex = 3;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(24, 99);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(90, 16);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "Firm";
            // 
            // FirmLookUpEdit
            // 
            this.FirmLookUpEdit.Enabled = false;
            this.FirmLookUpEdit.Location = new System.Drawing.Point(130, 96);
            this.FirmLookUpEdit.Name = "FirmLookUpEdit";
            this.FirmLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("FirmID", "ID"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("FirmName", "Name"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("SoftwareType", "Type")});
            this.FirmLookUpEdit.Properties.DisplayMember = "FirmName";
            this.FirmLookUpEdit.Properties.NullText = "";
            this.FirmLookUpEdit.Properties.ValueMember = "FirmID";
            this.FirmLookUpEdit.Size = new System.Drawing.Size(220, 22);
            this.FirmLookUpEdit.TabIndex = 5;
            this.FirmLookUpEdit.EditValueChanged += new System.EventHandler(this.FirmLookUpEdit_EditValueChanged);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(24, 131);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(90, 16);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "Financial Year";
            // 
            // YearLookUpEdit
            // 
            this.YearLookUpEdit.Enabled = false;
            this.YearLookUpEdit.Location = new System.Drawing.Point(130, 128);
            this.YearLookUpEdit.Name = "YearLookUpEdit";
            this.YearLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("FinancialYear", "Year")});
            this.YearLookUpEdit.Properties.DisplayMember = "FinancialYear";
            this.YearLookUpEdit.Properties.NullText = "";
            this.YearLookUpEdit.Properties.ValueMember = "FinancialYear";
            this.YearLookUpEdit.Size = new System.Drawing.Size(220, 22);
            this.YearLookUpEdit.TabIndex = 7;
            // 
            // LoginSimpleButton
            // 
            this.LoginSimpleButton.Location = new System.Drawing.Point(130, 172);
            this.LoginSimpleButton.Name = "LoginSimpleButton";
            this.LoginSimpleButton.Size = new System.Drawing.Size(105, 28);
            this.LoginSimpleButton.TabIndex = 8;
            this.LoginSimpleButton.Text = "Sign In";
            this.LoginSimpleButton.Click += new System.EventHandler(this.LoginSimpleButton_Click);
            // 
            // CancelSimpleButton
            // 
            this.CancelSimpleButton.Location = new System.Drawing.Point(245, 172);
            this.CancelSimpleButton.Name = "CancelSimpleButton";
            this.CancelSimpleButton.Size = new System.Drawing.Size(105, 28);
            this.CancelSimpleButton.TabIndex = 9;
            this.CancelSimpleButton.Text = "Cancel";
            this.CancelSimpleButton.Click += new System.EventHandler(this.CancelSimpleButton_Click);
            // 
            // LoginForm
            // 
            this.AcceptButton = this.LoginSimpleButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.CancelSimpleButton;
            this.ClientSize = new System.Drawing.Size(380, 224);
            this.Controls.Add(this.CancelSimpleButton);
            this.Controls.Add(this.LoginSimpleButton);
            this.Controls.Add(this.YearLookUpEdit);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.FirmLookUpEdit);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.PasswordTextEdit);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.UserNameTextEdit);
            this.Controls.Add(this.labelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LoginForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "VellaNia - Sign In";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.LoginForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.UserNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PasswordTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FirmLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.YearLookUpEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit UserNameTextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit PasswordTextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LookUpEdit FirmLookUpEdit;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LookUpEdit YearLookUpEdit;
        private DevExpress.XtraEditors.SimpleButton LoginSimpleButton;
        private DevExpress.XtraEditors.SimpleButton CancelSimpleButton;
    }
}
