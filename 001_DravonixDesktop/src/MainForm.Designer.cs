namespace Dravonix.Desktop
{
    public partial class MainForm : DevExpress.XtraEditors.XtraForm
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
            this.ToolPanelControl = new DevExpress.XtraEditors.PanelControl();
            this.SaveSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.DeleteSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.RefreshSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.ViewSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.ExitSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.ImportSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.LogViewSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.ProcessSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.SkinComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.MenuAccordionControl = new DevExpress.XtraBars.Navigation.AccordionControl();
            this.HelpTextLabelControl = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.ToolPanelControl)).BeginInit();
            this.ToolPanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SkinComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MenuAccordionControl)).BeginInit();
            this.SuspendLayout();
            // 
            // ToolPanelControl
            // 
            this.ToolPanelControl.Controls.Add(this.SaveSimpleButton);
            this.ToolPanelControl.Controls.Add(this.DeleteSimpleButton);
            this.ToolPanelControl.Controls.Add(this.RefreshSimpleButton);
            this.ToolPanelControl.Controls.Add(this.ViewSimpleButton);
            this.ToolPanelControl.Controls.Add(this.ExitSimpleButton);
            this.ToolPanelControl.Controls.Add(this.ImportSimpleButton);
            this.ToolPanelControl.Controls.Add(this.LogViewSimpleButton);
            this.ToolPanelControl.Controls.Add(this.ProcessSimpleButton);
            this.ToolPanelControl.Controls.Add(this.labelControl1);
            this.ToolPanelControl.Controls.Add(this.SkinComboBoxEdit);
            this.ToolPanelControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.ToolPanelControl.Location = new System.Drawing.Point(0, 0);
            this.ToolPanelControl.Name = "ToolPanelControl";
            this.ToolPanelControl.Size = new System.Drawing.Size(1200, 40);
            this.ToolPanelControl.TabIndex = 0;
            // 
            // SaveSimpleButton
            // 
            this.SaveSimpleButton.Location = new System.Drawing.Point(6, 6);
            this.SaveSimpleButton.Name = "SaveSimpleButton";
            this.SaveSimpleButton.Size = new System.Drawing.Size(80, 28);
            this.SaveSimpleButton.TabIndex = 0;
            this.SaveSimpleButton.Text = "Save";
            this.SaveSimpleButton.Click += new System.EventHandler(this.SaveSimpleButton_Click);
            // 
            // DeleteSimpleButton
            // 
            this.DeleteSimpleButton.Location = new System.Drawing.Point(92, 6);
            this.DeleteSimpleButton.Name = "DeleteSimpleButton";
            this.DeleteSimpleButton.Size = new System.Drawing.Size(80, 28);
            this.DeleteSimpleButton.TabIndex = 1;
            this.DeleteSimpleButton.Text = "Delete";
            this.DeleteSimpleButton.Click += new System.EventHandler(this.DeleteSimpleButton_Click);
            // 
            // RefreshSimpleButton
            // 
            this.RefreshSimpleButton.Location = new System.Drawing.Point(178, 6);
            this.RefreshSimpleButton.Name = "RefreshSimpleButton";
            this.RefreshSimpleButton.Size = new System.Drawing.Size(80, 28);
            this.RefreshSimpleButton.TabIndex = 2;
            this.RefreshSimpleButton.Text = "Refresh";
            this.RefreshSimpleButton.Click += new System.EventHandler(this.RefreshSimpleButton_Click);
            // 
            // ViewSimpleButton
            // 
            this.ViewSimpleButton.Location = new System.Drawing.Point(264, 6);
            this.ViewSimpleButton.Name = "ViewSimpleButton";
            this.ViewSimpleButton.Size = new System.Drawing.Size(80, 28);
            this.ViewSimpleButton.TabIndex = 3;
            this.ViewSimpleButton.Text = "View";
            this.ViewSimpleButton.Click += new System.EventHandler(this.ViewSimpleButton_Click);
            // 
            // ExitSimpleButton
            // 
            this.ExitSimpleButton.Location = new System.Drawing.Point(350, 6);
            this.ExitSimpleButton.Name = "ExitSimpleButton";
            this.ExitSimpleButton.Size = new System.Drawing.Size(80, 28);
            this.ExitSimpleButton.TabIndex = 4;
            this.ExitSimpleButton.Text = "Exit";
            this.ExitSimpleButton.Click += new System.EventHandler(this.ExitSimpleButton_Click);
            // 
            // ImportSimpleButton
            // 
            this.ImportSimpleButton.Location = new System.Drawing.Point(900, 6);
            this.ImportSimpleButton.Name = "ImportSimpleButton";
            this.ImportSimpleButton.Size = new System.Drawing.Size(80, 28);
            this.ImportSimpleButton.Text = "Import";
            this.ImportSimpleButton.Click += new System.EventHandler(this.ImportSimpleButton_Click);
            // 
            // LogViewSimpleButton
            // 
            this.LogViewSimpleButton.Location = new System.Drawing.Point(986, 6);
            this.LogViewSimpleButton.Name = "LogViewSimpleButton";
            this.LogViewSimpleButton.Size = new System.Drawing.Size(80, 28);
            this.LogViewSimpleButton.Text = "Log View";
            this.LogViewSimpleButton.Click += new System.EventHandler(this.LogViewSimpleButton_Click);
            // 
            // ProcessSimpleButton
            // 
            this.ProcessSimpleButton.Location = new System.Drawing.Point(1072, 6);
            this.ProcessSimpleButton.Name = "ProcessSimpleButton";
            this.ProcessSimpleButton.Size = new System.Drawing.Size(80, 28);
            this.ProcessSimpleButton.Text = "Process";
            this.ProcessSimpleButton.Click += new System.EventHandler(this.ProcessSimpleButton_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(460, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(45, 16);
            this.labelControl1.TabIndex = 5;
            this.labelControl1.Text = "Theme";
            // 
            // SkinComboBoxEdit
            // 
            this.SkinComboBoxEdit.Location = new System.Drawing.Point(512, 9);
            this.SkinComboBoxEdit.Name = "SkinComboBoxEdit";
            this.SkinComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.SkinComboBoxEdit.Size = new System.Drawing.Size(160, 22);
            this.SkinComboBoxEdit.TabIndex = 6;
            // 
            // MenuAccordionControl
            // 
            this.MenuAccordionControl.Dock = System.Windows.Forms.DockStyle.Left;
            this.MenuAccordionControl.ExpandElementMode = DevExpress.XtraBars.Navigation.ExpandElementMode.Single;
            this.MenuAccordionControl.Location = new System.Drawing.Point(0, 40);
            this.MenuAccordionControl.Name = "MenuAccordionControl";
            this.MenuAccordionControl.Size = new System.Drawing.Size(280, 636);
            this.MenuAccordionControl.TabIndex = 1;
            this.MenuAccordionControl.Text = "accordionControl1";
            // 
            // HelpTextLabelControl
            // 
            this.HelpTextLabelControl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.HelpTextLabelControl.Location = new System.Drawing.Point(0, 676);
            this.HelpTextLabelControl.Name = "HelpTextLabelControl";
            this.HelpTextLabelControl.Size = new System.Drawing.Size(1200, 24);
            this.HelpTextLabelControl.TabIndex = 2;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1200, 700);
            this.Controls.Add(this.MenuAccordionControl);
            this.Controls.Add(this.HelpTextLabelControl);
            this.Controls.Add(this.ToolPanelControl);
            this.IsMdiContainer = true;
            this.Name = "MainForm";
            this.Text = "VellaNia";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.ToolPanelControl)).EndInit();
            this.ToolPanelControl.ResumeLayout(false);
            this.ToolPanelControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SkinComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MenuAccordionControl)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl ToolPanelControl;
        private DevExpress.XtraEditors.SimpleButton SaveSimpleButton;
        private DevExpress.XtraEditors.SimpleButton DeleteSimpleButton;
        private DevExpress.XtraEditors.SimpleButton RefreshSimpleButton;
        private DevExpress.XtraEditors.SimpleButton ViewSimpleButton;
        private DevExpress.XtraEditors.SimpleButton ExitSimpleButton;
        private DevExpress.XtraEditors.SimpleButton ImportSimpleButton;
        private DevExpress.XtraEditors.SimpleButton LogViewSimpleButton;
        private DevExpress.XtraEditors.SimpleButton ProcessSimpleButton;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit SkinComboBoxEdit;
        private DevExpress.XtraBars.Navigation.AccordionControl MenuAccordionControl;
        private DevExpress.XtraEditors.LabelControl HelpTextLabelControl;
    }
}
