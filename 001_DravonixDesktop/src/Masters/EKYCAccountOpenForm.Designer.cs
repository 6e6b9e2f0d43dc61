namespace Dravonix.Desktop.Masters
{
    partial class EKYCAccountOpenForm
    {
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Two tabs: the single fetch (account ID and reference number, with its log) and the
        /// file import (file picker, the pending-client grid and a note box).
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.AccountIDTextEdit = new Dravonix.Desktop.Controls.OTextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.PANNoTextEdit = new Dravonix.Desktop.Controls.OTextEdit();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.LogMemoEdit = new DevExpress.XtraEditors.MemoEdit();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.FilePathTextEdit = new Dravonix.Desktop.Controls.OTextEdit();
            this.FileSelectionSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SelectionItemCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.ClientMemoEdit = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelectionItemCheckEdit)).BeginInit();
            this.SuspendLayout();
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.Size = new System.Drawing.Size(900, 520);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.groupControl2);
            this.xtraTabPage1.Controls.Add(this.groupControl1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Text = "Fetch Application";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.AccountIDTextEdit);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.PANNoTextEdit);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(894, 90);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Application";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 30);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(110, 20);
            this.labelControl1.Text = "Account ID";
            // 
            // AccountIDTextEdit
            // 
            this.AccountIDTextEdit.Location = new System.Drawing.Point(130, 27);
            this.AccountIDTextEdit.Name = "AccountIDTextEdit";
            this.AccountIDTextEdit.Size = new System.Drawing.Size(180, 22);
            this.AccountIDTextEdit.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 58);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(110, 20);
            this.labelControl2.Text = "Reference No.";
            // 
            // PANNoTextEdit
            // 
            this.PANNoTextEdit.Location = new System.Drawing.Point(130, 55);
            this.PANNoTextEdit.Name = "PANNoTextEdit";
            this.PANNoTextEdit.Size = new System.Drawing.Size(180, 22);
            this.PANNoTextEdit.TabIndex = 2;
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.LogMemoEdit);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.TabIndex = 1;
            this.groupControl2.Text = "Log";
            // 
            // LogMemoEdit
            // 
            this.LogMemoEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LogMemoEdit.Name = "LogMemoEdit";
            this.LogMemoEdit.TabIndex = 0;
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.splitContainerControl1);
            this.xtraTabPage2.Controls.Add(this.groupControl3);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Text = "File Import";
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.labelControl3);
            this.groupControl3.Controls.Add(this.FilePathTextEdit);
            this.groupControl3.Controls.Add(this.FileSelectionSimpleButton);
            this.groupControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(894, 62);
            this.groupControl3.TabIndex = 0;
            this.groupControl3.Text = "File";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 30);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(60, 20);
            this.labelControl3.Text = "File";
            // 
            // FilePathTextEdit
            // 
            this.FilePathTextEdit.Location = new System.Drawing.Point(80, 27);
            this.FilePathTextEdit.Name = "FilePathTextEdit";
            this.FilePathTextEdit.Size = new System.Drawing.Size(600, 22);
            this.FilePathTextEdit.TabIndex = 1;
            // 
            // FileSelectionSimpleButton
            // 
            this.FileSelectionSimpleButton.Location = new System.Drawing.Point(690, 26);
            this.FileSelectionSimpleButton.Name = "FileSelectionSimpleButton";
            this.FileSelectionSimpleButton.Size = new System.Drawing.Size(90, 24);
            this.FileSelectionSimpleButton.TabIndex = 2;
            this.FileSelectionSimpleButton.Text = "Browse";
            this.FileSelectionSimpleButton.Click += new System.EventHandler(this.FileSelectionSimpleButton_Click);
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.gridControl1);
            this.splitContainerControl1.Panel2.Controls.Add(this.ClientMemoEdit);
            this.splitContainerControl1.SplitterPosition = 600;
            this.splitContainerControl1.TabIndex = 1;
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.SelectionItemCheckEdit});
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Select";
            this.gridColumn1.ColumnEdit = this.SelectionItemCheckEdit;
            this.gridColumn1.FieldName = "Selection";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Client Code";
            this.gridColumn2.FieldName = "ClientCode";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.ReadOnly = true;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Client Name";
            this.gridColumn3.FieldName = "ClientName";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.ReadOnly = true;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "File Detail";
            this.gridColumn4.FieldName = "FileDetail";
            this.gridColumn4.Name = "gridColumn4";
            // 
            // SelectionItemCheckEdit
            // 
            this.SelectionItemCheckEdit.Name = "SelectionItemCheckEdit";
            this.SelectionItemCheckEdit.ValueChecked = "Y";
            this.SelectionItemCheckEdit.ValueUnchecked = "N";
            // 
            // ClientMemoEdit
            // 
            this.ClientMemoEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ClientMemoEdit.Name = "ClientMemoEdit";
            this.ClientMemoEdit.TabIndex = 0;
            // 
            // EKYCAccountOpenForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 520);
            this.Controls.Add(this.xtraTabControl1);
            this.Name = "EKYCAccountOpenForm";
            this.Text = "EKYC Account Opening";
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelectionItemCheckEdit)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
