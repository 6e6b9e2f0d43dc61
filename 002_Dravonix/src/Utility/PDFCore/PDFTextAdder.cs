using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;
using PdfSharp.Fonts;

namespace Dravonix.Utility.PDFCore
{
    /// <summary>
    /// Draws a text box onto the first page and returns a new one-page PDF; any further pages of
    /// the source are dropped.
    /// </summary>
    public static class PDFTextAdder
    {
        /// <summary>
        /// Indicates whether the font resolver has been initialized
        /// </summary>
        private static bool _fontResolverInitialized = false;

        /// <summary>
        /// Initialize font resolver if not already done
        /// </summary>
        private static void InitializeFontResolver()
        {
            // This flag is not synchronised, and GlobalFontSettings must be set before the first
            // font is created, which is why it runs first.
            if (!_fontResolverInitialized)
            {
                try
                {
                    // Try to use Windows fonts first
                    GlobalFontSettings.UseWindowsFontsUnderWindows = true;
                    // Elsewhere (mono on Linux) the DejaVu fonts of the machine are used.
                    GlobalFontSettings.FallbackFontResolver = new DejaVuFontResolver();
                    // The flag is set even on failure, so the setting is attempted only once per
                    // process.
                    _fontResolverInitialized = true;
                }
                catch (Exception)
                {
                    // If that fails, we'll use the default font resolver
                    _fontResolverInitialized = true;
                }
            }
        }
        /// <summary>
        /// Adds a text box with the specified text to the first page of a PDF.
        /// </summary>
        /// <param name="pdfBytes">The source PDF as a byte array.</param>
        /// <param name="text">The text to add to the PDF.</param>
        /// <param name="x">X coordinate for the box position (in points from left edge).</param>
        /// <param name="y">Y coordinate for the box position (in points from top edge).</param>
        /// <param name="boxWidth">Width of the text box in points (default: 200).</param>
        /// <param name="boxHeight">Height of the text box in points (default: 50).</param>
        /// <param name="fontSize">Font size in points (default: 12).</param>
        /// <param name="fontFamily">Font family name (default: "Arial").</param>
        /// <param name="fontColor">Font color in hex format (default: "#000000" black).</param>
        /// <param name="boxBackgroundColor">Box background color in hex format (default: "transparent").</param>
        /// <param name="boxBorderColor">Box border color in hex format (default: "transparent").</param>
        /// <param name="boxBorderWidth">Box border width in points (default: 0 = no border).</param>
        /// <returns>
        /// A byte array representing a new PDF made of the source's first page with the text added.
        /// Returns the original PDF unchanged if text is null or empty.
        /// Returns null if the operation fails.
        /// </returns>
        public static byte[] AddTextToPDF(
            byte[] pdfBytes, 
            string text, 
            double x, 
            double y, 
            double boxWidth = 200.0, 
            double boxHeight = 50.0, 
            double fontSize = 12.0,
            string fontFamily = "Arial",
            string fontColor = "#000000",
            string boxBackgroundColor = "transparent",
            string boxBorderColor = "transparent",
            double boxBorderWidth = 0.0)
        {
            try
            {
                InitializeFontResolver();
                
                if (pdfBytes == null || pdfBytes.Length == 0)
                    return null;

                if (string.IsNullOrEmpty(text))
                    return pdfBytes; // Return unchanged if no text to add

                using (var inputStream = new MemoryStream(pdfBytes))
                {
                    // Import mode is needed so the page can be copied into a new document that can
                    // then be drawn on.
                    using (var document = PdfReader.Open(inputStream, PdfDocumentOpenMode.Import))
                    {
                        if (document.PageCount == 0)
                            return null;

                        using (var outputDocument = new PdfDocument())
                        {
                            // Work with the first page
                            PdfPage firstPage = document.Pages[0];
                            
                            // Import the first page and create graphics object for it
                            using (var gfx = XGraphics.FromPdfPage(outputDocument.AddPage(firstPage)))
                            {
                                // Draw background rectangle if specified
                                if (!string.IsNullOrEmpty(boxBackgroundColor) && boxBackgroundColor.ToLower() != "transparent")
                                {
                                    // Any non-empty colour other than "transparent" is drawn;
                                    // invalid hex text becomes black rather than being skipped.
                                    XSolidBrush backgroundBrush = new XSolidBrush(ParseHexColor(boxBackgroundColor));
                                    XRect backgroundRect = new XRect(x, y, boxWidth, boxHeight);
                                    gfx.DrawRectangle(backgroundBrush, backgroundRect);
                                }

                                // Draw border if specified
                                if (!string.IsNullOrEmpty(boxBorderColor) && boxBorderColor.ToLower() != "transparent" && boxBorderWidth > 0)
                                {
                                    // The border is drawn after the background so it is not
                                    // covered; a zero width skips the border even when a colour is
                                    // given.
                                    XPen borderPen = new XPen(ParseHexColor(boxBorderColor), boxBorderWidth);
                                    XRect borderRect = new XRect(x, y, boxWidth, boxHeight);
                                    gfx.DrawRectangle(borderPen, borderRect);
                                }

                                // Create font with error handling and fallbacks
                                XFont font = null;
                                try
                                {
                                    font = new XFont(fontFamily, fontSize, XFontStyleEx.Regular);
                                }
                                catch (Exception)
                                {
                                    // Try with different font style or family
                                    try
                                    {
                                        // Each fallback catches any exception, so a bad size also
                                        // works its way down the chain; if the last attempt
                                        // throws, the outer catch returns null.
                                        font = new XFont(fontFamily, fontSize);
                                    }
                                    catch (Exception)
                                    {
                                        // Fallback to standard fonts
                                        try
                                        {
                                            font = new XFont("Times New Roman", fontSize, XFontStyleEx.Regular);
                                        }
                                        catch (Exception)
                                        {
                                            // Final fallback to system default
                                            font = new XFont("Times", fontSize); // Use generic family name
                                        }
                                    }
                                }
                                
                                XSolidBrush textBrush = new XSolidBrush(ParseHexColor(fontColor));

                                // Create text area rectangle
                                XRect textRect = new XRect(x, y, boxWidth, boxHeight);

                                // Draw the text with center alignment and wrapping
                                DrawWrappedText(gfx, text, font, textBrush, textRect);
                            }

                            // Save to byte array
                            using (var outputStream = new MemoryStream())
                            {
                                outputDocument.Save(outputStream, false);
                                return outputStream.ToArray();
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Draws text with wrapping and center alignment within the specified rectangle
        /// </summary>
        private static void DrawWrappedText(XGraphics gfx, string text, XFont font, XBrush brush, XRect rect)
        {
            // The rectangle's top-left is (rect.X, rect.Y); lines are wrapped at spaces and tabs,
            // so any other whitespace, including newlines, stays inside a word.
            if (string.IsNullOrEmpty(text) || gfx == null || font == null || brush == null)
                return;

            // Split text into words
            string[] words = text.Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0)
                return;

            // Calculate line height
            double lineHeight = font.GetHeight();
            List<string> lines = new List<string>();

            // Simple word wrapping - word-by-word approach
            string currentLine = "";

            foreach (string word in words)
            {
                // Test if adding this word would fit
                string testLine = string.IsNullOrEmpty(currentLine) ? word : currentLine + " " + word;
                // Width is measured with the joining space included, so a line fits only if its
                // exact rendered width is at most the rectangle width.
                XSize testSize = gfx.MeasureString(testLine, font);

                if (testSize.Width <= rect.Width)
                {
                    // Word fits, add it to current line
                    currentLine = testLine;
                }
                else if (!string.IsNullOrEmpty(currentLine))
                {
                    // Word doesn't fit, start new line
                    lines.Add(currentLine);
                    // The word that overflowed becomes the start of the next line and is tested
                    // again against the following word.
                    currentLine = word;
                }
                else
                {
                    // Word alone is too wide, put it on its own line
                    lines.Add(word);
                    // A single word wider than the box is emitted as is and will overflow the box
                    // horizontally; it is never broken.
                    currentLine = "";
                }
            }

            // Add the last line if it has content
            if (!string.IsNullOrEmpty(currentLine))
            {
                lines.Add(currentLine);
            }

            // Check if we have too many lines for the rectangle
            double totalTextHeight = lines.Count * lineHeight;
            double availableHeight = rect.Height;

            if (totalTextHeight > availableHeight)
            {
                // Truncate lines that don't fit and add ellipsis
                int maxLines = (int)(availableHeight / lineHeight);
                // At least one line is always drawn, even when the box is shorter than one line,
                // so the text can spill past the box.
                if (maxLines < 1) maxLines = 1; // Ensure at least one line

                if (lines.Count > maxLines)
                {
                    // With a 50 pt box and about 14 pt lines, maxLines = 3, and any further lines
                    // are replaced by the ellipsis.
                    lines = lines.Take(maxLines).ToList();
                    
                    // Add ellipsis to the last visible line
                    if (lines.Count > 0)
                    {
                        string lastLine = lines[lines.Count - 1];
                        string ellipsisLine = lastLine + "...";
                        XSize ellipsisSize = gfx.MeasureString(ellipsisLine, font);
                        
                        // If adding ellipsis fits, use it; otherwise truncate the line further
                        if (ellipsisSize.Width <= rect.Width)
                        {
                            lines[lines.Count - 1] = ellipsisLine;
                        }
                        else
                        {
                            // Truncate the line to make room for ellipsis
                            while (lastLine.Length > 0)
                            {
                                // Characters are trimmed one at a time until the text plus "..."
                                // fits; if nothing fits, the original line is kept without an
                                // ellipsis.
                                lastLine = lastLine.Substring(0, lastLine.Length - 1);
                                ellipsisLine = lastLine + "...";
                                ellipsisSize = gfx.MeasureString(ellipsisLine, font);
                                if (ellipsisSize.Width <= rect.Width)
                                {
                                    lines[lines.Count - 1] = ellipsisLine;
                                    break;
                                }
                            }
                        }
                    }
                }

                // The height is recomputed so that centring uses the truncated line count.
                totalTextHeight = lines.Count * lineHeight;
            }

            // Calculate starting Y position (vertically centered)
            double startY = rect.Y + (rect.Height - totalTextHeight) / 2 + lineHeight;

            // Draw each line center-aligned
            for (int i = 0; i < lines.Count; i++)
            {
                string line = lines[i];
                if (string.IsNullOrEmpty(line))
                    continue;

                XSize lineSize = gfx.MeasureString(line, font);
                
                // Center align horizontally
                double centerX = rect.X + (rect.Width - lineSize.Width) / 2;
                double lineY = startY + (i * lineHeight);

                // Draw the line
                gfx.DrawString(line, font, brush, new XPoint(centerX, lineY));
            }
        }

        /// <summary>
        /// Converts hex color string to XColor
        /// </summary>
        private static XColor ParseHexColor(string hexColor)
        {
            // Accepts only "#RRGGBB" or "RRGGBB"; any other length, a null value, or invalid hex
            // gives opaque black, and alpha is always 255.
            try
            {
                // Remove # if present
                if (hexColor.StartsWith("#"))
                    hexColor = hexColor.Substring(1);

                // Parse hex color
                if (hexColor.Length != 6)
                    return XColors.Black; // Default to black if invalid

                int r = Convert.ToInt32(hexColor.Substring(0, 2), 16);
                int g = Convert.ToInt32(hexColor.Substring(2, 2), 16);
                int b = Convert.ToInt32(hexColor.Substring(4, 2), 16);

                return XColor.FromArgb(255, r, g, b);
            }
            catch
            {
                return XColors.Black; // Default to black on error
            }
        }
    }
}
