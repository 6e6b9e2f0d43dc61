namespace Dravonix.Desktop.Controls.CDSLControls
{
    partial class OCDSLPictureEdit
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
            this.Spliter = new DevExpress.XtraEditors.SplitContainerControl();
            this.Signature = new System.Windows.Forms.PictureBox();
            this.Photo = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.Spliter)).BeginInit();
            this.Spliter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Signature)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Photo)).BeginInit();
            this.SuspendLayout();
            // 
            // Spliter
            // 
            this.Spliter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Spliter.Location = new System.Drawing.Point(0, 0);
            this.Spliter.Name = "Spliter";
            this.Spliter.Panel1.Controls.Add(this.Signature);
            this.Spliter.Panel1.Text = "Signature";
            this.Spliter.Panel2.Controls.Add(this.Photo);
            this.Spliter.Panel2.Text = "Photo";
            this.Spliter.Size = new System.Drawing.Size(600, 300);
            this.Spliter.SplitterPosition = 300;
            this.Spliter.TabIndex = 0;
            // 
            // Signature
            // 
            this.Signature.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Signature.Location = new System.Drawing.Point(0, 0);
            this.Signature.Name = "Signature";
            this.Signature.Size = new System.Drawing.Size(300, 300);
            this.Signature.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.Signature.TabIndex = 0;
            this.Signature.TabStop = false;
            // 
            // Photo
            // 
            this.Photo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Photo.Location = new System.Drawing.Point(0, 0);
            this.Photo.Name = "Photo";
            this.Photo.Size = new System.Drawing.Size(295, 300);
            this.Photo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.Photo.TabIndex = 0;
            this.Photo.TabStop = false;
            // 
            // OCDSLPictureEdit
            // 
            this.Controls.Add(this.Spliter);
            this.Name = "OCDSLPictureEdit";
            this.Size = new System.Drawing.Size(600, 300);
            ((System.ComponentModel.ISupportInitialize)(this.Photo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Signature)).EndInit();
            this.Spliter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Spliter)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public DevExpress.XtraEditors.SplitContainerControl Spliter;
        public System.Windows.Forms.PictureBox Signature;
        private System.Windows.Forms.PictureBox Photo;
    }
}
