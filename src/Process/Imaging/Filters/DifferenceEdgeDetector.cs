using System.Drawing;

namespace Process.Imaging.Filters
{
    /// <summary>
    /// Difference edge map (8 bpp grey): the largest difference between opposite neighbours of
    /// each pixel, across the four directions through it.
    /// </summary>
    public class DifferenceEdgeDetector : IFilter
    {
        public Bitmap Apply(Bitmap image)
        {
            PixelData src = PixelData.Read(image);
            byte[] g = src.Gray();
            int w = src.Width, h = src.Height;
            PixelData dst = new PixelData(w, h, 1);
            for (int y = 1; y < h - 1; y++)
            {
                for (int x = 1; x < w - 1; x++)
                {
                    int p = y * w + x;
                    int d = System.Math.Abs(g[p - w - 1] - g[p + w + 1]);
                    d = System.Math.Max(d, System.Math.Abs(g[p - w + 1] - g[p + w - 1]));
                    d = System.Math.Max(d, System.Math.Abs(g[p - w] - g[p + w]));
                    d = System.Math.Max(d, System.Math.Abs(g[p - 1] - g[p + 1]));
                    dst.Data[p] = (byte)d;
                }
            }
            return dst.ToBitmap();
        }
    }
}
