using System.Drawing;

namespace Process.Imaging.Filters
{
    /// <summary>
    /// Homogeneity edge map (8 bpp grey): the largest difference between a pixel and any of its
    /// eight neighbours.
    /// </summary>
    public class HomogenityEdgeDetector : IFilter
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
                    int p = y * w + x, d = 0;
                    for (int dy = -1; dy <= 1; dy++)
                        for (int dx = -1; dx <= 1; dx++)
                            d = System.Math.Max(d, System.Math.Abs(g[p] - g[p + dy * w + dx]));
                    dst.Data[p] = (byte)d;
                }
            }
            return dst.ToBitmap();
        }
    }
}
