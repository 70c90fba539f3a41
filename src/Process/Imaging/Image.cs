using System.Drawing;
using System.Drawing.Imaging;

namespace Process.Imaging
{
    /// <summary>
    /// Bitmap helpers shared by the filters and their callers.
    /// </summary>
    public static class Image
    {
        /// <summary>
        /// Deep copy that keeps the pixel format, the palette and the resolution. The copy owns
        /// its own pixels, so the source (and the file it came from) can be disposed.
        /// </summary>
        public static unsafe Bitmap Clone(Bitmap source)
        {
            int width = source.Width;
            int height = source.Height;
            PixelFormat format = source.PixelFormat;
            Bitmap dest = new Bitmap(width, height, format);
            if ((format & PixelFormat.Indexed) != 0)
            {
                dest.Palette = source.Palette;
            }
            if (source.HorizontalResolution > 0 && source.VerticalResolution > 0)
            {
                dest.SetResolution(source.HorizontalResolution, source.VerticalResolution);
            }

            BitmapData srcData = source.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.ReadOnly, format);
            BitmapData dstData = dest.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.WriteOnly, format);
            int rowBytes = (width * System.Drawing.Image.GetPixelFormatSize(format) + 7) / 8;
            for (int y = 0; y < height; y++)
            {
                byte* src = (byte*)srcData.Scan0.ToPointer() + y * srcData.Stride;
                byte* dst = (byte*)dstData.Scan0.ToPointer() + y * dstData.Stride;
                for (int i = 0; i < rowBytes; i++)
                {
                    dst[i] = src[i];
                }
            }
            dest.UnlockBits(dstData);
            source.UnlockBits(srcData);
            return dest;
        }

        /// <summary>
        /// A new 8 bpp indexed bitmap whose palette is the grey ramp, so index = grey level.
        /// </summary>
        public static Bitmap CreateGrayscaleImage(int width, int height)
        {
            Bitmap image = new Bitmap(width, height, PixelFormat.Format8bppIndexed);
            ColorPalette palette = image.Palette;
            for (int i = 0; i < 256; i++)
            {
                palette.Entries[i] = Color.FromArgb(i, i, i);
            }
            image.Palette = palette;
            return image;
        }
    }
}
