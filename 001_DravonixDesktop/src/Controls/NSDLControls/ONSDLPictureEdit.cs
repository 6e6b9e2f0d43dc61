/*
 * Shows an account's signature in a zoomed picture box, from raw image bytes or by fetching the
 * stored record for an account ID. Each load first clears and disposes the current image, so the
 * box stays blank when the bytes or the record are missing.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Dravonix.Utility;
using Dravonix.Models.Masters;
using Dravonix.Desktop.Repository;

namespace Dravonix.Desktop.Controls.NSDLControls
{
    /// <summary>
    /// Shows the signature image of an NSDL account: set from the bytes of a loaded detail
    /// (SetSignature) or fetched by account (GetSignature); RefreshAction clears it.
    /// </summary>
    public class ONSDLPictureEdit : DevExpress.XtraEditors.XtraUserControl
    {
        private System.ComponentModel.IContainer components = null;

        public PictureBox Signature;

        public ClientMasterMainDetail MainDetail { get; set; }

        public ONSDLPictureEdit()
        {
            InitializeComponent();
        }

        public void SetSignature(byte[] SignData)
        {
            RefreshAction();
            if (SignData == null || SignData.Length == 0)
            {
                return;
            }
            using (MemoryStream imgContent = new MemoryStream(SignData))
            {
                // The image is copied into a new Bitmap because GDI+ needs the source stream open
                // for the life of an image read from it; the copy lets the stream close here.
                Signature.Image = new Bitmap(Image.FromStream(imgContent));
            }
        }

        public void GetSignature(string AccountID)
        {
            try
            {
                RefreshAction();
                if (string.IsNullOrEmpty(AccountID))
                {
                    return;
                }
                // Only the first record returned is used; a null result or an empty list leaves
                // the box clear.
                var oData = DB.GetNSDLSignature(AccountID)?.FirstOrDefault();
                if (oData != null)
                {
                    SetSignature(oData.SignData);
                }
            }
            catch (Exception ex)
            {
                // Failures, including bytes that are not a readable image, are logged and shown,
                // and the box stays clear.
                Logger.Log(ex);
                OrionMessageBox.Show(ex.Message);
            }
        }

        public void RefreshAction()
        {
            if (Signature.Image != null)
            {
                // The image is detached before disposal so the box never paints a disposed image.
                Image old = Signature.Image;
                Signature.Image = null;
                old.Dispose();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.Signature = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.Signature)).BeginInit();
            this.SuspendLayout();
            // Signature
            this.Signature.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Signature.Location = new System.Drawing.Point(0, 0);
            this.Signature.Name = "Signature";
            this.Signature.Size = new System.Drawing.Size(400, 250);
            this.Signature.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.Signature.TabIndex = 0;
            this.Signature.TabStop = false;
            // ONSDLPictureEdit
            this.Controls.Add(this.Signature);
            this.Name = "ONSDLPictureEdit";
            this.Size = new System.Drawing.Size(400, 250);
            ((System.ComponentModel.ISupportInitialize)(this.Signature)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
