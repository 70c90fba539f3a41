using System.Drawing;

namespace Process.Imaging.Filters
{
    /// <summary>
    /// Converts a page to 8 bpp grey as a weighted sum of its red, green and blue. Grey and
    /// 1 bpp input come out as 8 bpp grey unchanged in value.
    /// </summary>
    public class Grayscale : IFilter
    {
        private double cr, cg, cb;

        protected Grayscale(double cr, double cg, double cb)
        {
            this.cr = cr;
            this.cg = cg;
            this.cb = cb;
        }

        public Bitmap Apply(Bitmap image)
        {
            PixelData src = PixelData.Read(image);
            PixelData dst = new PixelData(src.Width, src.Height, 1);
            if (src.Channels == 1)
            {
                src.Data.CopyTo(dst.Data, 0);
            }
            else
            {
                for (int i = 0, j = 0; i < dst.Data.Length; i++, j += 3)
                {
                    dst.Data[i] = (byte)System.Math.Min(255, cr * src.Data[j + 2] + cg * src.Data[j + 1] + cb * src.Data[j] + 0.5);
                }
            }
            return dst.ToBitmap();
        }
    }
}
