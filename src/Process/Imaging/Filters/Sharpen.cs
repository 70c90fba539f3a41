/*
 * Applies the five-point kernel per channel from the read pixels into a blank buffer of the same
 * layout, returned as a new bitmap.
 */
using System.Drawing;

namespace Process.Imaging.Filters
{
    /// <summary>
    /// 3x3 sharpening: five times the pixel less its four side neighbours, in every channel.
    /// </summary>
    public class Sharpen : IFilter
    {
        public Bitmap Apply(Bitmap image)
        {
            PixelData src = PixelData.Read(image);
            PixelData dst = src.Blank(src.Width, src.Height);
            int w = src.Width, h = src.Height, ch = src.Channels;
            byte[] s = src.Data;
            for (int y = 0; y < h; y++)
            {
                // Neighbours past the page edge reuse the pixel itself, here and for columns
                // below.
                int up = y > 0 ? y - 1 : y, down = y < h - 1 ? y + 1 : y;
                for (int x = 0; x < w; x++)
                {
                    int left = x > 0 ? x - 1 : x, right = x < w - 1 ? x + 1 : x;
                    for (int c = 0; c < ch; c++)
                    {
                        // Flat areas keep their value (5·100−4·100=100), but a 100 beside four 90s
                        // becomes 140. The next line clamps results to 0..255.
                        int v = 5 * s[(y * w + x) * ch + c] - s[(up * w + x) * ch + c] - s[(down * w + x) * ch + c]
                            - s[(y * w + left) * ch + c] - s[(y * w + right) * ch + c];
                        dst.Data[(y * w + x) * ch + c] = (byte)(v < 0 ? 0 : v > 255 ? 255 : v);
                    }
                }
            }
            return dst.ToBitmap();
        }
    }
}
