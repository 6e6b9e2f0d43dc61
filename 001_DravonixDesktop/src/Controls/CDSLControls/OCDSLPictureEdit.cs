/*
 * Holds a signature image in the Signature picture box. The image is built either from raw image
 * bytes or from the first signature record DB returns for an account. Both paths call
 * RefreshAction first, so the old image is released before a new one appears, and null or empty
 * input leaves the box blank.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using Dravonix.Desktop.Repository;
using Dravonix.Models.Masters;

namespace Dravonix.Desktop.Controls.CDSLControls
{
    /// <summary>
    /// Signature of a CDSL account (first panel of Spliter; the second holds the photo): set from
    /// the bytes of a loaded detail or fetched by account (GetSignature); RefreshAction clears it.
    /// </summary>
    public partial class OCDSLPictureEdit : DevExpress.XtraEditors.XtraUserControl
    {
        public ClientMasterMainDetail MainDetail { get; set; }

        public OCDSLPictureEdit()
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
                // The image is copied into a new Bitmap while the stream is still open, because an
                // Image read by FromStream depends on its stream and the copy does not.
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
                // A null result and an empty list both leave oData null, and the box stays blank.
                CDSLSignature oData = DB.GetCDSLSignature(AccountID)?.FirstOrDefault();
                if (oData != null)
                {
                    SetSignature(oData.SignData);
                }
            }
            catch (Exception ex)
            {
                // Errors, including image bytes that cannot be read, are logged and shown to the
                // user rather than passed to the caller.
                Logger.Log(ex);
                OrionMessageBox.Show(ex.Message);
            }
        }

        public void RefreshAction()
        {
            if (Signature.Image != null)
            {
                // The image is detached from the box before it is disposed, so the control is
                // never left holding a disposed image.
                Image old = Signature.Image;
                Signature.Image = null;
                old.Dispose();
            }
        }
    }
}
