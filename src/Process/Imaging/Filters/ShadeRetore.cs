/*
 * Locks a source bitmap and a new bitmap of the same size, both as 8-bit indexed or 24-bit RGB
 * data, and walks the destination row by row while skipping each row's padding. On success the
 * source is disposed and the new bitmap is returned. For other formats a message is shown and the
 * source comes back undisposed.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace Process.Imaging.Filters
{
    public sealed class ShadeRetore : IFilter
    {
        public ShadeRetore()
        {
        }

        #region Remove and return Image canceled noise shade
        public void ReadShade(Bitmap srcShade)
        {
        }
        
        public unsafe Bitmap Apply(Bitmap srcImg)
        {
            int width = srcImg.Width;
            int height = srcImg.Height;
            // Bytes per pixel are 1 for 8-bit indexed and 3 for every other format, which matches
            // lockFormat below.
            int byteCount = srcImg.PixelFormat == System.Drawing.Imaging.PixelFormat.Format8bppIndexed ? 1 : 3;
            Bitmap destImg = new Bitmap(width, height);
            PixelFormat lockFormat = srcImg.PixelFormat == PixelFormat.Format8bppIndexed ? PixelFormat.Format8bppIndexed : PixelFormat.Format24bppRgb;
            BitmapData srcBmData = srcImg.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.ReadWrite, lockFormat);
            BitmapData dstBmData = destImg.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.ReadWrite, lockFormat);

            int srcStride = srcBmData.Stride;
            // Number of unused bytes in the filtered image
            int dstOffset = dstBmData.Stride - width * byteCount;

            // Both bitmaps are already locked at this point, so this path unlocks them before
            // returning and leaves the source alive for the caller.
            if (srcImg.PixelFormat != PixelFormat.Format8bppIndexed &&
                srcImg.PixelFormat != PixelFormat.Format24bppRgb)
            {
                MessageBox.Show(Lang.ShadeRestoreUnsupportedFormat);
                destImg.UnlockBits(dstBmData);
                srcImg.UnlockBits(srcBmData);
                destImg.Dispose();
                return srcImg;
            }
            byte* src = (byte*)srcBmData.Scan0.ToPointer();
            byte* dst = (byte*)dstBmData.Scan0.ToPointer();

            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                }
                // Skips the padding at the end of each destination row; for example, width 10 at 3
                // bytes per pixel gives stride 32 and an offset of 2.
                dst += dstOffset;
            }
            destImg.UnlockBits(dstBmData);
            srcImg.UnlockBits(srcBmData);
            // The source is disposed here, so from this point the caller may use only the returned
            // bitmap.
            srcImg.Dispose();
            return destImg;
        }
        #endregion Remove and return Image canceled noise shade

    }
}
