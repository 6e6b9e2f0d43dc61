/*
 * Replaces the PDF viewer's Save As command with one that suggests a given file name, and hands
 * every other command id to the wrapped factory. The factory keeps the viewer and the file name,
 * and gives both to a new save command each time SaveAsFile is requested. That command shows a
 * save dialog filtered to PDF files and saves the viewer's document to the chosen path. If saving
 * throws, it shows a localized warning instead.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraPdfViewer;
using DevExpress.XtraPdfViewer.Commands;
using DevExpress.XtraPdfViewer.Localization;
using System;
using System.IO;
using System.Windows.Forms;

namespace Dravonix.Desktop {
    public class CustomPdfViewerCommandFactoryService : IPdfViewerCommandFactoryService {
        /// <summary>
        /// Because this is publicly settable, changing it after construction affects every
        /// SaveAsFile command created later, since the value is read on each CreateCommand call.
        /// </summary>
        public string _fileName { get; set; }
        readonly IPdfViewerCommandFactoryService service;
        readonly PdfViewer control;
        public CustomPdfViewerCommandFactoryService(PdfViewer control, IPdfViewerCommandFactoryService service, string FileName = "") {
            Guard.ArgumentNotNull(control, nameof(control));
            Guard.ArgumentNotNull(service, nameof(service));
            this.control = control;
            this.service = service;
            _fileName = FileName;
        }

        /// <summary>
        /// Only SaveAsFile is intercepted. A fresh command is built per call, so it always carries
        /// the current file name.
        /// </summary>
        public PdfViewerCommand CreateCommand(PdfViewerCommandId id) {
            if (id == PdfViewerCommandId.SaveAsFile)
                return new DevExPdfSaveAsFileCommand(control, _fileName);
            return service.CreateCommand(id);
        }
    }
    public class DevExPdfSaveAsFileCommand : PdfSaveAsFileCommand {
        string _FileName { get; set; }
        public DevExPdfSaveAsFileCommand(PdfViewer control, string FileName = "") : base(control) {
            _FileName = FileName;
        }

        protected override void ExecuteInternal() {
            using (var dialog = new SaveFileDialog()) {
                dialog.Filter = XtraPdfViewerLocalizer.GetString(XtraPdfViewerStringId.PdfFileFilterCommon);
                if (!String.IsNullOrEmpty(Control.DefaultDocumentDirectory)) {
                    dialog.InitialDirectory = Control.DefaultDocumentDirectory;
                }

                // Restores the process's current directory after the dialog closes, so browsing in
                // the dialog does not change where relative paths resolve.
                dialog.RestoreDirectory = true;
                // A null or empty name falls back to "export.pdf".
                string suggestedName = String.IsNullOrEmpty(_FileName) ? "export.pdf" : _FileName;
                string filePath = Path.Combine(dialog.InitialDirectory, suggestedName);
                dialog.FileName = suggestedName;
                // If the dialog is cancelled, nothing is saved and no message is shown.
                if (dialog.ShowDialog() == DialogResult.OK) {
                    filePath = dialog.FileName;
                    try {
                        Control.SaveDocument(filePath);
                    }
                    catch {
                        XtraMessageBox.Show(Control.LookAndFeel, Control.ParentForm, String.Format(XtraPdfViewerLocalizer.GetString(XtraPdfViewerStringId.CannotSaveDocument), filePath), XtraPdfViewerLocalizer.GetString(XtraPdfViewerStringId.CannotSaveDocumentCaption), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
        }
    }
}
