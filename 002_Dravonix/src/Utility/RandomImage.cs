/*
 * Draws a captcha bitmap once, inside the constructor. It fills a confetti hatch background,
 * centres the text over it and then draws five random grey lines across it. Text, Width and Height
 * keep the inputs, and Image keeps the drawn bitmap. The class never disposes that bitmap.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Dravonix.Utility
{
    /// <summary>
    /// A captcha picture: the text drawn on a speckled background with a few crossing lines.
    /// </summary>
    public class RandomImage
    {
        /// <summary>
        /// Only the end points of the lines come from this generator, so the text always sits in
        /// the same centred place.
        /// </summary>
        private readonly Random random = new Random();

        public string Text { get; private set; }
        public int Width { get; private set; }
        public int Height { get; private set; }
        public Bitmap Image { get; private set; }

        public RandomImage(string text, int width, int height)
        {
            this.Text = text;
            this.Width = width;
            this.Height = height;
            this.Image = new Bitmap(width, height);

            // The font size is a third of the height in pixels; for example, a 60 px tall image
            // gives 20 px bold letters.
            using (Graphics g = Graphics.FromImage(this.Image))
            using (var background = new HatchBrush(HatchStyle.SmallConfetti, Color.LightGray, Color.White))
            using (var font = new Font(FontFamily.GenericSansSerif, height / 3f, FontStyle.Bold, GraphicsUnit.Pixel))
            using (var format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
            using (var pen = new Pen(Color.DimGray, 2))
            {
                g.SmoothingMode = SmoothingMode.AntiAlias;
                // The background is filled first so that the text and the lines are drawn on top
                // of it.
                g.FillRectangle(background, 0, 0, width, height);
                g.DrawString(text, font, Brushes.DarkSlateBlue, new RectangleF(0, 0, width, height), format);
                // The lines come after the text so that they cross it. Next(n) excludes n, so
                // every end point stays inside 0..width-1 and 0..height-1.
                for (int i = 0; i < 5; i++)
                    g.DrawLine(pen, this.random.Next(width), this.random.Next(height), this.random.Next(width), this.random.Next(height));
            }
        }
    }
}
