using System;
using System.Drawing;

namespace Process.Imaging.Filters
{
    /// <summary>
    /// How BlackAndWhite picks its threshold: the value given, the midpoint of the darkest and
    /// brightest grey of the page, or per window of localSize pixels from that window's histogram.
    /// </summary>
    public enum ThresholdMethod
    {
        Fixed,
        GlobalMaxMin,
        LocalMaxMin,
        LocalMean,
        LocalMedian
    }

    /// <summary>
    /// Binarises a 1, 8, 24 or 32 bpp page to a new 1 bpp page; grey levels strictly above the
    /// threshold become white. The local methods follow rgb2bin: the window's threshold is scaled
    /// to 92.5% and kept within 60..190.
    /// </summary>
    public class BlackAndWhite : IFilter
    {
        const int TMAX = 190;
        const int TMIN = 60;
        private int threshold;
        private ThresholdMethod method;
        private int localSize;

        public BlackAndWhite(int threshold) : this(threshold, ThresholdMethod.Fixed)
        {
        }

        public BlackAndWhite(int threshold, ThresholdMethod method) : this(threshold, method, 10)
        {
        }

        public BlackAndWhite(int threshold, ThresholdMethod method, int localSize)
        {
            this.threshold = threshold;
            this.method = method;
            this.localSize = localSize;
        }

        public Bitmap Apply(Bitmap srcImg)
        {
            int width = srcImg.Width;
            int height = srcImg.Height;
            // The page's own PixelData becomes the 1 bpp result, so the resolution is kept.
            PixelData dst = PixelData.Read(srcImg);
            byte[] gray = dst.Gray();
            byte[] white = new byte[gray.Length];
            dst.Data = white;
            dst.Channels = 1;
            dst.Binary = true;
            int t = threshold;
            if (method == ThresholdMethod.GlobalMaxMin)
            {
                int max = 0, min = 255;
                foreach (byte g in gray)
                {
                    if (g > max) max = g;
                    if (g < min) min = g;
                }
                t = (max + min) >> 1;
            }
            if (method == ThresholdMethod.Fixed || method == ThresholdMethod.GlobalMaxMin)
            {
                for (int i = 0; i < gray.Length; i++)
                    white[i] = (byte)(gray[i] > t ? 255 : 0);
                return dst.ToBitmap();
            }

            // Local methods: one threshold per block of localSize x localSize pixels.
            for (int by = 0; by < height; by += localSize)
            {
                for (int bx = 0; bx < width; bx += localSize)
                {
                    int ex = System.Math.Min(width, bx + localSize);
                    int ey = System.Math.Min(height, by + localSize);
                    int[] histogram = new int[256];
                    for (int y = by; y < ey; y++)
                        for (int x = bx; x < ex; x++)
                            histogram[gray[y * width + x]]++;
                    Process.Math.Histogram hist = new Process.Math.Histogram(histogram);
                    switch (method)
                    {
                        case ThresholdMethod.LocalMedian:
                            t = hist.Median;
                            break;
                        case ThresholdMethod.LocalMean:
                            t = (int)hist.Mean;
                            break;
                        default:
                            t = (hist.Max + hist.Min) >> 1;
                            break;
                    }
                    t = (int)(t * 0.925f);
                    if (t < TMIN) t = TMIN;
                    if (t > TMAX) t = TMAX;
                    for (int y = by; y < ey; y++)
                        for (int x = bx; x < ex; x++)
                            white[y * width + x] = (byte)(gray[y * width + x] > t ? 255 : 0);
                }
            }
            return dst.ToBitmap();
        }
    }

    /// <summary>
    /// Adaptive binarisation to 1 bpp: local max/min threshold over 10 x 10 windows.
    /// </summary>
    public class LocalThreshold : BlackAndWhite
    {
        public LocalThreshold() : base(128, ThresholdMethod.LocalMaxMin, 10)
        {
        }
    }

    /// <summary>
    /// Turns a page (usually 1 bpp) into an 8 bpp grey page, black 0 and white 255, so Resize can
    /// interpolate it.
    /// </summary>
    public class BwToGray : IFilter
    {
        public Bitmap Apply(Bitmap srcImg)
        {
            PixelData dst = PixelData.Read(srcImg);
            dst.Data = dst.Gray();
            dst.Channels = 1;
            dst.Binary = false;
            return dst.ToBitmap();
        }
    }
}
