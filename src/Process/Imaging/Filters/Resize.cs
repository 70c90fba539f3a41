using System;
using System.Drawing;

namespace Process.Imaging.Filters
{
    /// <summary>
    /// Scales a page to newWidth x newHeight into a new bitmap of the same kind: 8 bpp grey stays
    /// 8 bpp, 1 bpp stays 1 bpp, colour comes out as 24 bpp; the resolution is kept. Pixel centres
    /// are mapped onto each other, and samples beyond the edge repeat the edge pixel.
    /// </summary>
    public class Resize : IFilter
    {
        private int newWidth;
        private int newHeight;
        private InterpolationMethod method;

        public Resize(int newWidth, int newHeight, InterpolationMethod method)
        {
            this.newWidth = newWidth;
            this.newHeight = newHeight;
            this.method = method;
        }

        public Bitmap Apply(Bitmap srcImg)
        {
            PixelData src = PixelData.Read(srcImg);
            PixelData dst = src.Blank(newWidth, newHeight);
            int ch = src.Channels;
            double xFactor = (double)src.Width / newWidth;
            double yFactor = (double)src.Height / newHeight;
            for (int y = 0, o = 0; y < newHeight; y++)
            {
                double sy = (y + 0.5) * yFactor - 0.5;
                int y0 = (int)System.Math.Floor(sy);
                double dy = sy - y0;
                for (int x = 0; x < newWidth; x++)
                {
                    double sx = (x + 0.5) * xFactor - 0.5;
                    int x0 = (int)System.Math.Floor(sx);
                    double dx = sx - x0;
                    for (int c = 0; c < ch; c++, o++)
                    {
                        double v;
                        switch (method)
                        {
                            case InterpolationMethod.NearestNeighbor:
                                v = At(src, (int)System.Math.Floor(sx + 0.5), (int)System.Math.Floor(sy + 0.5), c);
                                break;
                            case InterpolationMethod.Bilinear:
                                v = (1 - dy) * ((1 - dx) * At(src, x0, y0, c) + dx * At(src, x0 + 1, y0, c))
                                    + dy * ((1 - dx) * At(src, x0, y0 + 1, c) + dx * At(src, x0 + 1, y0 + 1, c));
                                break;
                            default:
                                v = 0;
                                for (int n = -1; n <= 2; n++)
                                    for (int m = -1; m <= 2; m++)
                                        v += At(src, x0 + m, y0 + n, c) * Cubic(m - dx) * Cubic(n - dy);
                                break;
                        }
                        dst.Data[o] = (byte)System.Math.Max(0, System.Math.Min(255, (int)(v + 0.5)));
                    }
                }
            }
            return dst.ToBitmap();
        }

        private static int At(PixelData p, int x, int y, int c)
        {
            x = System.Math.Max(0, System.Math.Min(p.Width - 1, x));
            y = System.Math.Max(0, System.Math.Min(p.Height - 1, y));
            return p.Data[(y * p.Width + x) * p.Channels + c];
        }

        /// <summary>
        /// Catmull-Rom kernel (a = -0.5).
        /// </summary>
        private static double Cubic(double t)
        {
            t = System.Math.Abs(t);
            if (t <= 1)
                return (1.5 * t - 2.5) * t * t + 1;
            if (t < 2)
                return ((-0.5 * t + 2.5) * t - 4) * t + 2;
            return 0;
        }
    }

    /// <summary>
    /// Resize with bilinear interpolation.
    /// </summary>
    public class ResizeBilinear : Resize
    {
        public ResizeBilinear(int newWidth, int newHeight) : base(newWidth, newHeight, InterpolationMethod.Bilinear)
        {
        }
    }
}
