using System;
using System.Drawing;
using System.Drawing.Imaging;

namespace Process.Imaging.Filters
{
    /// <summary>
    /// Background clean-up pass: every pixel whose channels are all at or above their thresholds
    /// (the grey level for 8 bpp pages) becomes white. Works on 8 bpp grey, 24 bpp and 32 bpp pages
    /// and returns a new page of the same format; other formats throw ArgumentException.
    /// </summary>
    public class BGremoveScan : IFilter
    {
        private int thdRed;
        private int thdGreen;
        private int thdBlue;

        public BGremoveScan(int gray) : this(gray, gray, gray)
        {
        }

        public BGremoveScan(int red, int green, int blue)
        {
            thdRed = red;
            thdGreen = green;
            thdBlue = blue;
        }

        public unsafe Bitmap Apply(Bitmap srcImg)
        {
            int pixelBytes;
            switch (srcImg.PixelFormat)
            {
                case PixelFormat.Format8bppIndexed:
                    pixelBytes = 1;
                    break;
                case PixelFormat.Format24bppRgb:
                    pixelBytes = 3;
                    break;
                case PixelFormat.Format32bppRgb:
                case PixelFormat.Format32bppArgb:
                    pixelBytes = 4;
                    break;
                default:
                    throw new ArgumentException("Unsupported pixel format of the source image");
            }
            Bitmap dstImg = Image.Clone(srcImg);
            BitmapData data = dstImg.LockBits(new Rectangle(0, 0, dstImg.Width, dstImg.Height), ImageLockMode.ReadWrite, dstImg.PixelFormat);
            for (int y = 0; y < dstImg.Height; y++)
            {
                byte* p = (byte*)data.Scan0.ToPointer() + y * data.Stride;
                for (int x = 0; x < dstImg.Width; x++, p += pixelBytes)
                {
                    if (pixelBytes == 1)
                    {
                        if (p[0] >= thdRed && p[0] >= thdGreen && p[0] >= thdBlue)
                            p[0] = 255;
                    }
                    else if (p[2] >= thdRed && p[1] >= thdGreen && p[0] >= thdBlue)
                    {
                        p[0] = p[1] = p[2] = 255;
                    }
                }
            }
            dstImg.UnlockBits(data);
            return dstImg;
        }
    }

    /// <summary>
    /// Background (paper) level of a page, per channel and grey. (Bitmap) finds it from the
    /// histograms: the brightest large peak is the paper, and the level is where that peak falls
    /// to an eighth of its height on its dark side, so a BGremoveScan at these values whitens the
    /// paper. (Bitmap, x, y) takes the colour of the clicked pixel. 255 means white.
    /// </summary>
    public class BackgroundThreshold
    {
        public int ThresholdRed = 255;
        public int ThresholdGreen = 255;
        public int ThresholdBlue = 255;
        public int ThresholdGray = 255;

        public BackgroundThreshold(Bitmap image)
        {
            int[] red = new int[256], green = new int[256], blue = new int[256], gray = new int[256];
            PixelData src = PixelData.Read(image);
            foreach (byte g in src.Gray())
                gray[g]++;
            if (src.Channels == 1)
                red = green = blue = gray;
            else
                for (int i = 0; i < src.Data.Length; i += 3)
                {
                    blue[src.Data[i]]++;
                    green[src.Data[i + 1]]++;
                    red[src.Data[i + 2]]++;
                }
            ThresholdRed = PaperLevel(red);
            ThresholdGreen = PaperLevel(green);
            ThresholdBlue = PaperLevel(blue);
            ThresholdGray = PaperLevel(gray);
        }

        public BackgroundThreshold(Bitmap image, int x, int y)
        {
            Color c = image.GetPixel(x, y);
            ThresholdRed = c.R;
            ThresholdGreen = c.G;
            ThresholdBlue = c.B;
            ThresholdGray = PixelData.Luma(c.R, c.G, c.B);
        }

        /// <summary>
        /// Works on the histogram summed over 5 levels, so scanner noise does not split the peak.
        /// The peak is searched in the bright half; with none there the level stays 255.
        /// </summary>
        private static int PaperLevel(int[] histogram)
        {
            int[] sum = new int[256];
            for (int i = 0; i < 256; i++)
                for (int j = System.Math.Max(0, i - 2); j <= System.Math.Min(255, i + 2); j++)
                    sum[i] += histogram[j];
            int peak = 255;
            for (int i = 254; i >= 128; i--)
                if (sum[i] > sum[peak])
                    peak = i;
            if (sum[peak] == 0)
                return 255;
            int level = peak;
            while (level > 0 && sum[level - 1] * 8 >= sum[peak])
                level--;
            return level;
        }
    }
}
