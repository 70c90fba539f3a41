using System.Drawing;

namespace Process.Imaging.Filters
{
    /// <summary>
    /// Sobel edge map: 8 bpp grey, the gradient magnitude scaled so the strongest edge is 255.
    /// Colour pages are turned to grey first.
    /// </summary>
    public class SobelEdgeDetector : IFilter
    {
        public Bitmap Apply(Bitmap image)
        {
            PixelData src = PixelData.Read(image);
            byte[] g = src.Gray();
            int w = src.Width, h = src.Height;
            double[] magnitude = Gradient(g, w, h, null);
            double max = 0;
            foreach (double m in magnitude) if (m > max) max = m;
            PixelData dst = new PixelData(w, h, 1);
            for (int i = 0; i < magnitude.Length; i++)
            {
                dst.Data[i] = max == 0 ? (byte)0 : (byte)(magnitude[i] * 255 / max);
            }
            return dst.ToBitmap();
        }

        /// <summary>
        /// Sobel gradient magnitude of a grey plane; the outer pixels stay 0. If direction is
        /// given it receives the gradient angle in radians.
        /// </summary>
        internal static double[] Gradient(byte[] g, int w, int h, double[] direction)
        {
            double[] magnitude = new double[w * h];
            for (int y = 1; y < h - 1; y++)
            {
                for (int x = 1; x < w - 1; x++)
                {
                    int p = y * w + x;
                    int gx = g[p - w + 1] + 2 * g[p + 1] + g[p + w + 1] - g[p - w - 1] - 2 * g[p - 1] - g[p + w - 1];
                    int gy = g[p + w - 1] + 2 * g[p + w] + g[p + w + 1] - g[p - w - 1] - 2 * g[p - w] - g[p - w + 1];
                    magnitude[p] = System.Math.Sqrt(gx * gx + gy * gy);
                    if (direction != null) direction[p] = System.Math.Atan2(gy, gx);
                }
            }
            return magnitude;
        }
    }
}
