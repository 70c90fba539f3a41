namespace BitonalConverter
{
    using System.Drawing;
    using System.Drawing.Imaging;

    /// <summary>
    /// Black-and-white conversion for TiffManager, served by the conversion in
    /// VelvoVia.TIFF.TiffManage.
    /// </summary>
    public static class Converter
    {
        /// <summary>
        /// Returns a 32-bit ARGB copy of the image, at the same resolution.
        /// </summary>
        public static Bitmap ConvertToRGB(Bitmap original)
        {
            Bitmap rgb = new Bitmap(original.Width, original.Height, PixelFormat.Format32bppArgb);
            // GDI+ under Mono reads a file without a resolution as 0 dpi, where Windows reads 96.
            if (original.HorizontalResolution == 0)
            {
                rgb.SetResolution(96, 96);
            }
            else
            {
                rgb.SetResolution(original.HorizontalResolution, original.VerticalResolution);
            }
            using (Graphics g = Graphics.FromImage(rgb))
            {
                g.DrawImageUnscaled(original, 0, 0);
            }
            return rgb;
        }

        /// <summary>
        /// Returns a 1-bit image; a pixel is white when its channel sum (0..765) is above threshold.
        /// </summary>
        public static Bitmap ConvertToBitonal(Bitmap original, int threshold)
        {
            return VelvoVia.TIFF.TiffManage.convertToBitonal(original, threshold);
        }
    }
}
