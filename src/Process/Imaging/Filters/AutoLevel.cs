/*
 * Stretches each channel of a page through a 256-entry lookup table, between fixed bounds or
 * bounds found from that channel's histogram. Apply writes the result to a new bitmap;
 * ApplyInPlace writes it back into the given one.
 */
using System.Drawing;

namespace Process.Imaging.Filters
{
    /// <summary>
    /// Levels. Automatic: each channel is stretched so that its darkest and brightest 0.5 %
    /// reach 0 and 255. With (min, max): min..max is mapped linearly onto 0..255 in every channel.
    /// </summary>
    public class AutoLevel : IFilter
    {
        private bool automatic;
        private int min;
        private int max;

        public AutoLevel()
        {
            automatic = true;
        }

        public AutoLevel(int min, int max)
        {
            this.min = min;
            this.max = max;
        }

        public Bitmap Apply(Bitmap image)
        {
            PixelData pixels = PixelData.Read(image);
            Level(pixels);
            return pixels.ToBitmap();
        }

        /// <summary>Levels the bitmap itself, keeping its pixel format.</summary>
        public void ApplyInPlace(Bitmap image)
        {
            PixelData pixels = PixelData.Read(image);
            Level(pixels);
            pixels.CopyTo(image);
        }

        private void Level(PixelData pixels)
        {
            byte[] data = pixels.Data;
            int ch = pixels.Channels;
            for (int c = 0; c < ch; c++)
            {
                int low = min, high = max;
                if (automatic)
                {
                    int[] hist = new int[256];
                    for (int i = c; i < data.Length; i += ch) hist[data[i]]++;
                    // This is 0.5 % of the channel's pixels, so 10000 pixels gives 50; low stops
                    // at the first level where the running count from 0 passes clip, and high does
                    // the same counting down from 255.
                    int clip = data.Length / ch / 200;
                    int sum = 0;
                    for (low = 0; low < 255 && (sum += hist[low]) <= clip; low++) { }
                    sum = 0;
                    for (high = 255; high > 0 && (sum += hist[high]) <= clip; high--) { }
                }
                // A flat channel, or min >= max, is left unchanged, which also avoids dividing by
                // zero.
                if (high <= low) continue;
                byte[] lut = new byte[256];
                for (int v = 0; v < 256; v++)
                {
                    // Values below low go negative and clamp to 0; with low 20 and high 220, 120
                    // maps to 100*255/200 = 127.
                    lut[v] = (byte)System.Math.Max(0, System.Math.Min(255, (v - low) * 255 / (high - low)));
                }
                for (int i = c; i < data.Length; i += ch) data[i] = lut[data[i]];
            }
        }
    }
}
