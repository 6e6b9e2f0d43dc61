using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;

namespace Dravonix.Utility.PDFCore
{
    /// <summary>
    /// Provides functionality for splitting PDF documents by extracting specific pages.
    /// </summary>
    public static class PDFSplitter
    {
        /// <summary>
        /// Splits a PDF document by extracting specified pages into separate PDF files.
        /// </summary>
        /// <param name="pdfBytes">The source PDF as a byte array.</param>
        /// <param name="pageNumbers">List of 1-based page numbers to extract.</param>
        /// <returns>
        /// A list of byte arrays, where each array represents a new PDF containing one of the specified pages.
        /// Returns null if the operation fails or no valid pages are specified.
        /// </returns>
        /// <remarks>
        /// - Page numbers are 1-based (first page is 1, not 0)
        /// - Duplicate page numbers are automatically removed
        /// - Invalid page numbers (outside document range) are silently ignored
        /// - Each page is extracted as a separate PDF/document
        /// </remarks>
        public static List<byte[]> SplitPDF(byte[] pdfBytes, List<int> pageNumbers)
        {
            // Every failure, including a malformed PDF, yields null, the same value as "no valid
            // pages".
            try
            {
                if (pdfBytes == null || pdfBytes.Length == 0)
                    return null;

                if (pageNumbers == null || pageNumbers.Count == 0)
                    return null;

                // Remove duplicate page numbers
                var distinctPageNumbers = pageNumbers.Distinct().ToList();

                // The source is opened in Import mode because pages can only be copied into
                // another document from an Import-mode source.
                using (var inputStream = new MemoryStream(pdfBytes))
                using (var sourceDocument = PdfReader.Open(inputStream, PdfDocumentOpenMode.Import))
                {
                    var resultPdfs = new List<byte[]>();

                    // Output order follows the first occurrence of each page number in the input,
                    // for example [3,1,3] gives pages 3 and 1.
                    foreach (int pageNumber in distinctPageNumbers)
                    {
                        // Convert to 0-based index
                        int pageIndex = pageNumber - 1;

                        // Validate page number
                        if (pageIndex < 0 || pageIndex >= sourceDocument.PageCount)
                            continue; // Skip invalid page numbers

                        // Create a new PDF document for this page
                        using (var outputDocument = new PdfDocument())
                        {
                            // Import the specific page
                            PdfPage importedPage = sourceDocument.Pages[pageIndex];
                            // AddPage imports a copy of the page into the new document; the source
                            // is left untouched.
                            outputDocument.AddPage(importedPage);

                            // Save to byte array
                            using (var outputStream = new MemoryStream())
                            {
                                outputDocument.Save(outputStream, false);
                                resultPdfs.Add(outputStream.ToArray());
                            }
                        }
                    }

                    // Return null if no valid pages were processed
                    if (resultPdfs.Count == 0)
                        return null;

                    return resultPdfs;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
