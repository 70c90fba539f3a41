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
            int[][] xi, yi;
            double[][] xw, yw;
            Taps(src.Width, newWidth, out xi, out xw);
            Taps(src.Height, newHeight, out yi, out yw);
            for (int y = 0, o = 0; y < newHeight; y++)
            {
                for (int x = 0; x < newWidth; x++)
                {
                    for (int c = 0; c < ch; c++, o++)
                    {
                        double v = 0;
                        for (int n = 0; n < yi[y].Length; n++)
                            for (int m = 0; m < xi[x].Length; m++)
                                v += yw[y][n] * xw[x][m] * src.Data[(yi[y][n] * src.Width + xi[x][m]) * ch + c];
                        dst.Data[o] = (byte)System.Math.Max(0, System.Math.Min(255, (int)(v + 0.5)));
                    }
                }
            }
            return dst.ToBitmap();
        }

        /// <summary>
        /// Source pixels and their weights for each new pixel along one axis: 1 for nearest
        /// neighbour, 2 for bilinear, 4 for bicubic.
        /// </summary>
        private void Taps(int size, int newSize, out int[][] index, out double[][] weight)
        {
            int taps = method == InterpolationMethod.NearestNeighbor ? 1 : method == InterpolationMethod.Bilinear ? 2 : 4;
            double factor = (double)size / newSize;
            index = new int[newSize][];
            weight = new double[newSize][];
            for (int i = 0; i < newSize; i++)
            {
                double s = (i + 0.5) * factor - 0.5;
                int first = taps == 1 ? (int)System.Math.Floor(s + 0.5) : (int)System.Math.Floor(s) - taps / 2 + 1;
                index[i] = new int[taps];
                weight[i] = new double[taps];
                for (int k = 0; k < taps; k++)
                {
                    double d = System.Math.Abs(s - (first + k));
                    index[i][k] = System.Math.Max(0, System.Math.Min(size - 1, first + k));
                    weight[i][k] = taps == 1 ? 1 : taps == 2 ? 1 - d : Cubic(d);
                }
            }
        }

        /// <summary>
        /// Catmull-Rom kernel (a = -0.5).
        /// </summary>
        private static double Cubic(double t)
        {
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
