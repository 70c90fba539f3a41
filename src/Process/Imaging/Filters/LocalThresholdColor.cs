using System.Drawing;

namespace Process.Imaging.Filters
{
    /// <summary>
    /// Local threshold that keeps colour: a pixel more than 10 % darker than the mean of the
    /// square round it, or in a square darker than the page's Otsu threshold, is ink and keeps
    /// its colour; everything else becomes white. The square is a twentieth of the page's
    /// shorter side (at least 15 pixels).
    /// </summary>
    public class LocalThresholdColor : IFilter
    {
        public Bitmap Apply(Bitmap image)
        {
            PixelData pixels = PixelData.Read(image);
            byte[] g = pixels.Gray();
            int w = pixels.Width, h = pixels.Height, ch = pixels.Channels;

            // Sums over any rectangle come from the summed-area table.
            long[] sums = new long[(w + 1) * (h + 1)];
            for (int y = 0; y < h; y++)
            {
                long row = 0;
                for (int x = 0; x < w; x++)
                {
                    row += g[y * w + x];
                    sums[(y + 1) * (w + 1) + x + 1] = sums[y * (w + 1) + x + 1] + row;
                }
            }
            int global = PixelData.Otsu(g);
            int half = System.Math.Max(7, System.Math.Min(w, h) / 40);
            for (int y = 0; y < h; y++)
            {
                int top = System.Math.Max(0, y - half), bottom = System.Math.Min(h, y + half + 1);
                for (int x = 0; x < w; x++)
                {
                    int left = System.Math.Max(0, x - half), right = System.Math.Min(w, x + half + 1);
                    long sum = sums[bottom * (w + 1) + right] - sums[top * (w + 1) + right]
                        - sums[bottom * (w + 1) + left] + sums[top * (w + 1) + left];
                    double mean = (double)sum / ((right - left) * (bottom - top));
                    if (g[y * w + x] >= mean * 0.9 && mean > global)
                    {
                        for (int c = 0; c < ch; c++) pixels.Data[(y * w + x) * ch + c] = 255;
                    }
                }
            }
            return pixels.ToBitmap();
        }
    }
}
