// Stand-in for the document scanner the voucher screens call: there is no scanner device here, so it
// lets the user choose an image or PDF file and holds its bytes.
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Dravonix.Desktop
{
    /// <summary>
    /// The document of a voucher: shows the one held (a picture, or the name of another file such
    /// as a PDF) and lets the user choose an image or PDF file in its place. No scanner device is
    /// used; ByteFormData and FileName hold the chosen file once the form closes, and stay null
    /// when nothing was chosen.
    /// </summary>
    public class Scanner : XtraForm
    {
        PictureBox DocumentPictureBox;
        LabelControl FileNameLabelControl;
        SimpleButton ChooseSimpleButton;
        SimpleButton SaveAsSimpleButton;
        SimpleButton CloseSimpleButton;
        byte[] shownData;
        string shownName;

        public byte[] ByteFormData { get; private set; }
        public string FileName { get; private set; }

        public Scanner()
        {
            InitializeComponent();
            ShowDocument(null, null);
        }

        public Scanner(byte[] data, string fileName)
        {
            InitializeComponent();
            ShowDocument(data, fileName);
        }

        private void InitializeComponent()
        {
            this.DocumentPictureBox = new PictureBox();
            this.FileNameLabelControl = new LabelControl();
            this.ChooseSimpleButton = new SimpleButton();
            this.SaveAsSimpleButton = new SimpleButton();
            this.CloseSimpleButton = new SimpleButton();
            this.SuspendLayout();
            this.FileNameLabelControl.Location = new Point(12, 12);
            this.FileNameLabelControl.Name = "FileNameLabelControl";
            this.DocumentPictureBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.DocumentPictureBox.BorderStyle = BorderStyle.FixedSingle;
            this.DocumentPictureBox.Location = new Point(12, 36);
            this.DocumentPictureBox.Name = "DocumentPictureBox";
            this.DocumentPictureBox.Size = new Size(560, 370);
            this.DocumentPictureBox.SizeMode = PictureBoxSizeMode.Zoom;
            this.ChooseSimpleButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.ChooseSimpleButton.Location = new Point(12, 416);
            this.ChooseSimpleButton.Name = "ChooseSimpleButton";
            this.ChooseSimpleButton.Size = new Size(110, 26);
            this.ChooseSimpleButton.Text = "Choose File...";
            this.ChooseSimpleButton.Click += new EventHandler(this.ChooseSimpleButton_Click);
            this.SaveAsSimpleButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.SaveAsSimpleButton.Location = new Point(128, 416);
            this.SaveAsSimpleButton.Name = "SaveAsSimpleButton";
            this.SaveAsSimpleButton.Size = new Size(110, 26);
            this.SaveAsSimpleButton.Text = "Save As...";
            this.SaveAsSimpleButton.Click += new EventHandler(this.SaveAsSimpleButton_Click);
            this.CloseSimpleButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.CloseSimpleButton.Location = new Point(462, 416);
            this.CloseSimpleButton.Name = "CloseSimpleButton";
            this.CloseSimpleButton.Size = new Size(110, 26);
            this.CloseSimpleButton.Text = "Close";
            this.CloseSimpleButton.Click += (s, e) => this.Close();
            this.ClientSize = new Size(584, 452);
            this.Controls.Add(this.FileNameLabelControl);
            this.Controls.Add(this.DocumentPictureBox);
            this.Controls.Add(this.ChooseSimpleButton);
            this.Controls.Add(this.SaveAsSimpleButton);
            this.Controls.Add(this.CloseSimpleButton);
            this.Name = "Scanner";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Voucher Document";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Keeps the chosen file as the document to hand back.
        /// </summary>
        private void LoadFile(string path)
        {
            ByteFormData = File.ReadAllBytes(path);
            FileName = Path.GetFileName(path);
            ShowDocument(ByteFormData, FileName);
        }

        private void ShowDocument(byte[] data, string fileName)
        {
            shownData = data;
            shownName = fileName;
            SaveAsSimpleButton.Enabled = data != null;
            if (DocumentPictureBox.Image != null)
            {
                DocumentPictureBox.Image.Dispose();
                DocumentPictureBox.Image = null;
            }
            if (data == null)
            {
                FileNameLabelControl.Text = "No document. Choose an image or PDF file.";
                return;
            }
            FileNameLabelControl.Text = string.Format("{0} ({1:N0} bytes)", fileName, data.Length);
            try
            {
                using (MemoryStream stream = new MemoryStream(data))
                    DocumentPictureBox.Image = new Bitmap(Image.FromStream(stream));
            }
            catch (ArgumentException)
            {
                // Not a picture (a PDF, for instance): only its name and size are shown.
            }
        }

        private void ChooseSimpleButton_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog() { Filter = "Images and PDF|*.jpg;*.jpeg;*.png;*.bmp;*.gif;*.tif;*.tiff;*.pdf|All Files|*.*" })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    LoadFile(dialog.FileName);
            }
        }

        private void SaveAsSimpleButton_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog dialog = new SaveFileDialog() { FileName = shownName })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    File.WriteAllBytes(dialog.FileName, shownData);
            }
        }
    }
}
