namespace Dravonix.Utility.PDFCore
{
    /// <summary>
    /// The permissions PDFSigner applies to an encrypted PDF.
    /// </summary>
    public class PdfPermissions
    {
        public bool PermitPrint { get; set; }
        public bool PermitFullQualityPrint { get; set; }
        public bool PermitModifyDocument { get; set; }
        public bool PermitExtractContent { get; set; }
        public bool PermitAnnotations { get; set; }
        public bool PermitFormsFill { get; set; }
        public bool PermitAssembleDocument { get; set; }
    }
}
