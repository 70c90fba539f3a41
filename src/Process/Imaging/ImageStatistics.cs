using System.Drawing.Imaging;

namespace Process.Imaging
{
    /// <summary>
    /// Grey-level statistics of a locked 8 bpp image (one byte per pixel).
    /// </summary>
    public class ImageStatistics
    {
        /// <summary>
        /// The darkest and brightest grey level present in an image.
        /// </summary>
        public struct Levels
        {
            public int MinLevel;
            public int MaxLevel;
        }

        private Levels gray;

        public Levels Gray
        {
            get { return gray; }
        }

        public unsafe ImageStatistics(BitmapData data)
        {
            int min = 255, max = 0;
            for (int y = 0; y < data.Height; y++)
            {
                byte* p = (byte*)data.Scan0.ToPointer() + y * data.Stride;
                for (int x = 0; x < data.Width; x++)
                {
                    if (p[x] < min) min = p[x];
                    if (p[x] > max) max = p[x];
                }
            }
            gray.MinLevel = min;
            gray.MaxLevel = max;
        }
    }
}
