using System.Drawing;

namespace Process.Imaging.Filters
{
    /// <summary>
    /// Brightness adds its value to every level; contrast (in percent, -100..100) spreads the
    /// levels away from the middle grey by (100 + contrast) %. (0, 0) leaves the page as it is.
    /// </summary>
    public class BrightnessContrast : IFilter
    {
        private int brightness;
        private int contrast;

        public BrightnessContrast(int brightness, int contrast)
        {
            this.brightness = brightness;
            this.contrast = contrast;
        }

        public Bitmap Apply(Bitmap image)
        {
            PixelData pixels = PixelData.Read(image);
            byte[] lut = new byte[256];
            for (int v = 0; v < 256; v++)
            {
                double level = (v - 128) * System.Math.Max(0, 100 + contrast) / 100.0 + 128 + brightness;
                lut[v] = (byte)System.Math.Max(0, System.Math.Min(255, System.Math.Round(level)));
            }
            byte[] data = pixels.Data;
            for (int i = 0; i < data.Length; i++) data[i] = lut[data[i]];
            return pixels.ToBitmap();
        }
    }
}
