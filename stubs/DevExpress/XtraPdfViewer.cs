// Stand-in for the DevExpress WinForms controls (namespace DevExpress.XtraPdfViewer and its sub-namespaces: the
// PDF viewer, its commands, the command factory service and the viewer's texts), written plainly on
// System.Windows.Forms from what the desktop's callers use; not the maker's library. The viewer holds the
// bytes of the document it was given and saves them; it does not draw PDF pages.
using System;
using System.IO;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraPdfViewer.Commands;

namespace DevExpress.XtraPdfViewer
{
    /// <summary>PDF viewer: keeps the loaded document and saves it.</summary>
    public class PdfViewer : UserControl
    {
        byte[] document;

        /// <summary>Folder the save dialog opens in.</summary>
        public string DefaultDocumentDirectory { get; set; }
        public UserLookAndFeel LookAndFeel { get; }

        public PdfViewer() { LookAndFeel = new UserLookAndFeel(this); }

        /// <summary>Keeps the bytes of the PDF file as the shown document.</summary>
        public void LoadDocument(string filePath) { document = File.ReadAllBytes(filePath); }

        /// <summary>Writes the loaded document to the file.</summary>
        public void SaveDocument(string filePath)
        {
            if (document == null) throw new InvalidOperationException("No document is loaded.");
            File.WriteAllBytes(filePath, document);
        }
    }

    /// <summary>The viewer commands.</summary>
    public enum PdfViewerCommandId { SaveAsFile }

    /// <summary>Makes the viewer's commands; a screen may replace it to change one command.</summary>
    public interface IPdfViewerCommandFactoryService
    {
        PdfViewerCommand CreateCommand(PdfViewerCommandId id);
    }
}

namespace DevExpress.XtraPdfViewer.Commands
{
    /// <summary>A command of a PDF viewer.</summary>
    public abstract class PdfViewerCommand
    {
        protected PdfViewerCommand(PdfViewer control) { Control = control; }

        public PdfViewer Control { get; }

        public void Execute() { ExecuteInternal(); }

        protected abstract void ExecuteInternal();
    }

    /// <summary>Saves the viewer's document to a file the user picks.</summary>
    public class PdfSaveAsFileCommand : PdfViewerCommand
    {
        public PdfSaveAsFileCommand(PdfViewer control) : base(control) { }

        protected override void ExecuteInternal()
        {
            using (SaveFileDialog dialog = new SaveFileDialog { Filter = XtraPdfViewer.Localization.XtraPdfViewerLocalizer.GetString(XtraPdfViewer.Localization.XtraPdfViewerStringId.PdfFileFilterCommon) })
            {
                if (dialog.ShowDialog() == DialogResult.OK) Control.SaveDocument(dialog.FileName);
            }
        }
    }
}

namespace DevExpress.XtraPdfViewer.Localization
{
    public enum XtraPdfViewerStringId { PdfFileFilterCommon, SaveDocumentFileFilter, CannotSaveDocument, CannotSaveDocumentCaption, FileSaveError, FileSaveErrorCaption }

    /// <summary>The texts the viewer shows.</summary>
    public static class XtraPdfViewerLocalizer
    {
        public static string GetString(XtraPdfViewerStringId id)
        {
            switch (id)
            {
                case XtraPdfViewerStringId.PdfFileFilterCommon:
                case XtraPdfViewerStringId.SaveDocumentFileFilter: return "PDF Files (*.pdf)|*.pdf";
                case XtraPdfViewerStringId.CannotSaveDocument:
                case XtraPdfViewerStringId.FileSaveError: return "The document could not be saved to {0}.";
                default: return "PDF Viewer";
            }
        }
    }
}

namespace DevExpress.XtraPdfViewer.Internal
{
    // Named only by using lines in the desktop; none of its types are used.
    internal static class NamespaceMarker { }
}

namespace DevExpress.XtraPdfViewer.Forms
{
    // Named only by using lines in the desktop; none of its types are used.
    internal static class NamespaceMarker { }
}
