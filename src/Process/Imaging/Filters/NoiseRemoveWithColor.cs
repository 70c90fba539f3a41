using System.Collections.Generic;
using System.Drawing;

namespace Process.Imaging.Filters
{
    /// <summary>
    /// Despeckle: dark specks that fit in size x size pixels are painted over with the colour
    /// of the paper around them. Works on colour, grey and 1 bpp pages.
    /// </summary>
    public class NoiseRemoveWithColor : IFilter
    {
        private int size;

        public NoiseRemoveWithColor(int size)
        {
            this.size = size;
        }

        public Bitmap Apply(Bitmap image)
        {
            PixelData pixels = PixelData.Read(image);
            int w = pixels.Width, h = pixels.Height, ch = pixels.Channels;
            byte[] data = pixels.Data;
            bool[] dark = Blobs.Dark(pixels.Gray());
            int[] labels = new int[w * h];
            List<Rectangle> boxes = Blobs.Label(dark, w, h, labels);
            for (int b = 0; b < boxes.Count; b++)
            {
                Rectangle box = boxes[b];
                if (box.Width > size || box.Height > size) continue;

                // Paper colour: the mean of the light pixels on the ring just round the speck.
                Rectangle ring = Rectangle.Intersect(Rectangle.Inflate(box, 1, 1), new Rectangle(0, 0, w, h));
                double[] sum = new double[ch];
                int count = 0;
                for (int y = ring.Top; y < ring.Bottom; y++)
                {
                    for (int x = ring.Left; x < ring.Right; x++)
                    {
                        if (dark[y * w + x]) continue;
                        for (int c = 0; c < ch; c++) sum[c] += data[(y * w + x) * ch + c];
                        count++;
                    }
                }
                for (int y = box.Top; y < box.Bottom; y++)
                {
                    for (int x = box.Left; x < box.Right; x++)
                    {
                        if (labels[y * w + x] != b + 1) continue;
                        for (int c = 0; c < ch; c++)
                        {
                            data[(y * w + x) * ch + c] = count == 0 ? (byte)255 : (byte)(sum[c] / count + 0.5);
                        }
                    }
                }
            }
            return pixels.ToBitmap();
        }
    }
}
