using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;

namespace Dravonix.Desktop
{
    public static partial class G
    {
        /// <summary>
        /// A new PDF holding the given pages (1-based, in the order given) of the signed KYC PDF;
        /// page numbers outside the document are left out.
        /// </summary>
        public static byte[] GetKYCPages(byte[] pdf, int[] pages)
        {
            using (var input = PdfReader.Open(new MemoryStream(pdf), PdfDocumentOpenMode.Import))
            using (var output = new PdfDocument())
            {
                foreach (int page in pages)
                {
                    if (page >= 1 && page <= input.PageCount)
                    {
                        output.AddPage(input.Pages[page - 1]);
                    }
                }
                var ms = new MemoryStream();
                output.Save(ms, false);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// One PDF with the pages of the first document followed by those of the second
        /// (front and back of a proof).
        /// </summary>
        public static byte[] MergePDF(byte[] first, byte[] second)
        {
            using (var output = new PdfDocument())
            {
                foreach (var part in new[] { first, second })
                {
                    using (var input = PdfReader.Open(new MemoryStream(part), PdfDocumentOpenMode.Import))
                    {
                        for (int i = 0; i < input.PageCount; i++)
                        {
                            output.AddPage(input.Pages[i]);
                        }
                    }
                }
                var ms = new MemoryStream();
                output.Save(ms, false);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// One JPEG image with the first image above the second (front and back of a proof).
        /// </summary>
        public static byte[] MergeImages(byte[] first, byte[] second)
        {
            using (var top = Image.FromStream(new MemoryStream(first)))
            using (var bottom = Image.FromStream(new MemoryStream(second)))
            using (var merged = new Bitmap(Math.Max(top.Width, bottom.Width), top.Height + bottom.Height))
            {
                using (var g = Graphics.FromImage(merged))
                {
                    g.Clear(Color.White);
                    g.DrawImage(top, 0, 0, top.Width, top.Height);
                    g.DrawImage(bottom, 0, top.Height, bottom.Width, bottom.Height);
                }
                var ms = new MemoryStream();
                merged.Save(ms, ImageFormat.Jpeg);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// The whole text of a file.
        /// </summary>
        public static string StreamFileReader(string path)
        {
            using (var reader = new StreamReader(path))
            {
                return reader.ReadToEnd();
            }
        }
    }
}
