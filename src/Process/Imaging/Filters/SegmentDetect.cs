using System.Collections.Generic;
using System.Drawing;

namespace Process.Imaging.Filters
{
    /// <summary>
    /// Finds the blocks of a page (text paragraphs, pictures): the ink is smeared across the
    /// gaps between letters and lines, and each joined part that is large enough is framed in
    /// red on a 24 bpp copy of the page.
    /// </summary>
    public class SegmentDetect : IFilter
    {
        public Bitmap Apply(Bitmap image)
        {
            PixelData pixels = PixelData.Read(image);
            int w = pixels.Width, h = pixels.Height;
            bool[] ink = Blobs.Dark(pixels.Gray());
            Smear(ink, w, h, System.Math.Max(3, w / 60), 1, w);
            Smear(ink, w, h, System.Math.Max(2, h / 120), w, 1);
            int[] labels = new int[w * h];
            List<Rectangle> boxes = Blobs.Label(ink, w, h, labels);

            Bitmap result = new Bitmap(w, h, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            int minSide = System.Math.Max(4, System.Math.Min(w, h) / 100);
            using (Bitmap page = pixels.ToBitmap())
            using (Graphics g = Graphics.FromImage(result))
            using (Pen pen = new Pen(Color.Red, System.Math.Max(1, minSide / 2)))
            {
                g.DrawImage(page, new Rectangle(0, 0, w, h), 0, 0, w, h, GraphicsUnit.Pixel);
                foreach (Rectangle box in boxes)
                {
                    if (box.Width >= minSide && box.Height >= minSide && box.Width < w && box.Height < h)
                    {
                        g.DrawRectangle(pen, box);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Fills runs of paper no longer than gap between two ink pixels, along rows (step 1)
        /// or columns (step w).
        /// </summary>
        private static void Smear(bool[] ink, int w, int h, int gap, int step, int lineStep)
        {
            int lines = step == 1 ? h : w, length = step == 1 ? w : h;
            for (int line = 0; line < lines; line++)
            {
                int start = line * lineStep, lastInk = -1;
                for (int i = 0; i < length; i++)
                {
                    int p = start + i * step;
                    if (!ink[p]) continue;
                    if (lastInk >= 0 && i - lastInk - 1 <= gap)
                    {
                        for (int j = lastInk + 1; j < i; j++) ink[start + j * step] = true;
                    }
                    lastInk = i;
                }
            }
        }
    }
}
