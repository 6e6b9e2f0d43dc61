/*
 * Shows a Save As dialog for the PDF viewer's document, pre-filled with a file name given at
 * construction. The constructor stores the name, and ExecuteInternal uses it to build the dialog's
 * starting path. It then saves to the path the user confirms and shows a localized message box if
 * saving fails.
 */
using DevExpress.XtraPdfViewer.Commands;
using System.Drawing.Text;
using System.Drawing.Drawing2D;
using DevExpress.Utils;
using DevExpress.XtraRichEdit;
using System.Drawing.Printing;
using DevExpress.XtraPrinting;
using System.Text;
using System.Xml.Serialization;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraPrinting.BarCode;
using DevExpress.XtraPdfViewer;
using DevExpress.XtraPdfViewer.Localization;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Microsoft.Win32;
using Dravonix.Models;
using Dravonix;
using Dravonix.Desktop;

namespace Dravonix.Desktop
{
    public class CustomPdfSaveAsFileCommand : PdfSaveAsFileCommand
    {
        string _FileName = string.Empty;
        public CustomPdfSaveAsFileCommand(PdfViewer control, string FileName) : base(control)
        {
            _FileName = FileName;
        }

        protected override void ExecuteInternal()
        {
            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                dlg.Filter = XtraPdfViewerLocalizer.GetString(XtraPdfViewerStringId.SaveDocumentFileFilter);

                if (!string.IsNullOrEmpty(Control.DefaultDocumentDirectory))
                    dlg.InitialDirectory = Control.DefaultDocumentDirectory;

                // Puts the process's current directory back after the dialog closes, so browsing
                // folders does not change it.
                dlg.RestoreDirectory = true;

                // With no default directory, InitialDirectory stays empty, so a name like "a.pdf"
                // becomes "\a.pdf".
                string strFullName = dlg.InitialDirectory + "\\" + _FileName;
                dlg.FileName = strFullName;

                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    // The path is re-read because the user may change the name or folder.
                    strFullName = dlg.FileName;
                    try
                    {
                        Control.SaveDocument(strFullName);
                    }
                    catch
                    {
                        // Any exception from saving ends up here, and the message shows the path
                        // that failed.
                        DevExpress.XtraEditors.XtraMessageBox.Show(Control.LookAndFeel, Control.ParentForm, string.Format(XtraPdfViewerLocalizer.GetString(XtraPdfViewerStringId.FileSaveError), strFullName), XtraPdfViewerLocalizer.GetString(XtraPdfViewerStringId.FileSaveErrorCaption), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
            }
        }
    }
}
