using System;
using System.IO;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;

namespace Dravonix.Utility
{
    public static class PDFUtility
    {
        /// <summary>
        /// Opens a PDF with its user password and returns the same pages unencrypted; a wrong or
        /// missing password throws "Bad user password".
        /// </summary>
        public static byte[] RemovePasswordProtection(byte[] pdfBytes, string password)
        {
            using (var inputStream = new MemoryStream(pdfBytes))
            using (var source = PdfReader.Open(inputStream, password, PdfDocumentOpenMode.Import, args => throw new Exception("Bad user password")))
            using (var output = new PdfDocument())
            {
                foreach (PdfPage page in source.Pages)
                    output.AddPage(page);

                using (var outputStream = new MemoryStream())
                {
                    output.Save(outputStream, false);
                    return outputStream.ToArray();
                }
            }
        }
    }
}
