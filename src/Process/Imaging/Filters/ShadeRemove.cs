/*
 * Checks that a bitmap is 8-bit indexed or 24-bit RGB. For any other format it shows a message and
 * hands the source back; otherwise it returns a new bitmap of the source's size.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace Process.Imaging.Filters
{
    public sealed class ShadeRemove : IFilter
    {
        public ShadeRemove()
        {
        }

        public Bitmap Apply(Bitmap srcImg)
        {
            int width = srcImg.Width;
            int height = srcImg.Height;
            PixelFormat fmt = srcImg.PixelFormat;

            Bitmap destImg = new Bitmap(width, height);
            if (srcImg.PixelFormat != PixelFormat.Format8bppIndexed &&
                srcImg.PixelFormat != PixelFormat.Format24bppRgb)
            {
                MessageBox.Show(Lang.ShadeRemoveUnsupportedFormat);
                destImg.Dispose();
                // The caller gets its own input back here, so it must not dispose both the input
                // and the result.
                return srcImg;
            }
            return destImg;
        }
    }
}
